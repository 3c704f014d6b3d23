namespace LanteNor.ShapeConverter {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SECTION_PERSON2Row : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDsupNull() {
                this[this.tableSECTION_PERSON2.DsupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBinfNull() {
                return this.IsNull(this.tableSECTION_PERSON2.BinfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBinfNull() {
                this[this.tableSECTION_PERSON2.BinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBsupNull() {
                return this.IsNull(this.tableSECTION_PERSON2.BsupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBsupNull() {
                this[this.tableSECTION_PERSON2.BsupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_PERSON2.AIREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_PERSON2.AIREColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_PERSON2.IxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_PERSON2.IxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSx1Null() {
                return this.IsNull(this.tableSECTION_PERSON2.Sx1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSx1Null() {
                this[this.tableSECTION_PERSON2.Sx1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSx2Null() {
                return this.IsNull(this.tableSECTION_PERSON2.Sx2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSx2Null() {
                this[this.tableSECTION_PERSON2.Sx2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_PERSON2.rxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrxNull() {
                this[this.tableSECTION_PERSON2.rxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZxNull() {
                return this.IsNull(this.tableSECTION_PERSON2.ZxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZxNull() {
                this[this.tableSECTION_PERSON2.ZxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_PERSON2.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_PERSON2.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSy1Null() {
                return this.IsNull(this.tableSECTION_PERSON2.Sy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSy1Null() {
                this[this.tableSECTION_PERSON2.Sy1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSy2Null() {
                return this.IsNull(this.tableSECTION_PERSON2.Sy2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSy2Null() {
                this[this.tableSECTION_PERSON2.Sy2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_PERSON2.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tableSECTION_PERSON2.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZyNull() {
                return this.IsNull(this.tableSECTION_PERSON2.ZyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZyNull() {
                this[this.tableSECTION_PERSON2.ZyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_PERSON2.JColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_PERSON2.JColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfBetaxMxpNull() {
                return this.IsNull(this.tableSECTION_PERSON2.fBetaxMxpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfBetaxMxpNull() {
                this[this.tableSECTION_PERSON2.fBetaxMxpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfBetaxMxnNull() {
                return this.IsNull(this.tableSECTION_PERSON2.fBetaxMxnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfBetaxMxnNull() {
                this[this.tableSECTION_PERSON2.fBetaxMxnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_PERSON2.CwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_PERSON2.CwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWnNull() {
                return this.IsNull(this.tableSECTION_PERSON2.WnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWnNull() {
                this[this.tableSECTION_PERSON2.WnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSwNull() {
                return this.IsNull(this.tableSECTION_PERSON2.SwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSwNull() {
                this[this.tableSECTION_PERSON2.SwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQfNull() {
                return this.IsNull(this.tableSECTION_PERSON2.QfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQfNull() {
                this[this.tableSECTION_PERSON2.QfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQwNull() {
                return this.IsNull(this.tableSECTION_PERSON2.QwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQwNull() {
                this[this.tableSECTION_PERSON2.QwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_PERSON2.SAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_PERSON2.SAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupeNull() {
                return this.IsNull(this.tableSECTION_PERSON2.GroupeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupeNull() {
                this[this.tableSECTION_PERSON2.GroupeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNull() {
                return this.IsNull(this.tableSECTION_PERSON2.UseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNull() {
                this[this.tableSECTION_PERSON2.UseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHwNull() {
                return this.IsNull(this.tableSECTION_PERSON2.HwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHwNull() {
                this[this.tableSECTION_PERSON2.HwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBtNull() {
                return this.IsNull(this.tableSECTION_PERSON2.BtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBtNull() {
                this[this.tableSECTION_PERSON2.BtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcxNull() {
                return this.IsNull(this.tableSECTION_PERSON2.AcxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcxNull() {
                this[this.tableSECTION_PERSON2.AcxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcyNull() {
                return this.IsNull(this.tableSECTION_PERSON2.AcyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcyNull() {
                this[this.tableSECTION_PERSON2.AcyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDtauNull() {
                return this.IsNull(this.tableSECTION_PERSON2.DtauColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDtauNull() {
                this[this.tableSECTION_PERSON2.DtauColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCrtxNull() {
                return this.IsNull(this.tableSECTION_PERSON2.CrtxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCrtxNull() {
                this[this.tableSECTION_PERSON2.CrtxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCrtyNull() {
                return this.IsNull(this.tableSECTION_PERSON2.CrtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCrtyNull() {
                this[this.tableSECTION_PERSON2.CrtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnClasseNull() {
                return this.IsNull(this.tableSECTION_PERSON2.nClasseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnClasseNull() {
                this[this.tableSECTION_PERSON2.nClasseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnSymetrieNull() {
                return this.IsNull(this.tableSECTION_PERSON2.nSymetrieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnSymetrieNull() {
                this[this.tableSECTION_PERSON2.nSymetrieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfxoNull() {
                return this.IsNull(this.tableSECTION_PERSON2.fxoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfxoNull() {
                this[this.tableSECTION_PERSON2.fxoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfyoNull() {
                return this.IsNull(this.tableSECTION_PERSON2.fyoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfyoNull() {
                this[this.tableSECTION_PERSON2.fyoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfQNull() {
                return this.IsNull(this.tableSECTION_PERSON2.fQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfQNull() {
                this[this.tableSECTION_PERSON2.fQColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_LRow : global::System.Data.DataRow {
            
            private SECTION_LDataTable tableSECTION_L;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_LRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_L = ((SECTION_LDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_L.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_L.nIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_L.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.csNumeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_L.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.T_SECTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.tColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RR {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.RRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RR\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.RRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.RxpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxp\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.RxpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ryp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.RypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryp\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.RypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float BT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.BTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BT\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.BTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float DT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.DTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.DTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TanA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.TanAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TanA\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.TanAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rop {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.RopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rop\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.RopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float y {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.SyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.SyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.ryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float x {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Xop {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.XopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Xop\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.XopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Yop {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.YopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Yop\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.YopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ixy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.IxyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ixy\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.IxyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Omega {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.OmegaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Omega\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.OmegaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_L.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_L\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_L.SAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_L.csNumeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_L.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_L.T_SECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_L.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_L.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tableSECTION_L.dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tableSECTION_L.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tableSECTION_L.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tableSECTION_L.tColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tableSECTION_L.tColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRRNull() {
                return this.IsNull(this.tableSECTION_L.RRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRRNull() {
                this[this.tableSECTION_L.RRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxpNull() {
                return this.IsNull(this.tableSECTION_L.RxpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxpNull() {
                this[this.tableSECTION_L.RxpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRypNull() {
                return this.IsNull(this.tableSECTION_L.RypColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRypNull() {
                this[this.tableSECTION_L.RypColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBTNull() {
                return this.IsNull(this.tableSECTION_L.BTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBTNull() {
                this[this.tableSECTION_L.BTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTNull() {
                return this.IsNull(this.tableSECTION_L.DTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTNull() {
                this[this.tableSECTION_L.DTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tableSECTION_L.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tableSECTION_L.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTanANull() {
                return this.IsNull(this.tableSECTION_L.TanAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTanANull() {
                this[this.tableSECTION_L.TanAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRopNull() {
                return this.IsNull(this.tableSECTION_L.RopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRopNull() {
                this[this.tableSECTION_L.RopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tableSECTION_L.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tableSECTION_L.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_L.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_L.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyNull() {
                return this.IsNull(this.tableSECTION_L.SyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyNull() {
                this[this.tableSECTION_L.SyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_L.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tableSECTION_L.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxNull() {
                return this.IsNull(this.tableSECTION_L.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tableSECTION_L.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXopNull() {
                return this.IsNull(this.tableSECTION_L.XopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXopNull() {
                this[this.tableSECTION_L.XopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYopNull() {
                return this.IsNull(this.tableSECTION_L.YopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYopNull() {
                this[this.tableSECTION_L.YopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxyNull() {
                return this.IsNull(this.tableSECTION_L.IxyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxyNull() {
                this[this.tableSECTION_L.IxyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOmegaNull() {
                return this.IsNull(this.tableSECTION_L.OmegaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOmegaNull() {
                this[this.tableSECTION_L.OmegaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_L.SAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_L.SAColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
