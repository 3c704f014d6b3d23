/*
 * Gives typed, per-cell access to rows of two tables in the VDBaseDataSet DataSet, SECTION_Z and
 * SECTION_PERSON, as nested partial row classes. Each row object keeps no values of its own. Every
 * getter and setter reads or writes the DataRow indexer, keyed by a DataColumn object taken from
 * the row's owning table, so all data lives in the shared DataTable storage. Getters unbox the
 * stored object to int, string, byte or float. Every getter except nID turns the
 * InvalidCastException caused by a DBNull cell into a StrongTypingException. Callers are expected
 * to test a column with its IsXNull method before reading it, and to clear a cell with SetXNull,
 * because a float or byte setter has no way to take an absent value.
 */
namespace LanteNor.ShapeConverter {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        
        public partial class SECTION_ZRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Checks the J cell of a SECTION_Z row for DBNull. DataRow.IsNull reads the row's
            /// default version, which is the proposed value while the row is inside BeginEdit and
            /// the current value otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                // The DataColumn comes from the row's cached SECTION_Z table reference, so the
                // lookup is by column object rather than by a name string, and renaming the column
                // does not break this check.
                return this.IsNull(this.tableSECTION_Z.JColumn);
            }
            
            /// <summary>
            /// Clears J back to DBNull. Right after this call, IsJNull returns true, and any typed
            /// read of that cell fails until a real value is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                // Convert.DBNull is the same singleton as DBNull.Value, so IsNull recognises it
                // exactly as it recognises a cell that was never filled.
                this[this.tableSECTION_Z.JColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same test as IsJNull, applied to the Cw column of SECTION_Z. It is the only safe way
            /// to probe the cell without risking an exception from a typed read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_Z.CwColumn);
            }
            
            /// <summary>
            /// Writing DBNull goes through the normal indexer, so the table's column-change events
            /// fire just as they do for an ordinary assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_Z.CwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the SA column of SECTION_Z. It returns false once any value, including
            /// zero, has been stored, because zero is a value and not DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_Z.SAColumn);
            }
            
            /// <summary>
            /// Stores DBNull in SA. The call works the same whether or not the cell was already
            /// null, so calling it twice is harmless.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_Z.SAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the Beta column of SECTION_Z. It follows the same pattern as the J, Cw
            /// and SA helpers above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBetaNull() {
                return this.IsNull(this.tableSECTION_Z.BetaColumn);
            }
            
            /// <summary>
            /// Resets Beta to DBNull through the indexer, with the same event and row-version
            /// effects as any other write to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBetaNull() {
                this[this.tableSECTION_Z.BetaColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_PERSONRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning SECTION_PERSONDataTable. It is set once in the
            /// constructor and never reassigned. Every property and null helper below reaches its
            /// DataColumn through this field instead of looking columns up by name.
            /// </summary>
            private SECTION_PERSONDataTable tableSECTION_PERSON;
            
            /// <summary>
            /// Only the table's own row-creation path can call this internal constructor, since
            /// that path is what produces a DataRowBuilder. The builder binds the row to its table
            /// inside base(rb), so Table is already valid when the body runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_PERSONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row belongs to a SECTION_PERSONDataTable. A row built for
                // any other table type would throw InvalidCastException here. Keeping the result
                // in a field avoids repeating the cast on every cell access.
                this.tableSECTION_PERSON = ((SECTION_PERSONDataTable)(this.Table));
            }
            
            /// <summary>
            /// Integer column read and written directly through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    // Unlike the other getters, this one has no try/catch. A DBNull cell here
                    // therefore surfaces as a plain InvalidCastException from the unbox, not as a
                    // StrongTypingException.
                    return ((int)(this[this.tableSECTION_PERSON.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_PERSON.nIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String column. Reading it while the cell holds DBNull throws, so call IscsNumeroNull
            /// first whenever the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        // A cast from object to string succeeds for any string, including an empty
                        // one. It fails only when the stored object is not a string, as with
                        // DBNull.
                        return ((string)(this[this.tableSECTION_PERSON.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception. The
                        // message names the column and table so the failing cell can be identified
                        // from the exception alone.
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    // The assignment goes through the DataRow indexer, which raises the table's
                    // ColumnChanging and ColumnChanged events and applies the column's constraints
                    // before the value is stored.
                    this[this.tableSECTION_PERSON.csNumeroColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column, so values range from 0 to 255. For example, setting T_SECTION to 2
            /// stores a boxed byte 2, and the getter returns 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        // Unboxing needs the stored object to be a boxed byte. A DBNull cell fails
                        // this cast, and the catch below rewraps the failure.
                        return ((byte)(this[this.tableSECTION_PERSON.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.T_SECTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// First of many float columns that share one pattern: unbox on read, rewrap any
            /// InvalidCastException, and write through the indexer on set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dinf {
                get {
                    try {
                        // For example, after Dinf = 12.5f the cell holds a boxed float 12.5,
                        // IsDinfNull returns false, and this line returns 12.5f. On a fresh row
                        // where the cell is DBNull, it throws instead.
                        return ((float)(this[this.tableSECTION_PERSON.DinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Every InvalidCastException caught here is reported with this "is DBNull"
                        // message, because the catch does not check what the stored object
                        // actually was.
                        throw new global::System.Data.StrongTypingException("The value for column \'Dinf\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.DinfColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same read and write rules as Dinf. Test it with IsDsupNull
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dsup {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.DsupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dsup\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.DsupColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Its getter throws StrongTypingException on DBNull, and its setter
            /// accepts any float, including NaN and infinities, subject only to the column's own
            /// constraints.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Binf {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.BinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Binf\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.BinfColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column read and written like Binf. Its null test and reset are IsBsupNull and
            /// SetBsupNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Bsup {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.BsupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bsup\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.BsupColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. An unset cell makes the getter throw rather than return 0, so a zero
            /// read here always means a stored zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.AIREColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column following the shared pattern. Its presence is checked with IsIxNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.IxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Reading it requires a non-null cell, which IsSx1Null reports.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.Sx1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx1\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.Sx1Column] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same DBNull handling as Sx1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.Sx2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx2\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.Sx2Column] = value;
                }
            }
            
            /// <summary>
            /// Float column with a lowercase name. Its helpers keep that casing exactly: IsrxNull
            /// and SetrxNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.rxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column read through the cached table's ZxColumn. A DBNull cell raises
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.ZxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zx\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.ZxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same unbox-and-rewrap getter and plain indexer setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.IyColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Its null helpers are IsSy1Null and SetSy1Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.Sy1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy1\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.Sy1Column] = value;
                }
            }
            
            /// <summary>
            /// Float column, handled the same way as Sy1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.Sy2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy2\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.Sy2Column] = value;
                }
            }
            
            /// <summary>
            /// Float column with a lowercase name, whose helpers are IsryNull and SetryNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.ryColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Its getter throws on DBNull, and its setter stores the boxed float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.ZyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zy\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.ZyColumn] = value;
                }
            }
            
            /// <summary>
            /// This J belongs to SECTION_PERSON and reads this row's table, not the SECTION_Z table
            /// used by the J helpers above. The two are separate columns with separate null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.JColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Like every float getter here, it needs a non-null cell holding a boxed
            /// float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fBetaxMxp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.fBetaxMxpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fBetaxMxp\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.fBetaxMxpColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same rules as fBetaxMxp. Its null helpers are IsfBetaxMxnNull
            /// and SetfBetaxMxnNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fBetaxMxn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.fBetaxMxnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fBetaxMxn\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.fBetaxMxnColumn] = value;
                }
            }
            
            /// <summary>
            /// SECTION_PERSON's own Cw column. Its null state is tracked apart from the Cw column
            /// of SECTION_Z.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.CwColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Call IsWnNull before reading when the cell may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Wn {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.WnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wn\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.WnColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column read and written through SwColumn on the cached table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.SwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sw\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.SwColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. A DBNull cell makes the getter throw StrongTypingException with the
            /// column name in its message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Qf {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.QfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Qf\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.QfColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same pattern as Qf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Qw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.QwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Qw\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.QwColumn] = value;
                }
            }
            
            /// <summary>
            /// SECTION_PERSON's SA column, independent of the SA column handled by SECTION_Z's
            /// helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.SAColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column. Setting Groupe = 3 stores a boxed byte 3, and because the parameter is
            /// a byte, values outside 0 to 255 cannot reach the setter without an explicit cast by
            /// the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PERSON.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.GroupeColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column with the same unbox rules as Groupe. Check IsUseNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PERSON.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.UseColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Its null test and reset are IsHwNull and SetHwNull further below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Hw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.HwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hw\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.HwColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column whose cell can be tested with IsBtNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Bt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.BtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bt\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.BtColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column following the shared getter and setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Acx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.AcxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Acx\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.AcxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. A read on a DBNull cell throws rather than yielding a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Acy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.AcyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Acy\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.AcyColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column read through DtauColumn of the owning table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dtau {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.DtauColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dtau\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.DtauColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same unbox-and-rewrap behaviour as the columns above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Crtx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.CrtxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Crtx\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.CrtxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column, handled the same way as Crtx.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Crty {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.CrtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Crty\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.CrtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column. Its getter unboxes to byte and fails the same way as T_SECTION and
            /// Groupe when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte nClasse {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PERSON.nClasseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nClasse\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.nClasseColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column with the same rules as nClasse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte nSymetrie {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PERSON.nSymetrieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nSymetrie\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.nSymetrieColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. Like all float properties here, its setter boxes the argument and
            /// passes it to the DataRow indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fxo {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.fxoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fxo\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.fxoColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column with the same rules as fxo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fyo {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.fyoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fyo\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.fyoColumn] = value;
                }
            }
            
            /// <summary>
            /// Last typed property of the row. Like the others, its getter throws
            /// StrongTypingException when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fQ {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PERSON.fQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fQ\' in table \'SECTION_PERSON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PERSON.fQColumn] = value;
                }
            }
            
            /// <summary>
            /// Lets a caller decide whether reading csNumero is safe. It returns true for DBNull
            /// but false for an empty string, because an empty string is a real value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_PERSON.csNumeroColumn);
            }
            
            /// <summary>
            /// Puts DBNull in csNumero, which is different from assigning an empty string through
            /// the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_PERSON.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when T_SECTION holds DBNull. In that case, reading the byte property would
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_PERSON.T_SECTIONColumn);
            }
            
            /// <summary>
            /// Clears T_SECTION. A later read fails until a byte is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_PERSON.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Example: on a row where Dinf was never set, this returns true. After Dinf = 12.5f it
            /// returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDinfNull() {
                return this.IsNull(this.tableSECTION_PERSON.DinfColumn);
            }
            
            /// <summary>
            /// Reverses a Dinf assignment. After this call IsDinfNull returns true and the Dinf
            /// getter throws again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDinfNull() {
                this[this.tableSECTION_PERSON.DinfColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Dsup. It reads the row's default version, like every IsXNull method
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDsupNull() {
                return this.IsNull(this.tableSECTION_PERSON.DsupColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Dsup through the indexer, which raises the same column-change
            /// events as a typed set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDsupNull() {
                this[this.tableSECTION_PERSON.DsupColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Binf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBinfNull() {
                return this.IsNull(this.tableSECTION_PERSON.BinfColumn);
            }
            
            /// <summary>
            /// Clears Binf to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBinfNull() {
                this[this.tableSECTION_PERSON.BinfColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Bsup. It returns false for any stored float, including 0 and NaN.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBsupNull() {
                return this.IsNull(this.tableSECTION_PERSON.BsupColumn);
            }
            
            /// <summary>
            /// Clears Bsup to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBsupNull() {
                this[this.tableSECTION_PERSON.BsupColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when AIRE has no value, so callers can skip it instead of catching
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_PERSON.AIREColumn);
            }
            
            /// <summary>
            /// Clears AIRE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_PERSON.AIREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Ix, in the same order as the properties above: Ix, Sx1, Sx2, rx, Zx
            /// and then the y-named set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_PERSON.IxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_PERSON.IxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Sx1. The matching setter follows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSx1Null() {
                return this.IsNull(this.tableSECTION_PERSON.Sx1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSx1Null() {
                this[this.tableSECTION_PERSON.Sx1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Sx2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSx2Null() {
                return this.IsNull(this.tableSECTION_PERSON.Sx2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSx2Null() {
                this[this.tableSECTION_PERSON.Sx2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for rx. The method name keeps the column's lowercase spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_PERSON.rxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrxNull() {
                this[this.tableSECTION_PERSON.rxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Zx.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZxNull() {
                return this.IsNull(this.tableSECTION_PERSON.ZxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZxNull() {
                this[this.tableSECTION_PERSON.ZxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Iy, which begins the y-named group that mirrors the x-named helpers
            /// above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_PERSON.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_PERSON.IyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Sy1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSy1Null() {
                return this.IsNull(this.tableSECTION_PERSON.Sy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSy1Null() {
                this[this.tableSECTION_PERSON.Sy1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Sy2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSy2Null() {
                return this.IsNull(this.tableSECTION_PERSON.Sy2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSy2Null() {
                this[this.tableSECTION_PERSON.Sy2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ry, again keeping the lowercase spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_PERSON.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tableSECTION_PERSON.ryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Zy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZyNull() {
                return this.IsNull(this.tableSECTION_PERSON.ZyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZyNull() {
                this[this.tableSECTION_PERSON.ZyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks SECTION_PERSON's J cell only. Clearing SECTION_Z's J has no effect on this
            /// result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_PERSON.JColumn);
            }
            
            /// <summary>
            /// Clears this table's J cell. The SECTION_Z row's J is a separate cell and is not
            /// touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_PERSON.JColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for fBetaxMxp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfBetaxMxpNull() {
                return this.IsNull(this.tableSECTION_PERSON.fBetaxMxpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfBetaxMxpNull() {
                this[this.tableSECTION_PERSON.fBetaxMxpColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for fBetaxMxn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfBetaxMxnNull() {
                return this.IsNull(this.tableSECTION_PERSON.fBetaxMxnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfBetaxMxnNull() {
                this[this.tableSECTION_PERSON.fBetaxMxnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for SECTION_PERSON's Cw column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_PERSON.CwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_PERSON.CwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Wn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWnNull() {
                return this.IsNull(this.tableSECTION_PERSON.WnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWnNull() {
                this[this.tableSECTION_PERSON.WnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Sw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSwNull() {
                return this.IsNull(this.tableSECTION_PERSON.SwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSwNull() {
                this[this.tableSECTION_PERSON.SwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Qf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQfNull() {
                return this.IsNull(this.tableSECTION_PERSON.QfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQfNull() {
                this[this.tableSECTION_PERSON.QfColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Qw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQwNull() {
                return this.IsNull(this.tableSECTION_PERSON.QwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQwNull() {
                this[this.tableSECTION_PERSON.QwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for SECTION_PERSON's SA column, separate from SECTION_Z's IsSANull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_PERSON.SAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_PERSON.SAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Groupe holds DBNull. A stored 0 counts as a value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupeNull() {
                return this.IsNull(this.tableSECTION_PERSON.GroupeColumn);
            }
            
            /// <summary>
            /// Clears Groupe, after which the byte getter throws until a value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupeNull() {
                this[this.tableSECTION_PERSON.GroupeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNull() {
                return this.IsNull(this.tableSECTION_PERSON.UseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNull() {
                this[this.tableSECTION_PERSON.UseColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Hw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHwNull() {
                return this.IsNull(this.tableSECTION_PERSON.HwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHwNull() {
                this[this.tableSECTION_PERSON.HwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Bt. It uses the same IsNull call on the cached table's column as every
            /// other helper in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBtNull() {
                return this.IsNull(this.tableSECTION_PERSON.BtColumn);
            }
        }
    }
}
#pragma warning restore 1591
