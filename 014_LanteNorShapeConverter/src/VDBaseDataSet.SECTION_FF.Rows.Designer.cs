namespace LanteNor.ShapeConverter {
    using System;

    public partial class VDBaseDataSet : System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SECTION_FFRow : System.Data.DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStMxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStMxnColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStMxn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStMxnColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStMyp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStMypColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStMyp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStMypColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStMyn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStMynColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStMyn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStMynColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStnMxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStnMxpColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStnMxp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStnMxpColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStnMxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStnMxnColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStnMxn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStnMxnColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStnMyp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStnMypColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStnMyp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStnMypColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fStnMyn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fStnMynColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fStnMyn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fStnMynColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fSxcMxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fSxcMxpColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fSxcMxp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fSxcMxpColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fSxcMxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fSxcMxnColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fSxcMxn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fSxcMxnColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fSycMyp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fSycMypColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fSycMyp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fSycMypColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fSycMyn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fSycMynColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fSycMyn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fSycMynColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fAwx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fAwxColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fAwx\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fAwxColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fAwy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fAwyColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fAwy\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fAwyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fhx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fhxColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fhx\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fhxColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fhy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fhyColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fhy\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fhyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fwxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fwxpColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fwxp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fwxpColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fwxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fwxnColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fwxn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fwxnColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fwyp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fwypColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fwyp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fwypColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fwyn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fwynColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fwyn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fwynColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fa {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.faColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fa\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.faColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fr1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fr1Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fr1\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fr1Column] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public byte nSymetrie {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_FF.nSymetrieColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'nSymetrie\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.nSymetrieColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fIycMxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fIycMxpColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fIycMxp\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fIycMxpColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fIycMxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fIycMxnColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fIycMxn\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fIycMxnColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fqsx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fqsxColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fqsx\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fqsxColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fqsy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fqsyColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fqsy\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fqsyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public float fQ {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_FF.fQColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'fQ\' in table \'SECTION_FF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_FF.fQColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_FF.csNumeroColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_FF.csNumeroColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_FF.T_SECTIONColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_FF.T_SECTIONColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_FF.AIREColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetAIRENull() {
                this[this.tableSECTION_FF.AIREColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBinfNull() {
                return this.IsNull(this.tableSECTION_FF.BinfColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetBinfNull() {
                this[this.tableSECTION_FF.BinfColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBsupNull() {
                return this.IsNull(this.tableSECTION_FF.BsupColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetBsupNull() {
                this[this.tableSECTION_FF.BsupColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_FF.CwColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetCwNull() {
                this[this.tableSECTION_FF.CwColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDinfNull() {
                return this.IsNull(this.tableSECTION_FF.DinfColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetDinfNull() {
                this[this.tableSECTION_FF.DinfColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDsupNull() {
                return this.IsNull(this.tableSECTION_FF.DsupColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetDsupNull() {
                this[this.tableSECTION_FF.DsupColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_FF.IxColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetIxNull() {
                this[this.tableSECTION_FF.IxColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_FF.IyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetIyNull() {
                this[this.tableSECTION_FF.IyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_FF.JColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetJNull() {
                this[this.tableSECTION_FF.JColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_FF.rxColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetrxNull() {
                this[this.tableSECTION_FF.rxColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_FF.ryColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetryNull() {
                this[this.tableSECTION_FF.ryColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_FF.SAColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSANull() {
                this[this.tableSECTION_FF.SAColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDtauNull() {
                return this.IsNull(this.tableSECTION_FF.DtauColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetDtauNull() {
                this[this.tableSECTION_FF.DtauColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IscsCategorieNull() {
                return this.IsNull(this.tableSECTION_FF.csCategorieColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetcsCategorieNull() {
                this[this.tableSECTION_FF.csCategorieColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsnFormeNull() {
                return this.IsNull(this.tableSECTION_FF.nFormeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetnFormeNull() {
                this[this.tableSECTION_FF.nFormeColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfAnrNull() {
                return this.IsNull(this.tableSECTION_FF.fAnrColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfAnrNull() {
                this[this.tableSECTION_FF.fAnrColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfAeNull() {
                return this.IsNull(this.tableSECTION_FF.fAeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfAeNull() {
                this[this.tableSECTION_FF.fAeColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfXoNull() {
                return this.IsNull(this.tableSECTION_FF.fXoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfXoNull() {
                this[this.tableSECTION_FF.fXoColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IstNull() {
                return this.IsNull(this.tableSECTION_FF.tColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SettNull() {
                this[this.tableSECTION_FF.tColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfXjNull() {
                return this.IsNull(this.tableSECTION_FF.fXjColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfXjNull() {
                this[this.tableSECTION_FF.fXjColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfScMxpNull() {
                return this.IsNull(this.tableSECTION_FF.fScMxpColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfScMxpNull() {
                this[this.tableSECTION_FF.fScMxpColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfScMxnNull() {
                return this.IsNull(this.tableSECTION_FF.fScMxnColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfScMxnNull() {
                this[this.tableSECTION_FF.fScMxnColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfScMypNull() {
                return this.IsNull(this.tableSECTION_FF.fScMypColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfScMypNull() {
                this[this.tableSECTION_FF.fScMypColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfScMynNull() {
                return this.IsNull(this.tableSECTION_FF.fScMynColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfScMynNull() {
                this[this.tableSECTION_FF.fScMynColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStMxpNull() {
                return this.IsNull(this.tableSECTION_FF.fStMxpColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStMxpNull() {
                this[this.tableSECTION_FF.fStMxpColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStMxnNull() {
                return this.IsNull(this.tableSECTION_FF.fStMxnColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStMxnNull() {
                this[this.tableSECTION_FF.fStMxnColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStMypNull() {
                return this.IsNull(this.tableSECTION_FF.fStMypColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStMypNull() {
                this[this.tableSECTION_FF.fStMypColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStMynNull() {
                return this.IsNull(this.tableSECTION_FF.fStMynColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStMynNull() {
                this[this.tableSECTION_FF.fStMynColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStnMxpNull() {
                return this.IsNull(this.tableSECTION_FF.fStnMxpColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStnMxpNull() {
                this[this.tableSECTION_FF.fStnMxpColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStnMxnNull() {
                return this.IsNull(this.tableSECTION_FF.fStnMxnColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStnMxnNull() {
                this[this.tableSECTION_FF.fStnMxnColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStnMypNull() {
                return this.IsNull(this.tableSECTION_FF.fStnMypColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStnMypNull() {
                this[this.tableSECTION_FF.fStnMypColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfStnMynNull() {
                return this.IsNull(this.tableSECTION_FF.fStnMynColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfStnMynNull() {
                this[this.tableSECTION_FF.fStnMynColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfSxcMxpNull() {
                return this.IsNull(this.tableSECTION_FF.fSxcMxpColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfSxcMxpNull() {
                this[this.tableSECTION_FF.fSxcMxpColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfSxcMxnNull() {
                return this.IsNull(this.tableSECTION_FF.fSxcMxnColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfSxcMxnNull() {
                this[this.tableSECTION_FF.fSxcMxnColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfSycMypNull() {
                return this.IsNull(this.tableSECTION_FF.fSycMypColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfSycMypNull() {
                this[this.tableSECTION_FF.fSycMypColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfSycMynNull() {
                return this.IsNull(this.tableSECTION_FF.fSycMynColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfSycMynNull() {
                this[this.tableSECTION_FF.fSycMynColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfAwxNull() {
                return this.IsNull(this.tableSECTION_FF.fAwxColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfAwxNull() {
                this[this.tableSECTION_FF.fAwxColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfAwyNull() {
                return this.IsNull(this.tableSECTION_FF.fAwyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfAwyNull() {
                this[this.tableSECTION_FF.fAwyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfhxNull() {
                return this.IsNull(this.tableSECTION_FF.fhxColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfhxNull() {
                this[this.tableSECTION_FF.fhxColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfhyNull() {
                return this.IsNull(this.tableSECTION_FF.fhyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfhyNull() {
                this[this.tableSECTION_FF.fhyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfwxpNull() {
                return this.IsNull(this.tableSECTION_FF.fwxpColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfwxpNull() {
                this[this.tableSECTION_FF.fwxpColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfwxnNull() {
                return this.IsNull(this.tableSECTION_FF.fwxnColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfwxnNull() {
                this[this.tableSECTION_FF.fwxnColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfwypNull() {
                return this.IsNull(this.tableSECTION_FF.fwypColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfwypNull() {
                this[this.tableSECTION_FF.fwypColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfwynNull() {
                return this.IsNull(this.tableSECTION_FF.fwynColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfwynNull() {
                this[this.tableSECTION_FF.fwynColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfaNull() {
                return this.IsNull(this.tableSECTION_FF.faColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfaNull() {
                this[this.tableSECTION_FF.faColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isfr1Null() {
                return this.IsNull(this.tableSECTION_FF.fr1Column);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setfr1Null() {
                this[this.tableSECTION_FF.fr1Column] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsnSymetrieNull() {
                return this.IsNull(this.tableSECTION_FF.nSymetrieColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetnSymetrieNull() {
                this[this.tableSECTION_FF.nSymetrieColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfIycMxpNull() {
                return this.IsNull(this.tableSECTION_FF.fIycMxpColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfIycMxpNull() {
                this[this.tableSECTION_FF.fIycMxpColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfIycMxnNull() {
                return this.IsNull(this.tableSECTION_FF.fIycMxnColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfIycMxnNull() {
                this[this.tableSECTION_FF.fIycMxnColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfqsxNull() {
                return this.IsNull(this.tableSECTION_FF.fqsxColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfqsxNull() {
                this[this.tableSECTION_FF.fqsxColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfqsyNull() {
                return this.IsNull(this.tableSECTION_FF.fqsyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfqsyNull() {
                this[this.tableSECTION_FF.fqsyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfQNull() {
                return this.IsNull(this.tableSECTION_FF.fQColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetfQNull() {
                this[this.tableSECTION_FF.fQColumn] = System.Convert.DBNull;
            }
        }
    }
}
