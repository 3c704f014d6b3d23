/*
 * Gives typed access to single rows of three tables in VDBaseDataSet, each row class wrapping a
 * System.Data.DataRow and reading or writing its columns through the DataColumn objects of its own
 * typed table. Each row casts its owning table to the typed table class once, in the constructor,
 * and every property and helper then indexes the row by that table's column objects. Getters unbox
 * the stored object to int, string, byte or float, and all getters except nID turn the
 * InvalidCastException raised by a DBNull value into a StrongTypingException. Reading a nullable
 * column that holds DBNull therefore throws, so its Is...Null method has to be checked first, and
 * Set...Null writes DBNull back so that the check returns true again.
 */
namespace LanteNor.ShapeConverter {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_PLRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, filled once by the constructor. Every accessor
            /// below reaches its DataColumn objects through it, so it has to be set before any
            /// property runs, and the constructor sets it before anything else can touch the row.
            /// </summary>
            private SECTION_PLDataTable tableSECTION_PL;
            
            /// <summary>
            /// Rows are built from a DataRowBuilder, which DataTable supplies when it creates a
            /// row. The internal constructor keeps code outside the assembly from building rows
            /// directly, so a row always starts out bound to its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_PLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting Table once here lets every accessor reach typed column properties such
                // as nIDColumn without casting on each call. If the builder came from a table of
                // another type, this cast would throw InvalidCastException and no row would be
                // created.
                this.tableSECTION_PL = ((SECTION_PLDataTable)(this.Table));
            }
            
            /// <summary>
            /// Integer column read and written with no null handling of its own. The getter has no
            /// try/catch, so a DBNull value reaches the caller as a plain InvalidCastException and
            /// not as the StrongTypingException the other getters raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    // Unboxes the stored object straight to int. If nID holds DBNull, this line
                    // throws InvalidCastException, and the exception goes to the caller unwrapped.
                    return ((int)(this[this.tableSECTION_PL.nIDColumn]));
                }
                set {
                    // Boxes the int and stores it through the DataRow indexer. The normal DataRow
                    // rules apply at this point, so the table's ColumnChanging and ColumnChanged
                    // events fire for the write.
                    this[this.tableSECTION_PL.nIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text column that may hold DBNull. Check IscsNumeroNull before reading, because
            /// reading the property while the column is null throws and does not return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        // Casting DBNull.Value to string fails, because DBNull is not a string.
                        // That failure is the InvalidCastException caught below, so this getter
                        // does not return null for an empty column.
                        return ((string)(this[this.tableSECTION_PL.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the failure in a StrongTypingException and keeps the original
                        // InvalidCastException as InnerException. The message names the column and
                        // the table, here csNumero in SECTION_PL, so a logged error points to the
                        // exact field. Every InvalidCastException from the cast above ends up
                        // here.
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    // Writing a string takes the column out of its null state, so IscsNumeroNull
                    // returns false afterwards. To make the column null again, call
                    // SetcsNumeroNull.
                    this[this.tableSECTION_PL.csNumeroColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column, so it can store only 0 to 255. A caller holding an int has to cast:
            /// (byte)300 in an unchecked context becomes 44 (300 minus 256), while a checked
            /// context throws OverflowException before the setter runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        // Unboxing needs the stored object to be a boxed byte. A DBNull value
                        // fails here and is rethrown below as a StrongTypingException that names
                        // T_SECTION.
                        return ((byte)(this[this.tableSECTION_PL.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    // Boxes the byte and stores it. The byte type is the only range check, so any
                    // value from 0 to 255 is accepted as is.
                    this[this.tableSECTION_PL.T_SECTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Single-precision column, so values keep about seven significant digits. For example,
            /// (float)16777217 becomes 16777216, because 2^24 + 1 has no exact float form. A double
            /// such as 0.1 needs an explicit (float) cast before it can be assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        // Uses the same unbox-then-wrap pattern as the byte columns. A boxed float
                        // comes back unchanged, and DBNull ends in the StrongTypingException
                        // below.
                        return ((float)(this[this.tableSECTION_PL.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    // After d is set, IsdNull reports false. Writing 2.5f and reading it back
                    // gives exactly 2.5f, because 2.5 is a sum of powers of two and survives float
                    // storage with no rounding.
                    this[this.tableSECTION_PL.dColumn] = value;
                }
            }
            
            /// <summary>
            /// b follows the same float rules as d. It is read through the cached table's bColumn
            /// and guarded by IsbNull and SetbNull further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PL.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PL.bColumn] = value;
                }
            }
            
            /// <summary>
            /// AIRE holds a float. A row whose AIRE holds DBNull, for example after SetAIRENull,
            /// makes this getter throw, so IsAIRENull has to be checked first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_PL.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PL.AIREColumn] = value;
                }
            }
            
            /// <summary>
            /// nTypePiece takes the byte path: values 0 to 255, DBNull turned into a
            /// StrongTypingException, and the null state handled by IsnTypePieceNull and
            /// SetnTypePieceNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte nTypePiece {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PL.nTypePieceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nTypePiece\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PL.nTypePieceColumn] = value;
                }
            }
            
            /// <summary>
            /// nNbrPiecesX and nNbrPiecesY are separate byte columns. Setting one leaves the other
            /// untouched, and each has its own null check and clear method, so a row can hold a
            /// value in one while the other is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte nNbrPiecesX {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PL.nNbrPiecesXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nNbrPiecesX\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the byte as given. Nothing here relates it to nNbrPiecesY or to
                    // nTypePiece, so any combination of the three is accepted.
                    this[this.tableSECTION_PL.nNbrPiecesXColumn] = value;
                }
            }
            
            /// <summary>
            /// Mirrors nNbrPiecesX for the second byte count. A caller that needs both values must
            /// check IsnNbrPiecesXNull and IsnNbrPiecesYNull separately before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte nNbrPiecesY {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_PL.nNbrPiecesYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nNbrPiecesY\' in table \'SECTION_PL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_PL.nNbrPiecesYColumn] = value;
                }
            }
            
            /// <summary>
            /// Answers from the stored value alone, with no cast, so it does not throw when the
            /// column holds DBNull. Use it to test csNumero before reading the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_PL.csNumeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                // Convert.DBNull is DBNull.Value. After this call IscsNumeroNull returns true, and
                // the csNumero getter throws until a string is written again.
                this[this.tableSECTION_PL.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check-and-clear pair for T_SECTION. Trace: after SetT_SECTIONNull, IsT_SECTIONNull
            /// returns true; after T_SECTION = 3, it returns false and the getter returns 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_PL.T_SECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                // Writing DBNull goes through the same indexer as the setter, so the table's
                // column-change events fire here as well.
                this[this.tableSECTION_PL.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for d. It returns true exactly when the d getter would throw for DBNull,
            /// which makes it the guard for every read of d.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_PL.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                // Clears d. A later read of d throws a StrongTypingException naming column d in
                // table SECTION_PL until a float is assigned again.
                this[this.tableSECTION_PL.dColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for b, which works the same way as the d pair above. It reads the column
            /// through the cached table, so it does not repeat the constructor's cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tableSECTION_PL.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tableSECTION_PL.bColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for AIRE. Calling it before the getter avoids the StrongTypingException
            /// that a DBNull AIRE causes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_PL.AIREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_PL.AIREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for the nTypePiece byte column. A true result means the stored value is
            /// DBNull, not 0, so a zero byte and a null column can be told apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnTypePieceNull() {
                return this.IsNull(this.tableSECTION_PL.nTypePieceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnTypePieceNull() {
                // Clears nTypePiece to DBNull. The column returns to the state in which its getter
                // throws.
                this[this.tableSECTION_PL.nTypePieceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null checks for the two byte counts are independent. For example, a row can report
            /// IsnNbrPiecesXNull false and IsnNbrPiecesYNull true at the same time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnNbrPiecesXNull() {
                return this.IsNull(this.tableSECTION_PL.nNbrPiecesXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnNbrPiecesXNull() {
                this[this.tableSECTION_PL.nNbrPiecesXColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for nNbrPiecesY, the last column with a helper pair in SECTION_PLRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnNbrPiecesYNull() {
                return this.IsNull(this.tableSECTION_PL.nNbrPiecesYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnNbrPiecesYNull() {
                this[this.tableSECTION_PL.nNbrPiecesYColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_SRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table for SECTION_S rows, set once in the constructor. Every accessor
            /// in this class uses it to reach the column objects, in the same way as
            /// tableSECTION_PL above.
            /// </summary>
            private SECTION_SDataTable tableSECTION_S;
            
            /// <summary>
            /// Built only from a DataRowBuilder handed over by the table. The internal modifier
            /// keeps callers outside the assembly from creating a SECTION_SRow on their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_SRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // One cast here serves the many float accessors below. A builder from a table of
                // another type makes this line throw InvalidCastException.
                this.tableSECTION_S = ((SECTION_SDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column of SECTION_S, with the same unguarded int unbox as SECTION_PLRow.nID. A
            /// DBNull value throws InvalidCastException with no wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_S.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_S.nIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text column with the same null rules as the other tables. The StrongTypingException
            /// message below names SECTION_S, so errors from the two tables can be told apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_S.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.csNumeroColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column shared in shape with the other two row classes. Values from 0 to 255 are
            /// allowed, and DBNull makes the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_S.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.T_SECTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// First of the float columns in this table. Each float property that follows reads
            /// through the cached table, unboxes to float and wraps a DBNull failure with its own
            /// column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.dColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column b. Its null state is managed only through IsbNull and SetbNull; writing
            /// a float clears that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.bColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column t. Because the row indexes by DataColumn object and not by name,
            /// columns with similar names, such as t, T1 and T2, are never mixed up by a name
            /// lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.tColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column w. The getter throws for DBNull, so IswNull should guard any read of a
            /// row that might have had it cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float w {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.wColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'w\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.wColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Rmin. The row does not compare it with Rmax, so any pair of values, in
            /// either order, is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rmin {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.RminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rmin\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.RminColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Rmax, stored separately from Rmin with no cross-check in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Rmax {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.RmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rmax\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.RmaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column BT. It follows the same read, write and null-check pattern, with
            /// IsBTNull and SetBTNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float BT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.BTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BT\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.BTColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column HW. Like every float here it keeps about seven significant digits, so a
            /// value such as 1234.5678 is stored only approximately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float HW {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.HWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HW\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.HWColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column k. It is distinct from k1: each has its own DataColumn and its own null
            /// helpers, and setting one does not affect the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.kColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column k1, which works independently of k. The StrongTypingException message
            /// names k1 if it is read while DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.k1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k1\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.k1Column] = value;
                }
            }
            
            /// <summary>
            /// Float column Dnom. The getter returns the stored value unchanged and computes
            /// nothing from other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dnom {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.DnomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.DnomColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column AIRE of SECTION_S. It is unrelated to the AIRE column of SECTION_PL,
            /// because each row class indexes through its own table's column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.AIREColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Ix. The row stores Ix, Sx, rx and Zx as separate values and derives
            /// none of them from another, so changing one leaves the others as they were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.IxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Sx, read and written directly. A DBNull value throws a
            /// StrongTypingException naming Sx.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.SxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.SxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column rx. It is kept independently of Ix, so any relation between the two has
            /// to be kept by whoever writes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.rxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Zx, which follows the standard guarded float pattern with IsZxNull and
            /// SetZxNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.ZxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zx\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.ZxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Iy. It starts the y-named group (Iy, Sy, ry, Zy), which mirrors the
            /// x-named group: four independent stored floats.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.IyColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Sy. The getter throws StrongTypingException when the column holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.SyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sy\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.SyColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column ry, stored independently of Iy in the same way as rx is of Ix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ry {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.ryColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Zy, the last of the y-named group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Zy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.ZyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zy\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.ZyColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column J. A single-letter name, but the access works the same way as every
            /// other float column in the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.JColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column Cw. Its null state is cleared by any assignment and set again by
            /// SetCwNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.CwColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column T1. It is separate from T2 and from the byte column T_SECTION, each
            /// reached through its own DataColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float T1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.T1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T1\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.T1Column] = value;
                }
            }
            
            /// <summary>
            /// Float column T2, with the same guarded float pattern as T1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float T2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.T2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T2\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.T2Column] = value;
                }
            }
            
            /// <summary>
            /// Float column Slp. A read while DBNull throws, with the message naming Slp in
            /// SECTION_S.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Slp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.SlpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Slp\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.SlpColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column SA, the last property of SECTION_SRow. Its null helpers close the list
            /// of Is/Set pairs below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_S.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_S.SAColumn] = value;
                }
            }
            
            /// <summary>
            /// Null check for csNumero in SECTION_S. It inspects the stored value without casting,
            /// so it is the safe way to decide whether csNumero can be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_S.csNumeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                // Stores DBNull.Value in csNumero. Reading the property afterwards throws until a
                // string is assigned.
                this[this.tableSECTION_S.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check and clear pair for T_SECTION in SECTION_S. It lets a caller tell a DBNull
            /// column apart from a stored byte 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_S.T_SECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_S.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null helpers for the float columns follow one order, matching the properties above.
            /// Each Is method returns true exactly when the matching getter would throw for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_S.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tableSECTION_S.dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tableSECTION_S.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tableSECTION_S.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tableSECTION_S.tColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tableSECTION_S.tColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswNull() {
                return this.IsNull(this.tableSECTION_S.wColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwNull() {
                this[this.tableSECTION_S.wColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Rmin and Rmax each have their own null state. One can be DBNull while the other
            /// holds a value, and nothing here keeps them in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRminNull() {
                return this.IsNull(this.tableSECTION_S.RminColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRminNull() {
                this[this.tableSECTION_S.RminColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRmaxNull() {
                return this.IsNull(this.tableSECTION_S.RmaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRmaxNull() {
                this[this.tableSECTION_S.RmaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBTNull() {
                return this.IsNull(this.tableSECTION_S.BTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBTNull() {
                this[this.tableSECTION_S.BTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWNull() {
                return this.IsNull(this.tableSECTION_S.HWColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWNull() {
                this[this.tableSECTION_S.HWColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Helpers for k and k1 work independently. Clearing k with SetkNull leaves k1 as it
            /// was, and the reverse holds too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tableSECTION_S.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tableSECTION_S.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isk1Null() {
                return this.IsNull(this.tableSECTION_S.k1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setk1Null() {
                this[this.tableSECTION_S.k1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDnomNull() {
                return this.IsNull(this.tableSECTION_S.DnomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDnomNull() {
                this[this.tableSECTION_S.DnomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_S.AIREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_S.AIREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null helpers for Ix, Sx, rx and Zx. Clearing one does not clear the others, because
            /// none is derived from another in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_S.IxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_S.IxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSxNull() {
                return this.IsNull(this.tableSECTION_S.SxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSxNull() {
                this[this.tableSECTION_S.SxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_S.rxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrxNull() {
                this[this.tableSECTION_S.rxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZxNull() {
                return this.IsNull(this.tableSECTION_S.ZxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZxNull() {
                this[this.tableSECTION_S.ZxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null helpers for Iy, Sy, ry and Zy. They mirror the x-named group, each touching
            /// only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_S.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_S.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyNull() {
                return this.IsNull(this.tableSECTION_S.SyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyNull() {
                this[this.tableSECTION_S.SyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_S.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tableSECTION_S.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZyNull() {
                return this.IsNull(this.tableSECTION_S.ZyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZyNull() {
                this[this.tableSECTION_S.ZyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for J. A true result means reading J would raise a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_S.JColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_S.JColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_S.CwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_S.CwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Helpers for T1 and T2, each limited to its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT1Null() {
                return this.IsNull(this.tableSECTION_S.T1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT1Null() {
                this[this.tableSECTION_S.T1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT2Null() {
                return this.IsNull(this.tableSECTION_S.T2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT2Null() {
                this[this.tableSECTION_S.T2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlpNull() {
                return this.IsNull(this.tableSECTION_S.SlpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlpNull() {
                this[this.tableSECTION_S.SlpColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for SA, the last helper pair of SECTION_SRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_S.SAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                // Writes DBNull to SA. The table's column-change events fire in the same way as
                // for an ordinary value.
                this[this.tableSECTION_S.SAColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_XRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table for SECTION_X rows, set in the constructor and used by the three
            /// accessors below.
            /// </summary>
            private SECTION_XDataTable tableSECTION_X;
            
            /// <summary>
            /// Like the other row classes, rows are built only from a table-supplied DataRowBuilder
            /// and bound to their table at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_XRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts Table once, so the accessors below can reach nIDColumn, csNumeroColumn and
                // T_SECTIONColumn directly. A builder from another table type makes this cast
                // throw.
                this.tableSECTION_X = ((SECTION_XDataTable)(this.Table));
            }
            
            /// <summary>
            /// Integer key column with no try/catch. A DBNull value escapes as
            /// InvalidCastException, as in the other two row classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_X.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_X.nIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text column. A DBNull value throws a StrongTypingException that names table
            /// SECTION_X, so errors here can be told apart from the same column in the other
            /// tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_X.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.csNumeroColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column. Values from 0 to 255 are allowed, and reading DBNull throws a
            /// StrongTypingException that wraps the original InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte T_SECTION {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_X.T_SECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.T_SECTIONColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
