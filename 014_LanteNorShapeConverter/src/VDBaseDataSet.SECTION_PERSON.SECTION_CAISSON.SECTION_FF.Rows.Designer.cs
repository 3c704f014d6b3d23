namespace LanteNor.ShapeConverter {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SECTION_PERSONRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBtNull() {
                this[this.tableSECTION_PERSON.BtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcxNull() {
                return this.IsNull(this.tableSECTION_PERSON.AcxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcxNull() {
                this[this.tableSECTION_PERSON.AcxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcyNull() {
                return this.IsNull(this.tableSECTION_PERSON.AcyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcyNull() {
                this[this.tableSECTION_PERSON.AcyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDtauNull() {
                return this.IsNull(this.tableSECTION_PERSON.DtauColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDtauNull() {
                this[this.tableSECTION_PERSON.DtauColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCrtxNull() {
                return this.IsNull(this.tableSECTION_PERSON.CrtxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCrtxNull() {
                this[this.tableSECTION_PERSON.CrtxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCrtyNull() {
                return this.IsNull(this.tableSECTION_PERSON.CrtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCrtyNull() {
                this[this.tableSECTION_PERSON.CrtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnClasseNull() {
                return this.IsNull(this.tableSECTION_PERSON.nClasseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnClasseNull() {
                this[this.tableSECTION_PERSON.nClasseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnSymetrieNull() {
                return this.IsNull(this.tableSECTION_PERSON.nSymetrieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnSymetrieNull() {
                this[this.tableSECTION_PERSON.nSymetrieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfxoNull() {
                return this.IsNull(this.tableSECTION_PERSON.fxoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfxoNull() {
                this[this.tableSECTION_PERSON.fxoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfyoNull() {
                return this.IsNull(this.tableSECTION_PERSON.fyoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfyoNull() {
                this[this.tableSECTION_PERSON.fyoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfQNull() {
                return this.IsNull(this.tableSECTION_PERSON.fQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfQNull() {
                this[this.tableSECTION_PERSON.fQColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_CAISSONRow : global::System.Data.DataRow {
            
            private SECTION_CAISSONDataTable tableSECTION_CAISSON;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_CAISSONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_CAISSON = ((SECTION_CAISSONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_CAISSON.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_CAISSON.nIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_CAISSON.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.csNumeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_CAISSON.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.T_SECTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL1\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL2\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL3 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL3\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL4 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL4\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL5 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL5\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL6 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL6\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fL7 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fL7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fL7\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fL7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe1\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe2\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe3 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe3\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe4 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe4\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe5 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe5\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe6 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe6\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fe7 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_CAISSON.fe7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fe7\' in table \'SECTION_CAISSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_CAISSON.fe7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_CAISSON.csNumeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_CAISSON.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_CAISSON.T_SECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_CAISSON.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL1Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL1Null() {
                this[this.tableSECTION_CAISSON.fL1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL2Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL2Null() {
                this[this.tableSECTION_CAISSON.fL2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL3Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL3Null() {
                this[this.tableSECTION_CAISSON.fL3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL4Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL4Null() {
                this[this.tableSECTION_CAISSON.fL4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL5Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL5Null() {
                this[this.tableSECTION_CAISSON.fL5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL6Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL6Null() {
                this[this.tableSECTION_CAISSON.fL6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfL7Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fL7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfL7Null() {
                this[this.tableSECTION_CAISSON.fL7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe1Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe1Null() {
                this[this.tableSECTION_CAISSON.fe1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe2Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe2Null() {
                this[this.tableSECTION_CAISSON.fe2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe3Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe3Null() {
                this[this.tableSECTION_CAISSON.fe3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe4Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe4Null() {
                this[this.tableSECTION_CAISSON.fe4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe5Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe5Null() {
                this[this.tableSECTION_CAISSON.fe5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe6Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe6Null() {
                this[this.tableSECTION_CAISSON.fe6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfe7Null() {
                return this.IsNull(this.tableSECTION_CAISSON.fe7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfe7Null() {
                this[this.tableSECTION_CAISSON.fe7Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_FFRow : global::System.Data.DataRow {
            
            private SECTION_FFDataTable tableSECTION_FF;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_FFRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_FF = ((SECTION_FFDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_FF.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_FF.nIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_FF.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.csNumeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_FF.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.T_SECTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.AIREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Binf {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.BinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Binf\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.BinfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Bsup {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.BsupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bsup\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.BsupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.CwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dinf {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.DinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dinf\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.DinfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dsup {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.DsupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dsup\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.DsupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.IxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.JColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.rxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.ryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.SAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dtau {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.DtauColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dtau\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.DtauColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csCategorie {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_FF.csCategorieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csCategorie\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.csCategorieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte nForme {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_FF.nFormeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nForme\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.nFormeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fAnr {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fAnrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fAnr\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fAnrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fAe {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fAeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fAe\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fAeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fXo {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fXoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fXo\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fXoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.tColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fXj {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fXjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fXj\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fXjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fScMxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fScMxpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fScMxp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fScMxpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fScMxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fScMxnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fScMxn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fScMxnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fScMyp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fScMypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fScMyp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fScMypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fScMyn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fScMynColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fScMyn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fScMynColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fStMxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStMxpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fStMxp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStMxpColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
