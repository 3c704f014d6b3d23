/*
 * Holds data parsed from raw byte buffers that come back from server communication.
 * NSPRO_SERVER_INFO copies a 32-byte address and a 16-bit license count starting at an offset the
 * caller gives, so one buffer can hold several server records. NSPRO_MONITOR_INFO reads a fixed
 * layout from offset 0: byte fields of 64, 32, 32 and 64 bytes, then six 16-bit values. The first
 * of those values is the protocol, and the other five fill its nested NSPRO_KEY_MONITOR_INFO.
 */
using System;

public class NSPRO_SERVER_INFO 
{
    //this structure is for containing server info
    public byte[] serverAddress;	// 32
    public ushort numLicAvail;	// available license number on the server
    public NSPRO_SERVER_INFO()
    {
        serverAddress = new byte[32];
        numLicAvail = 0;
    }
    /*
     ===========================================//
     ===========================================//
     
     GET SERVER INFO
     
     -------------------------------------------//
     -------------------------------------------//
     bBuffer =   the byte stream returned from the orginal
                 physical communication with server
     
     offset =   tracking offset value for current position
                (getting value for different server) 
     
     */ 
    public void GetServerInfo(byte[] bBuffer, int offset)
    {
        int i = 0;
        // Copies bytes offset through offset+31, so bBuffer must hold at least offset+34 bytes
        // once the two-byte count is included; with offset 34, bytes 34–65 are copied and the
        // count comes from bytes 66–67.
        for(int j = offset; j < 32+offset; j++)
        {
            serverAddress[i++] = bBuffer[j];
        }
        
        // BitConverter reads the two bytes in the host's byte order.
        numLicAvail = BitConverter.ToUInt16(bBuffer, 32+offset);
    }
}
public class NSPRO_KEY_MONITOR_INFO
{
    public UInt16 developerId;      //2
    public UInt16 hardLimit;        //2
    public UInt16 inUse;            //2
    public UInt16 numTimeOut;       //2
    public UInt16 highestUse;		// 2 
    public NSPRO_KEY_MONITOR_INFO()
    {
    }
};
public class NSPRO_MONITOR_INFO
{
    public byte[] serverName;
    public byte[] serverIPAddress;
    public byte[] serverIPXAddress;
    public byte[] version;
    public UInt16 protocol;	// device communication protocol
    public NSPRO_KEY_MONITOR_INFO sproKeyMonitorInfo; // monitoring information

    public NSPRO_MONITOR_INFO()
    {
        serverName		    = new byte[64];
        serverIPAddress		= new byte[32];
        serverIPXAddress	= new byte[32];
        version				= new byte[64];
        protocol			= 0;
        
        // The nested record is created here so that GetKeyInfo can write its fields directly.
        sproKeyMonitorInfo	= new NSPRO_KEY_MONITOR_INFO();
        sproKeyMonitorInfo.developerId = 0;
        sproKeyMonitorInfo.hardLimit = 0;
        sproKeyMonitorInfo.inUse = 0;
        sproKeyMonitorInfo.numTimeOut = 0;
        sproKeyMonitorInfo.highestUse = 0;  
    }
    /*
     ===========================================//
     ===========================================//
     
     GET KEY INFO
     
     -------------------------------------------//
     -------------------------------------------//
     bBuffer = the byte stream returned from the orginal
               physical communication with server
     
     */  
    internal void GetKeyInfo(byte[] bBuffer)
    {
        int i = 0;
        int j = 0;
        int offset = 0;
        
        for(i = 0; i < 64; i++)
        {
            serverName[j++] = bBuffer[i];
        }
        // offset carries the running position from one loop to the next: 64 after serverName, 96
        // after the IP address and 128 after the IPX address.
        offset = i;
        j = 0;
        for(i = offset; i < 32+offset; i++)
        {
            serverIPAddress[j++] = bBuffer[i];
        }
        offset = i;
        j = 0;
        for(i = offset; i < 32+offset; i++)
        {
            serverIPXAddress[j++] = bBuffer[i];
        }
        offset = i;
        j = 0;
        for(i = offset; i < 64+offset; i++)
        {
            version[j++] = bBuffer[i];
        }

        // After the loops i is 192 (64+32+32+64), so protocol comes from bytes 192–193 and the
        // five monitor values from bytes 194 through 203; bBuffer must hold at least 204 bytes.
        // Reading as Int16 and casting gives the same bits as a UInt16 read.
        protocol = (UInt16)BitConverter.ToInt16(bBuffer, i);
        sproKeyMonitorInfo.developerId = BitConverter.ToUInt16(bBuffer, i+2);
        sproKeyMonitorInfo.hardLimit = BitConverter.ToUInt16(bBuffer, i+4);
        sproKeyMonitorInfo.inUse = BitConverter.ToUInt16(bBuffer, i+6);
        sproKeyMonitorInfo.numTimeOut = BitConverter.ToUInt16(bBuffer, i+8);
        sproKeyMonitorInfo.highestUse = BitConverter.ToUInt16(bBuffer, i+10);
    }
} // end of class
