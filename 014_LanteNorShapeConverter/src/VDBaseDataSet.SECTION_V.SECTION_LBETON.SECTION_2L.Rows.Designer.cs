namespace LanteNor.ShapeConverter
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Xml.Serialization;
	
	
	public partial class VDBaseDataSet : DataSet {
		public partial class SECTION_VRow : DataRow {

			[DebuggerNonUserCode()]
			public float Iy {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.IyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Iy\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.IyColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Sy {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.SyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Sy\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.SyColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float ry {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.ryColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ry\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.ryColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float x {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.xColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'x\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.xColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float J {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.JColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'J\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.JColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Cw {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.CwColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Cw\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.CwColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float SA {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.SAColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SA\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.SAColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float ytop {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.ytopColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ytop\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.ytopColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float xrig {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.xrigColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'xrig\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.xrigColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float rc {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.rcColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'rc\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.rcColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float rt {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.rtColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'rt\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.rtColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Zx {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.ZxColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Zx\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.ZxColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Zy {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.ZyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Zy\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.ZyColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Qx {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.QxColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Qx\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.QxColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Qy {
				get {
					try {
						return ((float)(this[this.tableSECTION_V.QyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Qy\' in table \'SECTION_V\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_V.QyColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public Boolean IscsNumeroNull() {
				return this.IsNull(this.tableSECTION_V.csNumeroColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetcsNumeroNull() {
				this[this.tableSECTION_V.csNumeroColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsGroupeNull() {
				return this.IsNull(this.tableSECTION_V.GroupeColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetGroupeNull() {
				this[this.tableSECTION_V.GroupeColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsUseNull() {
				return this.IsNull(this.tableSECTION_V.UseColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetUseNull() {
				this[this.tableSECTION_V.UseColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsDnomNull() {
				return this.IsNull(this.tableSECTION_V.DnomColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetDnomNull() {
				this[this.tableSECTION_V.DnomColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsdNull() {
				return this.IsNull(this.tableSECTION_V.dColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetdNull() {
				this[this.tableSECTION_V.dColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean Isb1Null() {
				return this.IsNull(this.tableSECTION_V.b1Column);
			}
			
			[DebuggerNonUserCode()]
			public void Setb1Null() {
				this[this.tableSECTION_V.b1Column] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IstNull() {
				return this.IsNull(this.tableSECTION_V.tColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SettNull() {
				this[this.tableSECTION_V.tColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsAIRENull() {
				return this.IsNull(this.tableSECTION_V.AIREColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetAIRENull() {
				this[this.tableSECTION_V.AIREColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsIxNull() {
				return this.IsNull(this.tableSECTION_V.IxColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetIxNull() {
				this[this.tableSECTION_V.IxColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsSxNull() {
				return this.IsNull(this.tableSECTION_V.SxColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetSxNull() {
				this[this.tableSECTION_V.SxColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsrxNull() {
				return this.IsNull(this.tableSECTION_V.rxColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetrxNull() {
				this[this.tableSECTION_V.rxColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsIyNull() {
				return this.IsNull(this.tableSECTION_V.IyColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetIyNull() {
				this[this.tableSECTION_V.IyColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsSyNull() {
				return this.IsNull(this.tableSECTION_V.SyColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetSyNull() {
				this[this.tableSECTION_V.SyColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsryNull() {
				return this.IsNull(this.tableSECTION_V.ryColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetryNull() {
				this[this.tableSECTION_V.ryColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsxNull() {
				return this.IsNull(this.tableSECTION_V.xColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetxNull() {
				this[this.tableSECTION_V.xColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsJNull() {
				return this.IsNull(this.tableSECTION_V.JColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetJNull() {
				this[this.tableSECTION_V.JColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsCwNull() {
				return this.IsNull(this.tableSECTION_V.CwColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetCwNull() {
				this[this.tableSECTION_V.CwColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsSANull() {
				return this.IsNull(this.tableSECTION_V.SAColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetSANull() {
				this[this.tableSECTION_V.SAColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsytopNull() {
				return this.IsNull(this.tableSECTION_V.ytopColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetytopNull() {
				this[this.tableSECTION_V.ytopColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsxrigNull() {
				return this.IsNull(this.tableSECTION_V.xrigColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetxrigNull() {
				this[this.tableSECTION_V.xrigColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsrcNull() {
				return this.IsNull(this.tableSECTION_V.rcColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetrcNull() {
				this[this.tableSECTION_V.rcColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsrtNull() {
				return this.IsNull(this.tableSECTION_V.rtColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetrtNull() {
				this[this.tableSECTION_V.rtColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsZxNull() {
				return this.IsNull(this.tableSECTION_V.ZxColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetZxNull() {
				this[this.tableSECTION_V.ZxColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsZyNull() {
				return this.IsNull(this.tableSECTION_V.ZyColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetZyNull() {
				this[this.tableSECTION_V.ZyColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsQxNull() {
				return this.IsNull(this.tableSECTION_V.QxColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetQxNull() {
				this[this.tableSECTION_V.QxColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsQyNull() {
				return this.IsNull(this.tableSECTION_V.QyColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetQyNull() {
				this[this.tableSECTION_V.QyColumn] = System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class SECTION_LBETONRow : DataRow {
			
			private SECTION_LBETONDataTable tableSECTION_LBETON;
			
			[DebuggerNonUserCode()]
			internal SECTION_LBETONRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSECTION_LBETON = ((SECTION_LBETONDataTable)(this.Table));
			}
			
			[DebuggerNonUserCode()]
			public int nID {
				get {
					return ((int)(this[this.tableSECTION_LBETON.nIDColumn]));
				}
				set {
					this[this.tableSECTION_LBETON.nIDColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public string csNumero {
				get {
					try {
						return ((string)(this[this.tableSECTION_LBETON.csNumeroColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'csNumero\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.csNumeroColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public byte T_SECTION {
				get {
					try {
						return ((byte)(this[this.tableSECTION_LBETON.T_SECTIONColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.T_SECTIONColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float d {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.dColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'d\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.dColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float b {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.bColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'b\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.bColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float t {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.tColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'t\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.tColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float w {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.wColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'w\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.wColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Dnom {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.DnomColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Dnom\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.DnomColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float AIRE {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.AIREColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AIRE\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.AIREColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Ix {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.IxColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Ix\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.IxColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float y {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.yColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'y\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.yColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Iy {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.IyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Iy\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.IyColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float J {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.JColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'J\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.JColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Cw {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.CwColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Cw\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.CwColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float SA {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.SAColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SA\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.SAColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float TanA {
				get {
					try {
						return ((float)(this[this.tableSECTION_LBETON.TanAColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TanA\' in table \'SECTION_LBETON\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_LBETON.TanAColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public Boolean IscsNumeroNull() {
				return this.IsNull(this.tableSECTION_LBETON.csNumeroColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetcsNumeroNull() {
				this[this.tableSECTION_LBETON.csNumeroColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsT_SECTIONNull() {
				return this.IsNull(this.tableSECTION_LBETON.T_SECTIONColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetT_SECTIONNull() {
				this[this.tableSECTION_LBETON.T_SECTIONColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsdNull() {
				return this.IsNull(this.tableSECTION_LBETON.dColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetdNull() {
				this[this.tableSECTION_LBETON.dColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsbNull() {
				return this.IsNull(this.tableSECTION_LBETON.bColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetbNull() {
				this[this.tableSECTION_LBETON.bColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IstNull() {
				return this.IsNull(this.tableSECTION_LBETON.tColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SettNull() {
				this[this.tableSECTION_LBETON.tColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IswNull() {
				return this.IsNull(this.tableSECTION_LBETON.wColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetwNull() {
				this[this.tableSECTION_LBETON.wColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsDnomNull() {
				return this.IsNull(this.tableSECTION_LBETON.DnomColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetDnomNull() {
				this[this.tableSECTION_LBETON.DnomColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsAIRENull() {
				return this.IsNull(this.tableSECTION_LBETON.AIREColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetAIRENull() {
				this[this.tableSECTION_LBETON.AIREColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsIxNull() {
				return this.IsNull(this.tableSECTION_LBETON.IxColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetIxNull() {
				this[this.tableSECTION_LBETON.IxColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsyNull() {
				return this.IsNull(this.tableSECTION_LBETON.yColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetyNull() {
				this[this.tableSECTION_LBETON.yColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsIyNull() {
				return this.IsNull(this.tableSECTION_LBETON.IyColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetIyNull() {
				this[this.tableSECTION_LBETON.IyColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsJNull() {
				return this.IsNull(this.tableSECTION_LBETON.JColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetJNull() {
				this[this.tableSECTION_LBETON.JColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsCwNull() {
				return this.IsNull(this.tableSECTION_LBETON.CwColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetCwNull() {
				this[this.tableSECTION_LBETON.CwColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsSANull() {
				return this.IsNull(this.tableSECTION_LBETON.SAColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetSANull() {
				this[this.tableSECTION_LBETON.SAColumn] = System.Convert.DBNull;
			}
			
			[DebuggerNonUserCode()]
			public Boolean IsTanANull() {
				return this.IsNull(this.tableSECTION_LBETON.TanAColumn);
			}
			
			[DebuggerNonUserCode()]
			public void SetTanANull() {
				this[this.tableSECTION_LBETON.TanAColumn] = System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class SECTION_2LRow : DataRow {
			
			private SECTION_2LDataTable tableSECTION_2L;
			
			[DebuggerNonUserCode()]
			internal SECTION_2LRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSECTION_2L = ((SECTION_2LDataTable)(this.Table));
			}
			
			[DebuggerNonUserCode()]
			public int nID {
				get {
					return ((int)(this[this.tableSECTION_2L.nIDColumn]));
				}
				set {
					this[this.tableSECTION_2L.nIDColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public string csNumero {
				get {
					try {
						return ((string)(this[this.tableSECTION_2L.csNumeroColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'csNumero\' in table \'SECTION_2L\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_2L.csNumeroColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Aire_Simple {
				get {
					try {
						return ((float)(this[this.tableSECTION_2L.Aire_SimpleColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Aire_Simple\' in table \'SECTION_2L\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_2L.Aire_SimpleColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float Iy_Simple {
				get {
					try {
						return ((float)(this[this.tableSECTION_2L.Iy_SimpleColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Iy_Simple\' in table \'SECTION_2L\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_2L.Iy_SimpleColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public float x_Simple {
				get {
					try {
						return ((float)(this[this.tableSECTION_2L.x_SimpleColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'x_Simple\' in table \'SECTION_2L\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_2L.x_SimpleColumn] = value;
				}
			}
			
			[DebuggerNonUserCode()]
			public byte Groupe {
				get {
					try {
						return ((byte)(this[this.tableSECTION_2L.GroupeColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Groupe\' in table \'SECTION_2L\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_2L.GroupeColumn] = value;
				}
			}
		}
	}
}
