// Stand-in of the dongle vendor's wrapper class Superpro (the real one talks to a hardware key
// through the vendor's driver, which is not here). Only the members 029's ClePro calls. There is
// no key on this machine: the packet can be formatted and initialised, but no unit is ever found
// and no memory word can be read, so ClePro.LectureSentinelPro always ends with CLE_ABSENT.

/// <summary>
/// The dongle library's calls. A status of 0 means success; any other value is an error.
/// </summary>
public static class Superpro
{
    /// <summary>Status returned when no key answers.</summary>
    public const ushort UnitNotFound = 3;

    /// <summary>The packet handle the caller passes to every call.</summary>
    public static ushort packet = 0;

    public static ushort RNBOsproFormatPacket(ushort thePacket, ushort size)
    {
        return 0;
    }

    public static ushort RNBOsproInitialize(ushort thePacket)
    {
        return 0;
    }

    /// <summary>No key is connected: the search for a unit of any developer id fails.</summary>
    public static ushort RNBOsproFindFirstUnit(ushort thePacket, ushort developerId)
    {
        return UnitNotFound;
    }

    /// <summary>No key is connected: nothing can be read.</summary>
    public static ushort RNBOsproRead(ushort thePacket, ushort address, ref ushort data)
    {
        data = 0;
        return UnitNotFound;
    }
}
