/*
 * Gives typed access to the cells of two tables in VDBaseDataSet: each SECTION_XRow and
 * SECTION_ZRow property reads or writes one column of the underlying DataRow by looking up that
 * column's DataColumn on the owning table. Reads unbox the stored object to float, byte, int or
 * string, and writes box the value back through the DataRow indexer, so the row stays the only
 * holder of the data. Most getters catch the InvalidCastException that a DBNull cell causes and
 * rethrow it as a StrongTypingException naming the column and table. nID casts without that
 * wrapper. Many columns come with an Is...Null test and a Set...Null method that writes DBNull, so
 * callers test for an empty cell before reading a property. SECTION_ZRow casts its owning table
 * once in its constructor and keeps it in tableSECTION_Z, which every Z accessor then uses;
 * SECTION_XRow reaches its columns through tableSECTION_X.
 */
namespace LanteNor.ShapeConverter {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
	public partial class VDBaseDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SECTION_XRow : global::System.Data.DataRow {

            /// <summary>
            /// Aire_Simple maps one float cell of the row. Reading unboxes the stored object, and
            /// writing boxes the float back into the same column. The property keeps no copy of its
            /// own, so a change made through another reference to the row shows up here at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Aire_Simple {
                // The getter expects the cell to hold a boxed float. Callers that may meet an
                // empty cell should call IsAire_SimpleNull first, because a DBNull cell makes this
                // getter throw.
                get {
                    try {
                        // The indexer returns object, so (float) is an unboxing. It succeeds only
                        // when the stored object is exactly a boxed float; a DBNull cell throws
                        // InvalidCastException.
                        return ((float)(this[this.tableSECTION_X.Aire_SimpleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The new exception keeps the original InvalidCastException as its inner
                        // exception. The message then names the column and table, and the
                        // low-level cause remains available when debugging.
                        throw new global::System.Data.StrongTypingException("The value for column \'Aire_Simple\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                // Assignment goes through the DataRow indexer. The value is stored in the row's
                // current version and the table's ColumnChanging and ColumnChanged events are
                // raised. Writing any float here clears a DBNull left by SetAire_SimpleNull.
                set {
                    this[this.tableSECTION_X.Aire_SimpleColumn] = value;
                }
            }

            /// <summary>
            /// Iy_Simple follows the same read and write path as Aire_Simple, over its own column.
            /// Reading it after SetIy_SimpleNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy_Simple {
                get {
                    try {
                        // Same unboxing rule: only a boxed float in the Iy_Simple cell gets past
                        // this cast.
                        return ((float)(this[this.tableSECTION_X.Iy_SimpleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy_Simple\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    // Storing a float here also makes IsIy_SimpleNull return false from then on.
                    this[this.tableSECTION_X.Iy_SimpleColumn] = value;
                }
            }

            /// <summary>
            /// x_Simple reads and writes the column exposed as x_SimpleColumn. For example, setting
            /// x_Simple = 12.5f and reading it back returns 12.5f, since boxing and unboxing a
            /// float loses nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float x_Simple {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.x_SimpleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names x_Simple and SECTION_X so the failing cell can be
                        // found without the stack trace.
                        throw new global::System.Data.StrongTypingException("The value for column \'x_Simple\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.x_SimpleColumn] = value;
                }
            }

            /// <summary>
            /// Groupe is stored as a byte, so its values run from 0 to 255. The setter's byte
            /// parameter makes the compiler reject a wider type passed without a cast. An int
            /// variable holding 300 and cast with (byte) in an unchecked context arrives as 44.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        // Unboxing to byte needs a boxed byte in the cell. A DBNull cell here
                        // throws InvalidCastException, which the catch below turns into
                        // StrongTypingException.
                        return ((byte)(this[this.tableSECTION_X.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    // The byte is boxed as a byte, so the getter's (byte) unboxing reads it back
                    // unchanged.
                    this[this.tableSECTION_X.GroupeColumn] = value;
                }
            }

            /// <summary>
            /// Use is another byte column with the same 0 to 255 range as Groupe. IsUseNull tells
            /// whether the cell holds a value before this getter is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_X.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.UseColumn] = value;
                }
            }

            /// <summary>
            /// d is a float column read and written exactly like Aire_Simple, through dColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A cell cleared by SetdNull ends up here on the next read of d.
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.dColumn] = value;
                }
            }

            /// <summary>
            /// b is a float column accessed through bColumn. It has the same DBNull behaviour as
            /// the other float columns of SECTION_X.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.bColumn] = value;
                }
            }

            /// <summary>
            /// t is a float column accessed through tColumn. Test it with IstNull before reading if
            /// the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.tColumn] = value;
                }
            }

            /// <summary>
            /// RR reads and writes the RRColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RR {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.RRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RR\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.RRColumn] = value;
                }
            }

            /// <summary>
            /// Ryp reads and writes the RypColumn cell as a float. SetRypNull empties it again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ryp {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.RypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryp\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.RypColumn] = value;
                }
            }

            /// <summary>
            /// BT reads and writes the BTColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float BT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.BTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BT\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.BTColumn] = value;
                }
            }

            /// <summary>
            /// DT reads and writes the DTColumn cell as a float. It is a different column from d,
            /// and the two properties never share a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float DT {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.DTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.DTColumn] = value;
                }
            }

            /// <summary>
            /// k reads and writes the kColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.kColumn] = value;
                }
            }

            /// <summary>
            /// TanA stores whatever float it is given. The property does not check or limit the
            /// value, so any float, including NaN or infinity, is written to the row as it stands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TanA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.TanAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TanA\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.TanAColumn] = value;
                }
            }

            /// <summary>
            /// AIRE is a separate column from Aire_Simple. Writing one leaves the other unchanged,
            /// because each property reaches its own DataColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.AIREColumn] = value;
                }
            }

            /// <summary>
            /// Ix reads and writes the IxColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.IxColumn] = value;
                }
            }

            /// <summary>
            /// Sx reads and writes the SxColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.SxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.SxColumn] = value;
                }
            }

            /// <summary>
            /// rx reads and writes the rxColumn cell as a float. Column lookup goes by DataColumn
            /// object, not by name, so the casting of the name plays no part at run time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.rxColumn] = value;
                }
            }

            /// <summary>
            /// y reads and writes the yColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float y {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.yColumn] = value;
                }
            }

            /// <summary>
            /// yo reads and writes the yoColumn cell as a float, independently of y.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float yo {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.yoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yo\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.yoColumn] = value;
                }
            }

            /// <summary>
            /// J reads and writes the JColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.JColumn] = value;
                }
            }

            /// <summary>
            /// Cw reads and writes the CwColumn cell as a float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.CwColumn] = value;
                }
            }

            /// <summary>
            /// SA reads and writes the SAColumn cell as a float. It is the last typed property of
            /// SECTION_XRow, and the null helpers for its columns follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_X.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_X\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_X.SAColumn] = value;
                }
            }

            /// <summary>
            /// Uses DataRow.IsNull, which checks the row's current version of csNumero for DBNull.
            /// A row just created by the table reports true unless the column has a default value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_X.csNumeroColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value. After this call IscsNumeroNull returns true, and the
            /// same column-change events fire as for any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_X.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the T_SECTION cell of this SECTION_X row holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_SECTIONNull() {
                return this.IsNull(this.tableSECTION_X.T_SECTIONColumn);
            }
            
            /// <summary>
            /// Empties the T_SECTION cell by writing DBNull into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_SECTIONNull() {
                this[this.tableSECTION_X.T_SECTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Trace: after SetAire_SimpleNull this returns true and reading Aire_Simple throws
            /// StrongTypingException. After Aire_Simple = 4.0f it returns false and the getter
            /// returns 4.0f.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAire_SimpleNull() {
                return this.IsNull(this.tableSECTION_X.Aire_SimpleColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Aire_Simple's cell. This is the only typed way to empty it,
            /// because the float property cannot take null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAire_SimpleNull() {
                this[this.tableSECTION_X.Aire_SimpleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Iy_Simple holds DBNull, meaning its getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIy_SimpleNull() {
                return this.IsNull(this.tableSECTION_X.Iy_SimpleColumn);
            }
            
            /// <summary>
            /// Clears Iy_Simple by storing DBNull. The next read of Iy_Simple throws until a float
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIy_SimpleNull() {
                this[this.tableSECTION_X.Iy_SimpleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests x_Simple for DBNull without touching the typed getter, so it never throws for
            /// an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isx_SimpleNull() {
                return this.IsNull(this.tableSECTION_X.x_SimpleColumn);
            }
            
            /// <summary>
            /// Puts DBNull into x_Simple's cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setx_SimpleNull() {
                this[this.tableSECTION_X.x_SimpleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Groupe holds DBNull. A Groupe of 0 is a stored value and returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupeNull() {
                return this.IsNull(this.tableSECTION_X.GroupeColumn);
            }
            
            /// <summary>
            /// Empties Groupe. A byte property cannot express "no group", so DBNull is the only way
            /// to leave the cell blank.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupeNull() {
                this[this.tableSECTION_X.GroupeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Use holds DBNull. Check this before reading Use on rows that may
            /// not have it set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNull() {
                return this.IsNull(this.tableSECTION_X.UseColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Use's cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNull() {
                this[this.tableSECTION_X.UseColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when d's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_X.dColumn);
            }
            
            /// <summary>
            /// Clears d by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tableSECTION_X.dColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when b's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tableSECTION_X.bColumn);
            }
            
            /// <summary>
            /// Clears b by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tableSECTION_X.bColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when t's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tableSECTION_X.tColumn);
            }
            
            /// <summary>
            /// Clears t by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tableSECTION_X.tColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when RR's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRRNull() {
                return this.IsNull(this.tableSECTION_X.RRColumn);
            }
            
            /// <summary>
            /// Clears RR by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRRNull() {
                this[this.tableSECTION_X.RRColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Ryp's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRypNull() {
                return this.IsNull(this.tableSECTION_X.RypColumn);
            }
            
            /// <summary>
            /// Clears Ryp by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRypNull() {
                this[this.tableSECTION_X.RypColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when BT's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBTNull() {
                return this.IsNull(this.tableSECTION_X.BTColumn);
            }
            
            /// <summary>
            /// Clears BT by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBTNull() {
                this[this.tableSECTION_X.BTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when DT's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTNull() {
                return this.IsNull(this.tableSECTION_X.DTColumn);
            }
            
            /// <summary>
            /// Clears DT by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTNull() {
                this[this.tableSECTION_X.DTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when k's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tableSECTION_X.kColumn);
            }
            
            /// <summary>
            /// Clears k by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tableSECTION_X.kColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when TanA's cell is DBNull. A stored 0 or NaN counts as a value and
            /// returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTanANull() {
                return this.IsNull(this.tableSECTION_X.TanAColumn);
            }
            
            /// <summary>
            /// Clears TanA by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTanANull() {
                this[this.tableSECTION_X.TanAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when AIRE's cell is DBNull. It says nothing about Aire_Simple, which
            /// has its own helper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_X.AIREColumn);
            }
            
            /// <summary>
            /// Clears AIRE by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_X.AIREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Ix's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_X.IxColumn);
            }
            
            /// <summary>
            /// Clears Ix by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_X.IxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Sx's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSxNull() {
                return this.IsNull(this.tableSECTION_X.SxColumn);
            }
            
            /// <summary>
            /// Clears Sx by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSxNull() {
                this[this.tableSECTION_X.SxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when rx's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_X.rxColumn);
            }
            
            /// <summary>
            /// Clears rx by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrxNull() {
                this[this.tableSECTION_X.rxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when y's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tableSECTION_X.yColumn);
            }
            
            /// <summary>
            /// Clears y by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tableSECTION_X.yColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when yo's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyoNull() {
                return this.IsNull(this.tableSECTION_X.yoColumn);
            }
            
            /// <summary>
            /// Clears yo by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyoNull() {
                this[this.tableSECTION_X.yoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when J's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_X.JColumn);
            }
            
            /// <summary>
            /// Clears J by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_X.JColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Cw's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_X.CwColumn);
            }
            
            /// <summary>
            /// Clears Cw by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_X.CwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when SA's cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_X.SAColumn);
            }
            
            /// <summary>
            /// Clears SA by writing DBNull. After this, reading SA throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_X.SAColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_ZRow : global::System.Data.DataRow {

			/// <summary>
			/// Holds the owning table, already cast to SECTION_ZDataTable. Every accessor below
			/// reads its DataColumn objects from it instead of casting Table on each call.
			/// </summary>
			private SECTION_ZDataTable tableSECTION_Z;

			/// <summary>
			/// The constructor needs a DataRowBuilder, which the owning DataTable supplies when it
			/// creates a row. New SECTION_ZRow objects therefore come from the table, not from
			/// outside code.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SECTION_ZRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The cast assumes the builder belongs to a SECTION_ZDataTable. A row built for
				// any other table type would fail here with InvalidCastException.
				this.tableSECTION_Z = ((SECTION_ZDataTable)(this.Table));
			}
			
			/// <summary>
			/// nID is an int column. Its getter unboxes without a try/catch, so a DBNull cell there
			/// surfaces as a plain InvalidCastException rather than a StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int nID {
				get {
					// The unboxing needs a boxed int exactly; any other boxed type in the cell
					// throws.
					return ((int)(this[this.tableSECTION_Z.nIDColumn]));
				}
				set {
					this[this.tableSECTION_Z.nIDColumn] = value;
				}
			}
			
			/// <summary>
			/// csNumero is the only string column of SECTION_ZRow. Its getter uses a reference
			/// cast, which rejects a DBNull cell because DBNull is not a string.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string csNumero {
				get {
					try {
						// An empty string is a real value: the cast succeeds and IscsNumeroNull
						// returns false for it. Only DBNull reaches the catch.
						return ((string)(this[this.tableSECTION_Z.csNumeroColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					// The setter accepts any string and stores it as given.
					this[this.tableSECTION_Z.csNumeroColumn] = value;
				}
			}
			
			/// <summary>
			/// T_SECTION is a byte column, limited to 0 through 255 like Groupe in SECTION_X.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public byte T_SECTION {
				get {
					try {
						// Unboxes a boxed byte. DBNull here throws and is rethrown below with the
						// column name.
						return ((byte)(this[this.tableSECTION_Z.T_SECTIONColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_SECTION\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.T_SECTIONColumn] = value;
				}
			}
			
			/// <summary>
			/// d in SECTION_Z reads dColumn of tableSECTION_Z. It shares only its name with
			/// SECTION_XRow.d, and writing one never changes the other.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float d {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.dColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.dColumn] = value;
				}
			}
			
			/// <summary>
			/// b reads and writes the bColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float b {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.bColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.bColumn] = value;
				}
			}
			
			/// <summary>
			/// t reads and writes the tColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float t {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.tColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.tColumn] = value;
				}
			}
			
			/// <summary>
			/// Dnom reads and writes the DnomColumn cell as a float. IsDnomNull guards reads of
			/// rows that may leave it empty.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Dnom {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.DnomColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.DnomColumn] = value;
				}
			}
			
			/// <summary>
			/// AIRE reads and writes the AIREColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float AIRE {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.AIREColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.AIREColumn] = value;
				}
			}
			
			/// <summary>
			/// Ix reads and writes the IxColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Ix {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.IxColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.IxColumn] = value;
				}
			}
			
			/// <summary>
			/// Sx reads and writes the SxColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Sx {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.SxColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.SxColumn] = value;
				}
			}
			
			/// <summary>
			/// rx reads and writes the rxColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float rx {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.rxColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.rxColumn] = value;
				}
			}
			
			/// <summary>
			/// Iy reads and writes the IyColumn cell as a float. SECTION_Z exposes both Ix and Iy,
			/// each on its own column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Iy {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.IyColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.IyColumn] = value;
				}
			}
			
			/// <summary>
			/// Sy reads and writes the SyColumn cell as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Sy {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.SyColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Sy\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.SyColumn] = value;
				}
			}
			
			/// <summary>
			/// ry reads and writes the ryColumn cell as a float, separately from rx.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float ry {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.ryColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ry\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.ryColumn] = value;
				}
			}
			
			/// <summary>
			/// J reads and writes the JColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float J {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.JColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.JColumn] = value;
				}
			}
			
			/// <summary>
			/// Cw reads and writes the CwColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Cw {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.CwColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.CwColumn] = value;
				}
			}
			
			/// <summary>
			/// SA reads and writes the SAColumn cell of SECTION_Z as a float.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float SA {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.SAColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.SAColumn] = value;
				}
			}
			
			/// <summary>
			/// Beta is read and written like the other float columns. To test it for DBNull before
			/// reading, call DataRow.IsNull with tableSECTION_Z.BetaColumn.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public float Beta {
				get {
					try {
						return ((float)(this[this.tableSECTION_Z.BetaColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Beta\' in table \'SECTION_Z\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSECTION_Z.BetaColumn] = value;
				}
			}
			
			/// <summary>
			/// Returns true when csNumero holds DBNull. An empty string returns false.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscsNumeroNull() {
				return this.IsNull(this.tableSECTION_Z.csNumeroColumn);
			}
			
			/// <summary>
			/// Stores DBNull in csNumero. This is different from assigning an empty string, which
			/// IscsNumeroNull does not treat as null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcsNumeroNull() {
				this[this.tableSECTION_Z.csNumeroColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when T_SECTION's cell of this SECTION_Z row is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_SECTIONNull() {
				return this.IsNull(this.tableSECTION_Z.T_SECTIONColumn);
			}
			
			/// <summary>
			/// Clears T_SECTION by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_SECTIONNull() {
				this[this.tableSECTION_Z.T_SECTIONColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when d's cell in SECTION_Z is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsdNull() {
				return this.IsNull(this.tableSECTION_Z.dColumn);
			}
			
			/// <summary>
			/// Clears d in SECTION_Z by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetdNull() {
				this[this.tableSECTION_Z.dColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when b's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsbNull() {
				return this.IsNull(this.tableSECTION_Z.bColumn);
			}
			
			/// <summary>
			/// Clears b by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetbNull() {
				this[this.tableSECTION_Z.bColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when t's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstNull() {
				return this.IsNull(this.tableSECTION_Z.tColumn);
			}
			
			/// <summary>
			/// Clears t by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettNull() {
				this[this.tableSECTION_Z.tColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when Dnom's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDnomNull() {
				return this.IsNull(this.tableSECTION_Z.DnomColumn);
			}
			
			/// <summary>
			/// Clears Dnom by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDnomNull() {
				this[this.tableSECTION_Z.DnomColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when AIRE's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAIRENull() {
				return this.IsNull(this.tableSECTION_Z.AIREColumn);
			}
			
			/// <summary>
			/// Clears AIRE by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAIRENull() {
				this[this.tableSECTION_Z.AIREColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when Ix's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsIxNull() {
				return this.IsNull(this.tableSECTION_Z.IxColumn);
			}
			
			/// <summary>
			/// Clears Ix by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetIxNull() {
				this[this.tableSECTION_Z.IxColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when Sx's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSxNull() {
				return this.IsNull(this.tableSECTION_Z.SxColumn);
			}
			
			/// <summary>
			/// Clears Sx by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSxNull() {
				this[this.tableSECTION_Z.SxColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when rx's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsrxNull() {
				return this.IsNull(this.tableSECTION_Z.rxColumn);
			}
			
			/// <summary>
			/// Clears rx by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetrxNull() {
				this[this.tableSECTION_Z.rxColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when Iy's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsIyNull() {
				return this.IsNull(this.tableSECTION_Z.IyColumn);
			}
			
			/// <summary>
			/// Clears Iy by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetIyNull() {
				this[this.tableSECTION_Z.IyColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when Sy's cell is DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSyNull() {
				return this.IsNull(this.tableSECTION_Z.SyColumn);
			}
			
			/// <summary>
			/// Clears Sy by writing DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSyNull() {
				this[this.tableSECTION_Z.SyColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Returns true when ry's cell is DBNull, meaning the ry getter would throw
			/// StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsryNull() {
				return this.IsNull(this.tableSECTION_Z.ryColumn);
			}
			
			/// <summary>
			/// Clears ry by writing DBNull. Assigning ry a float afterwards fills the cell again.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetryNull() {
				this[this.tableSECTION_Z.ryColumn] = global::System.Convert.DBNull;
			}
		}
	}
}

#pragma warning restore 1591
