namespace LanteNor.ShapeConverter {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SECTION_HSSRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_HSS.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.csNumeroColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_HSS.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.T_SECTIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_HSS.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.GroupeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_HSS.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.UseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.dColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.bColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.tColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rint {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.RintColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rint\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.RintColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rext {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.RextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rext\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.RextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float BT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.BTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BT\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.BTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float DT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.DTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.DTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dnom {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.DnomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.DnomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.AIREColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.IxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.SxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.SxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.rxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.ZxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zx\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.ZxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.IyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.SyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.SyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.ryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.ZyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zy\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.ZyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.JColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Crt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.CrtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Crt\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.CrtColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float C {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'C\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.CColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_HSS.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_HSS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_HSS.SAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_HSS.csNumeroColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_HSS.csNumeroColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_HSS.T_SECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_HSS.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupeNull() {
                return this.IsNull(this.tableSECTION_HSS.GroupeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupeNull() {
                this[this.tableSECTION_HSS.GroupeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNull() {
                return this.IsNull(this.tableSECTION_HSS.UseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNull() {
                this[this.tableSECTION_HSS.UseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_HSS.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tableSECTION_HSS.dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tableSECTION_HSS.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tableSECTION_HSS.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tableSECTION_HSS.tColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tableSECTION_HSS.tColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRintNull() {
                return this.IsNull(this.tableSECTION_HSS.RintColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRintNull() {
                this[this.tableSECTION_HSS.RintColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRextNull() {
                return this.IsNull(this.tableSECTION_HSS.RextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRextNull() {
                this[this.tableSECTION_HSS.RextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBTNull() {
                return this.IsNull(this.tableSECTION_HSS.BTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBTNull() {
                this[this.tableSECTION_HSS.BTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTNull() {
                return this.IsNull(this.tableSECTION_HSS.DTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTNull() {
                this[this.tableSECTION_HSS.DTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDnomNull() {
                return this.IsNull(this.tableSECTION_HSS.DnomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDnomNull() {
                this[this.tableSECTION_HSS.DnomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_HSS.AIREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_HSS.AIREColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_HSS.IxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_HSS.IxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSxNull() {
                return this.IsNull(this.tableSECTION_HSS.SxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSxNull() {
                this[this.tableSECTION_HSS.SxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_HSS.rxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrxNull() {
                this[this.tableSECTION_HSS.rxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZxNull() {
                return this.IsNull(this.tableSECTION_HSS.ZxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZxNull() {
                this[this.tableSECTION_HSS.ZxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_HSS.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_HSS.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyNull() {
                return this.IsNull(this.tableSECTION_HSS.SyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyNull() {
                this[this.tableSECTION_HSS.SyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_HSS.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tableSECTION_HSS.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZyNull() {
                return this.IsNull(this.tableSECTION_HSS.ZyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZyNull() {
                this[this.tableSECTION_HSS.ZyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_HSS.JColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_HSS.JColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCrtNull() {
                return this.IsNull(this.tableSECTION_HSS.CrtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCrtNull() {
                this[this.tableSECTION_HSS.CrtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNull() {
                return this.IsNull(this.tableSECTION_HSS.CColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNull() {
                this[this.tableSECTION_HSS.CColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_HSS.SAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_HSS.SAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_TRow : global::System.Data.DataRow {
            
            private SECTION_TDataTable tableSECTION_T;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_TRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_T = ((SECTION_TDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_T.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_T.nIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_T.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.csNumeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_T.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.GroupeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_T.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.UseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.tColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float w {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.wColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'w\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.wColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rmin {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.RminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rmin\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.RminColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rmax {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.RmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rmax\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.RmaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float BT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.BTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BT\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.BTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float HW {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.HWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HW\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.HWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.k1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k1\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.k1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dnom {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.DnomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.DnomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.AIREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.IxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.SxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.SxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.rxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float y {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.SyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.SyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.ryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.JColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_T.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_T.CwColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
