using System;

namespace AdvanceShape
{
	/// <summary>
	/// Description résumée de ClePro.
	/// </summary>
	internal class ClePro
	{
		internal string Cle 
		{ 
			get
			{
				return  m_csSentinel;
			}
		
		
		}

		

		/// <summary>
		/// Tries the key up to seven times and returns the first successful read; otherwise returns
		/// the error of the last attempt.
		/// </summary>
		internal ClePro.CLE  LectureSentinelPro()
		{
			
			int i=0;

			
			ClePro.CLE eCleErreur = ClePro.CLE.CLE_CORRECT;

			
			
			// Pre-increment from 0 gives attempts for i = 1..7, so seven attempts.
			while(++i<8)
			{			
			eCleErreur = ClePro.CLE.CLE_CORRECT;
			if (Superpro.RNBOsproFormatPacket(Superpro.packet, (ushort)4112)!= (ushort)0  ) 
			{ eCleErreur = ClePro.CLE.CLE_DRIVER; }
			else // initialisation 
				if(Superpro.RNBOsproInitialize((ushort)(Superpro.packet))!=(ushort)0)
				 { eCleErreur = ClePro.CLE.CLE_DRIVER; }
			else 
				if(Superpro.RNBOsproFindFirstUnit((ushort)Superpro.packet,54117)!=(ushort)0)
				  {   eCleErreur = ClePro.CLE.CLE_ABSENT;    }
			else
			{
				 // On récupère le numéro (16 octets) contenu dans la clef
				 // dans les mot mémoire partagé de façon obsfucés
				 // On formarte en 4 digit.	
				 string pszSN = "";

				// Reads memory words 8 to 11. Each is padded to at least four digits, and a value
				// of 10000 or more gives five.
				for(ushort loc=8;loc<12;loc++)
				{
					ushort val=0;
			     if (Superpro.RNBOsproRead((ushort)Superpro.packet,loc,ref val)!=(ushort)0)
									
                     {   eCleErreur = ClePro.CLE.CLE_LECTURE;  break; }
					string strTmp = String.Format("{0:0000}", val);
				    pszSN= pszSN + strTmp;
				}
			  
				

				// Zero is CLE_CORRECT, so this holds only if all four reads succeeded.
				if(eCleErreur==0)  //trt si eCleErreur ok
				{
					
					// Keeps the first 16 characters, which trims the extra digits when a word
					// needed five.
					m_csSentinel = pszSN.Substring(0,16);
				    // The last 8 of those 16 characters.
				    m_csChiffre8 =  m_csSentinel.Substring(m_csSentinel.Length-8);

					return ClePro.CLE.CLE_CORRECT;
				 }


			}//else ne pas modifier

		}//while


					return eCleErreur;

		}


		private string m_csSentinel = "";
		private string m_csChiffre8 = "";

		public ClePro()
		{
		}
        internal enum CLE : byte { CLE_CORRECT = 0, CLE_DRIVER = 1, CLE_ABSENT = 2, CLE_LECTURE = 3, CLE_SERVEUR = 4, CLE_REGISTRE = 5, CLE_REPERTOIRE = 6, CLE_ERRONE = 255 }
	}
}
