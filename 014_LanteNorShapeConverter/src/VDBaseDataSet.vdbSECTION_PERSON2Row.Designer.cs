using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace LanteNor.ShapeConverter
{
	public partial class VDBaseDataSet
	{
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class SECTION_PERSON2Row : DataRow
		{
			private SECTION_PERSON2DataTable tableSECTION_PERSON2;

			[DebuggerNonUserCode]
			public int SECTION_nID
			{
				get
				{
					try
					{
						return (int)this[this.tableSECTION_PERSON2.SECTION_nIDColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'SECTION_nID' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.SECTION_nIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string csNumero
			{
				get
				{
					try
					{
						return (string)this[this.tableSECTION_PERSON2.csNumeroColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'csNumero' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.csNumeroColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string NOM_IMP
			{
				get
				{
					try
					{
						return (string)this[this.tableSECTION_PERSON2.NOM_IMPColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'NOM_IMP' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.NOM_IMPColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte DISPO
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.DISPOColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'DISPO' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.DISPOColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte nTypeMateriau
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.nTypeMateriauColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'nTypeMateriau' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.nTypeMateriauColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte nPrive
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.nPriveColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'nPrive' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.nPriveColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte T_SECTION
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.T_SECTIONColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'T_SECTION' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.T_SECTIONColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int SECTION_PERSON_nID
			{
				get
				{
					try
					{
						return (int)this[this.tableSECTION_PERSON2.SECTION_PERSON_nIDColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'SECTION_PERSON_nID' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.SECTION_PERSON_nIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Dinf
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.DinfColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Dinf' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.DinfColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Dsup
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.DsupColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Dsup' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.DsupColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Binf
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.BinfColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Binf' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.BinfColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Bsup
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.BsupColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Bsup' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.BsupColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float AIRE
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.AIREColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'AIRE' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.AIREColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Ix
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.IxColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Ix' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.IxColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Sx1
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.Sx1Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Sx1' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.Sx1Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Sx2
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.Sx2Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Sx2' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.Sx2Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public float rx
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.rxColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'rx' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.rxColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Zx
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.ZxColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Zx' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.ZxColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Iy
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.IyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Iy' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.IyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Sy1
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.Sy1Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Sy1' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.Sy1Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Sy2
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.Sy2Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Sy2' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.Sy2Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public float ry
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.ryColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ry' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.ryColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Zy
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.ZyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Zy' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.ZyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float J
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.JColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'J' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.JColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float fBetaxMxp
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.fBetaxMxpColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'fBetaxMxp' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.fBetaxMxpColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float fBetaxMxn
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.fBetaxMxnColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'fBetaxMxn' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.fBetaxMxnColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Cw
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.CwColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Cw' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.CwColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Wn
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.WnColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Wn' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.WnColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Sw
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.SwColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Sw' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.SwColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Qf
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.QfColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Qf' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.QfColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Qw
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.QwColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Qw' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.QwColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float SA
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.SAColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'SA' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.SAColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte Groupe
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.GroupeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Groupe' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.GroupeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte Use
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.UseColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Use' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.UseColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Hw
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.HwColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Hw' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.HwColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Bt
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.BtColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Bt' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.BtColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Acx
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.AcxColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Acx' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.AcxColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Acy
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.AcyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Acy' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.AcyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Dtau
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.DtauColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Dtau' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.DtauColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Crtx
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.CrtxColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Crtx' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.CrtxColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float Crty
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.CrtyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Crty' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.CrtyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte nClasse
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.nClasseColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'nClasse' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.nClasseColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public byte nSymetrie
			{
				get
				{
					try
					{
						return (byte)this[this.tableSECTION_PERSON2.nSymetrieColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'nSymetrie' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.nSymetrieColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float fxo
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.fxoColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'fxo' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.fxoColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float fyo
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.fyoColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'fyo' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.fyoColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public float fQ
			{
				get
				{
					try
					{
						return (float)this[this.tableSECTION_PERSON2.fQColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'fQ' in table 'SECTION_PERSON2' is DBNull.", innerException);
					}
				}
				set
				{
					this[this.tableSECTION_PERSON2.fQColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			internal SECTION_PERSON2Row(DataRowBuilder rb) : base(rb)
			{
				this.tableSECTION_PERSON2 = (SECTION_PERSON2DataTable)this.Table;
			}

			[DebuggerNonUserCode]
			public bool IsSECTION_nIDNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.SECTION_nIDColumn);
			}

			[DebuggerNonUserCode]
			public void SetSECTION_nIDNull()
			{
				this[this.tableSECTION_PERSON2.SECTION_nIDColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IscsNumeroNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.csNumeroColumn);
			}

			[DebuggerNonUserCode]
			public void SetcsNumeroNull()
			{
				this[this.tableSECTION_PERSON2.csNumeroColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsNOM_IMPNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.NOM_IMPColumn);
			}

			[DebuggerNonUserCode]
			public void SetNOM_IMPNull()
			{
				this[this.tableSECTION_PERSON2.NOM_IMPColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDISPONull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.DISPOColumn);
			}

			[DebuggerNonUserCode]
			public void SetDISPONull()
			{
				this[this.tableSECTION_PERSON2.DISPOColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsnTypeMateriauNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.nTypeMateriauColumn);
			}

			[DebuggerNonUserCode]
			public void SetnTypeMateriauNull()
			{
				this[this.tableSECTION_PERSON2.nTypeMateriauColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsnPriveNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.nPriveColumn);
			}

			[DebuggerNonUserCode]
			public void SetnPriveNull()
			{
				this[this.tableSECTION_PERSON2.nPriveColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsT_SECTIONNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.T_SECTIONColumn);
			}

			[DebuggerNonUserCode]
			public void SetT_SECTIONNull()
			{
				this[this.tableSECTION_PERSON2.T_SECTIONColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsSECTION_PERSON_nIDNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.SECTION_PERSON_nIDColumn);
			}

			[DebuggerNonUserCode]
			public void SetSECTION_PERSON_nIDNull()
			{
				this[this.tableSECTION_PERSON2.SECTION_PERSON_nIDColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDinfNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.DinfColumn);
			}

			[DebuggerNonUserCode]
			public void SetDinfNull()
			{
				this[this.tableSECTION_PERSON2.DinfColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsDsupNull()
			{
				return this.IsNull(this.tableSECTION_PERSON2.DsupColumn);
			}
		}
	}
}
