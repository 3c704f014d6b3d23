namespace LanteNor.ShapeConverter {
    
    
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        
        public partial class SECTION_CRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tableSECTION_C.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_C.JColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_C.JColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_C.CwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_C.CwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxoNull() {
                return this.IsNull(this.tableSECTION_C.xoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxoNull() {
                this[this.tableSECTION_C.xoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT1Null() {
                return this.IsNull(this.tableSECTION_C.T1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT1Null() {
                this[this.tableSECTION_C.T1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT2Null() {
                return this.IsNull(this.tableSECTION_C.T2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT2Null() {
                this[this.tableSECTION_C.T2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlpNull() {
                return this.IsNull(this.tableSECTION_C.SlpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlpNull() {
                this[this.tableSECTION_C.SlpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_C.SAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_C.SAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_AASHTORow : global::System.Data.DataRow {
            
            private SECTION_AASHTODataTable tableSECTION_AASHTO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_AASHTORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_AASHTO = ((SECTION_AASHTODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_AASHTO.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_AASHTO.nIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_AASHTO.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.csNumeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fd {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fd\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbb {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fbbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbb\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fbbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ftb {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.ftbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftb\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.ftbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fbtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbt\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fbtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ftt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fttColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftt\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fttColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbf1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fbf1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbf1\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fbf1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fh1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fh1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fh1\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fh1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbf2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fbf2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbf2\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fbf2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fh2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fh2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fh2\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fh2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbf3 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fbf3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbf3\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fbf3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fh3 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fh3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fh3\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fh3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fw\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fhw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_AASHTO.fhwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fhw\' in table \'SECTION_AASHTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_AASHTO.fhwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_AASHTO.csNumeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_AASHTO.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfdNull() {
                return this.IsNull(this.tableSECTION_AASHTO.fdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfdNull() {
                this[this.tableSECTION_AASHTO.fdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfbbNull() {
                return this.IsNull(this.tableSECTION_AASHTO.fbbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfbbNull() {
                this[this.tableSECTION_AASHTO.fbbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsftbNull() {
                return this.IsNull(this.tableSECTION_AASHTO.ftbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetftbNull() {
                this[this.tableSECTION_AASHTO.ftbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfbtNull() {
                return this.IsNull(this.tableSECTION_AASHTO.fbtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfbtNull() {
                this[this.tableSECTION_AASHTO.fbtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfttNull() {
                return this.IsNull(this.tableSECTION_AASHTO.fttColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfttNull() {
                this[this.tableSECTION_AASHTO.fttColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfbf1Null() {
                return this.IsNull(this.tableSECTION_AASHTO.fbf1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfbf1Null() {
                this[this.tableSECTION_AASHTO.fbf1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfh1Null() {
                return this.IsNull(this.tableSECTION_AASHTO.fh1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfh1Null() {
                this[this.tableSECTION_AASHTO.fh1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfbf2Null() {
                return this.IsNull(this.tableSECTION_AASHTO.fbf2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfbf2Null() {
                this[this.tableSECTION_AASHTO.fbf2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfh2Null() {
                return this.IsNull(this.tableSECTION_AASHTO.fh2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfh2Null() {
                this[this.tableSECTION_AASHTO.fh2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfbf3Null() {
                return this.IsNull(this.tableSECTION_AASHTO.fbf3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfbf3Null() {
                this[this.tableSECTION_AASHTO.fbf3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfh3Null() {
                return this.IsNull(this.tableSECTION_AASHTO.fh3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfh3Null() {
                this[this.tableSECTION_AASHTO.fh3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfwNull() {
                return this.IsNull(this.tableSECTION_AASHTO.fwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfwNull() {
                this[this.tableSECTION_AASHTO.fwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfhwNull() {
                return this.IsNull(this.tableSECTION_AASHTO.fhwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfhwNull() {
                this[this.tableSECTION_AASHTO.fhwColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_WRow : global::System.Data.DataRow {
            
            private SECTION_WDataTable tableSECTION_W;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_WRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_W = ((SECTION_WDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_W.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_W.nIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_W.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.csNumeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_W.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.T_SECTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.tColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float w {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.wColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'w\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.wColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rmin {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.RminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rmin\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.RminColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rmax {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.RmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rmax\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.RmaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float BT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.BTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BT\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.BTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float HW {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.HWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HW\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.HWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.k1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k1\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.k1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dnom {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.DnomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.DnomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.AIREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.IxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.SxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.SxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.rxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.ZxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zx\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.ZxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.SyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.SyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.ryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.ZyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zy\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.ZyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.JColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.CwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Wn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.WnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wn\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.WnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.SwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sw\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.SwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Qf {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.QfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Qf\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.QfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Qw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.QwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Qw\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.QwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_W.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.SAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_W.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.GroupeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_W.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_W.UseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_W.csNumeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_W.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_W.T_SECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_W.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_W.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tableSECTION_W.dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tableSECTION_W.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tableSECTION_W.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tableSECTION_W.tColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tableSECTION_W.tColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswNull() {
                return this.IsNull(this.tableSECTION_W.wColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwNull() {
                this[this.tableSECTION_W.wColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
