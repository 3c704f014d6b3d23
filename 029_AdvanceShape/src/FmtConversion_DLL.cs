		/// <summary>
		/// Two option sets whose values are each a distinct power of two, so ORed values keep
		/// separate bits.
		/// </summary>
		public enum PROTOCOL_FLAG 
		{ 
			NSPRO_TCP_PROTOCOL=0x00000001,
			NSPRO_IPX_PROTOCOL=0x00000002,
			NSPRO_NETBEUI_PROTOCOL=0x00000004,
			NSPRO_SAP_PROTOCOL=0x00000008	
		}


		public enum ENUM_SERVER_FLAG
		{
			NSPRO_RET_ON_FIRST             = 0x00000001,
			NSPRO_GET_ALL_SERVERS          = 0x00000002,
			NSPRO_RET_ON_FIRST_AVAILABLE   = 0x00000004
		}
