/*
 * Gives typed access to single rows of three tables of VDBaseDataSet: SECTION_W, SECTION_WRF and
 * SECTION_V. Each row class holds a reference to its owning typed table and passes every read and
 * write through that table's column objects and the base DataRow indexer. The property getters
 * unbox the stored object to int, string, byte or float. For all getters except nID, a failed cast
 * is rethrown as a StrongTypingException, so callers test the matching IsXNull method before they
 * read a column that may be empty. Because the float and byte setters cannot carry null, the
 * SetXNull methods are how DBNull gets written into those columns.
 */
namespace LanteNor.ShapeConverter
{
    using System;
    using System.Data;
    using System.Xml.Schema;
    
    
    public partial class VDBaseDataSet : DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SECTION_WRow : DataRow {
            
            /// <summary>
            /// Asks the base DataRow.IsNull whether Rmin holds DBNull, using the column object from
            /// tableSECTION_W. This class uses that table reference for every lookup, so the check
            /// does not have to search the columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRminNull() {
                // Returns true only for DBNull. A stored 0 counts as a present value and gives
                // false.
                return this.IsNull(this.tableSECTION_W.RminColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull, which is the DBNull.Value singleton, into Rmin through the
            /// row indexer. Like any indexer write, it goes through the row's change path, and a
            /// column that does not allow DBNull rejects it with an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRminNull() {
                this[this.tableSECTION_W.RminColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Rmax has the same pair of methods as Rmin. The Is method only reads and the Set
            /// method only writes, and neither looks at the other. Calling SetRmaxNull on a column
            /// that already holds DBNull simply stores DBNull again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRmaxNull() {
                return this.IsNull(this.tableSECTION_W.RmaxColumn);
            }
            
            /// <summary>
            /// On a row that is attached to its table and Unchanged, this write moves the row to
            /// Modified. GetChanges and AcceptChanges then treat the cleared Rmax like any other
            /// edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRmaxNull() {
                this[this.tableSECTION_W.RmaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Read-only check of BT; it never changes the row or its RowState.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBTNull() {
                return this.IsNull(this.tableSECTION_W.BTColumn);
            }
            
            /// <summary>
            /// After SetBTNull, an immediate IsBTNull on the same row returns true, because both
            /// use the same column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBTNull() {
                this[this.tableSECTION_W.BTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// HW is checked through tableSECTION_W.HWColumn. Renaming the column in the schema
            /// therefore does not break this method, as long as the table still exposes HWColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWNull() {
                return this.IsNull(this.tableSECTION_W.HWColumn);
            }
            
            /// <summary>
            /// Clears HW only. The other columns of the row keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWNull() {
                this[this.tableSECTION_W.HWColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// k and k1 differ by one character, but each pair of methods is bound to its own
            /// column object. Mixing up the calls tests or clears a different column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tableSECTION_W.kColumn);
            }
            
            /// <summary>
            /// Stores DBNull in k and leaves k1 as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tableSECTION_W.kColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests k1 independently of k. Both can be null, both present, or one of each.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isk1Null() {
                return this.IsNull(this.tableSECTION_W.k1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setk1Null() {
                this[this.tableSECTION_W.k1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Dnom only within SECTION_W. The Dnom columns of SECTION_WRF and SECTION_V are
            /// separate columns on other tables and are not affected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDnomNull() {
                return this.IsNull(this.tableSECTION_W.DnomColumn);
            }
            
            /// <summary>
            /// Clearing Dnom here changes only this SECTION_W row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDnomNull() {
                this[this.tableSECTION_W.DnomColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests AIRE for DBNull. In this row class, a true result is the only sign that no
            /// value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_W.AIREColumn);
            }
            
            /// <summary>
            /// Writes DBNull into AIRE. If the column's schema forbids nulls, DataRow raises the
            /// error at this call, not later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_W.AIREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Ix, Sx, rx and Zx each have their own Is/Set pair. The order in which these calls
            /// are made does not matter, because each touches one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_W.IxColumn);
            }
            
            /// <summary>
            /// Clears Ix by writing DBNull.Value through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_W.IxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns whether Sx is DBNull. A float NaN stored in the column is a value, not
            /// DBNull, so it gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSxNull() {
                return this.IsNull(this.tableSECTION_W.SxColumn);
            }
            
            /// <summary>
            /// Clears Sx. Use this method, not a NaN, when the column should read as empty to the
            /// Is methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSxNull() {
                this[this.tableSECTION_W.SxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// rx is lower case while Rmin and Rmax start with a capital. The method names copy
            /// each column's case exactly, so IsrxNull is the correct spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrxNull() {
                return this.IsNull(this.tableSECTION_W.rxColumn);
            }
            
            /// <summary>
            /// Clears rx in this row only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrxNull() {
                this[this.tableSECTION_W.rxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Zx for DBNull through its column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZxNull() {
                return this.IsNull(this.tableSECTION_W.ZxColumn);
            }
            
            /// <summary>
            /// Clears Zx and raises the row's column-change notifications like any indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZxNull() {
                this[this.tableSECTION_W.ZxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Iy, Sy, ry and Zy follow the same Is/Set pairing as the matching x columns above.
            /// Each method is tied only to its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_W.IyColumn);
            }
            
            /// <summary>
            /// Clears Iy; Ix is untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_W.IyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Sy alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyNull() {
                return this.IsNull(this.tableSECTION_W.SyColumn);
            }
            
            /// <summary>
            /// Clears Sy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyNull() {
                this[this.tableSECTION_W.SyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like rx, ry keeps its lower-case name in the method name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tableSECTION_W.ryColumn);
            }
            
            /// <summary>
            /// Clears ry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tableSECTION_W.ryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Zy for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZyNull() {
                return this.IsNull(this.tableSECTION_W.ZyColumn);
            }
            
            /// <summary>
            /// Clears Zy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZyNull() {
                this[this.tableSECTION_W.ZyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// J is a one-letter column name, used here exactly as the column is named. The method
            /// reports DBNull only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_W.JColumn);
            }
            
            /// <summary>
            /// Clears J.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_W.JColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Cw for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_W.CwColumn);
            }
            
            /// <summary>
            /// Clears Cw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_W.CwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Wn and Sw are separate columns, each with its own pair of methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWnNull() {
                return this.IsNull(this.tableSECTION_W.WnColumn);
            }
            
            /// <summary>
            /// Clears Wn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWnNull() {
                this[this.tableSECTION_W.WnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Sw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSwNull() {
                return this.IsNull(this.tableSECTION_W.SwColumn);
            }
            
            /// <summary>
            /// Clears Sw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSwNull() {
                this[this.tableSECTION_W.SwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Qf and Qw are checked on separate column objects. A null in one says nothing about
            /// the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQfNull() {
                return this.IsNull(this.tableSECTION_W.QfColumn);
            }
            
            /// <summary>
            /// Clears Qf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQfNull() {
                this[this.tableSECTION_W.QfColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Qw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQwNull() {
                return this.IsNull(this.tableSECTION_W.QwColumn);
            }
            
            /// <summary>
            /// Clears Qw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQwNull() {
                this[this.tableSECTION_W.QwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests SA for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_W.SAColumn);
            }
            
            /// <summary>
            /// Clears SA.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_W.SAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Groupe and Use also exist in SECTION_WRF, where they are typed as byte. These
            /// methods act only on the SECTION_W columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupeNull() {
                return this.IsNull(this.tableSECTION_W.GroupeColumn);
            }
            
            /// <summary>
            /// Clears Groupe on this SECTION_W row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupeNull() {
                this[this.tableSECTION_W.GroupeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Use for DBNull on this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNull() {
                return this.IsNull(this.tableSECTION_W.UseColumn);
            }
            
            /// <summary>
            /// Clears Use. A row is still valid with Use empty unless the column's schema forbids
            /// DBNull, in which case this throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNull() {
                this[this.tableSECTION_W.UseColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_WRFRow : DataRow {
            /// <summary>
            /// Typed owner table. The constructor casts it once from DataRow.Table, and every
            /// accessor below then uses it to reach the column objects. A DataRow belongs to one
            /// table for its whole life, so the reference never needs refreshing.
            /// </summary>
            private SECTION_WRFDataTable tableSECTION_WRF;
            
            /// <summary>
            /// The constructor takes a DataRowBuilder, which DataTable supplies when it creates a
            /// row. Rows are therefore made through the table, not constructed freely, and internal
            /// keeps other assemblies from calling this constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_WRFRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder's table is not a
                // SECTION_WRFDataTable. This ties the row class to exactly that table type.
                this.tableSECTION_WRF = ((SECTION_WRFDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other getters in this class, nID has no try/catch. A DBNull there escapes
            /// as a bare InvalidCastException from unboxing to int, not as a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    // Unboxing to int succeeds only when the stored object is a boxed int.
                    return ((int)(this[this.tableSECTION_WRF.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_WRF.nIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String column. When the stored value is DBNull, the cast fails and the getter
            /// rethrows a StrongTypingException that names the column and table, with the original
            /// exception kept as InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        // Example: a row with csNumero set to DBNull. The cast
                        // (string)DBNull.Value throws, and the caller receives the message "The
                        // value for column 'csNumero' in table 'SECTION_WRF' is DBNull.".
                        return ((string)(this[this.tableSECTION_WRF.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the string through the indexer. Use SetcsNumeroNull to mark the
                    // column empty, so that IscsNumeroNull reports it.
                    this[this.tableSECTION_WRF.csNumeroColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte column, so values range from 0 to 255. A caller holding an int must cast it,
            /// and in the default unchecked context (byte)300 gives 44, because 300 − 256 = 44.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        // Unboxing to byte needs a boxed byte exactly. A DBNull in the column ends
                        // up as a StrongTypingException.
                        return ((byte)(this[this.tableSECTION_WRF.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.GroupeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same byte form as Groupe. Call IsUseNull before reading if the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_WRF.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.UseColumn] = value;
                }
            }
            
            /// <summary>
            /// Float column. A float keeps about seven significant digits, so assigning 1234567.89
            /// stores 1234567.875, the nearest float. A double value must be cast to float
            /// explicitly before it is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dnom {
                get {
                    try {
                        // Unboxing to float needs a boxed float exactly. DBNull makes this line
                        // throw, and the catch turns that into a StrongTypingException.
                        return ((float)(this[this.tableSECTION_WRF.DnomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.DnomColumn] = value;
                }
            }
            
            /// <summary>
            /// Lowercase single-letter column, read and written exactly like Dnom. Check IsdNull
            /// first when the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.dColumn] = value;
                }
            }

            /// <summary>
            /// Float access to b1. A read throws StrongTypingException when the column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.b1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b1\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.b1Column] = value;
                }
            }
            
            /// <summary>
            /// Float access to w. Assigning float.NaN stores a value, so IswNull still returns
            /// false afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float w {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.wColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'w\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.wColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to AIRE in SECTION_WRF. This column is separate from the AIRE columns
            /// of SECTION_W and SECTION_V.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.AIREColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to Ix. The getter returns a copy, so changing the returned value does
            /// not change the row until it is assigned back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.IxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to Iy. It works like Ix but through its own column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Iy {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.IyColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to J. A DBNull here gives an error message that names 'J' and
            /// 'SECTION_WRF'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float J {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'J\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.JColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to Cw. Each read goes through the indexer again, so it always reflects
            /// the row's latest write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Cw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.CwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cw\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.CwColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to SA. To clear it, call SetSANull; the float setter cannot express
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SA {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.SAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SA\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.SAColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to k. It is separate from k1, which has its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.kColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to k1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float k1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.k1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k1\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.k1Column] = value;
                }
            }

            /// <summary>
            /// Float access to Betx. A read throws StrongTypingException when the column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Betx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.BetxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Betx\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.BetxColumn] = value;
                }
            }

            /// <summary>
            /// Float access to b2. It is separate from b1, and each has its own null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.b2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b2\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.b2Column] = value;
                }
            }

            /// <summary>
            /// Float access to t1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.t1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t1\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.t1Column] = value;
                }
            }

            /// <summary>
            /// Float access to t2. It is separate from t1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.t2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t2\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.t2Column] = value;
                }
            }

            /// <summary>
            /// Float access to yt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float yt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.ytColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yt\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.ytColumn] = value;
                }
            }
            
            /// <summary>
            /// Float access to Yo. This is the last typed property of SECTION_WRF; its null helpers
            /// follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Yo {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_WRF.YoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Yo\' in table \'SECTION_WRF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_WRF.YoColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads csNumero's null state without throwing. This is the guard to use before the
            /// csNumero getter, which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsNumeroNull() {
                return this.IsNull(this.tableSECTION_WRF.csNumeroColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value into csNumero. Afterwards IscsNumeroNull returns true and the
            /// getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsNumeroNull() {
                this[this.tableSECTION_WRF.csNumeroColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the byte Groupe getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupeNull() {
                return this.IsNull(this.tableSECTION_WRF.GroupeColumn);
            }
            
            /// <summary>
            /// Clears Groupe. This is the only way shown here to empty a byte column, because the
            /// Groupe setter takes a non-nullable byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupeNull() {
                this[this.tableSECTION_WRF.GroupeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Use getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNull() {
                return this.IsNull(this.tableSECTION_WRF.UseColumn);
            }
            
            /// <summary>
            /// Clears Use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNull() {
                this[this.tableSECTION_WRF.UseColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for Dnom. It returns true only for DBNull, and a stored 0f gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDnomNull() {
                return this.IsNull(this.tableSECTION_WRF.DnomColumn);
            }
            
            /// <summary>
            /// Clears Dnom.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDnomNull() {
                this[this.tableSECTION_WRF.DnomColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for d.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tableSECTION_WRF.dColumn);
            }
            
            /// <summary>
            /// Clears d.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tableSECTION_WRF.dColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for b1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb1Null() {
                return this.IsNull(this.tableSECTION_WRF.b1Column);
            }
            
            /// <summary>
            /// Clears b1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb1Null() {
                this[this.tableSECTION_WRF.b1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for w.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswNull() {
                return this.IsNull(this.tableSECTION_WRF.wColumn);
            }
            
            /// <summary>
            /// Clears w.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwNull() {
                this[this.tableSECTION_WRF.wColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for AIRE in SECTION_WRF.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAIRENull() {
                return this.IsNull(this.tableSECTION_WRF.AIREColumn);
            }
            
            /// <summary>
            /// Clears AIRE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAIRENull() {
                this[this.tableSECTION_WRF.AIREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Ix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tableSECTION_WRF.IxColumn);
            }
            
            /// <summary>
            /// Clears Ix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tableSECTION_WRF.IxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Iy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tableSECTION_WRF.IyColumn);
            }
            
            /// <summary>
            /// Clears Iy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tableSECTION_WRF.IyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for J.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJNull() {
                return this.IsNull(this.tableSECTION_WRF.JColumn);
            }
            
            /// <summary>
            /// Clears J.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJNull() {
                this[this.tableSECTION_WRF.JColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Cw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCwNull() {
                return this.IsNull(this.tableSECTION_WRF.CwColumn);
            }
            
            /// <summary>
            /// Clears Cw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCwNull() {
                this[this.tableSECTION_WRF.CwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for SA.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSANull() {
                return this.IsNull(this.tableSECTION_WRF.SAColumn);
            }
            
            /// <summary>
            /// Clears SA.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSANull() {
                this[this.tableSECTION_WRF.SAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for k.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tableSECTION_WRF.kColumn);
            }
            
            /// <summary>
            /// Clears k and leaves k1 as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tableSECTION_WRF.kColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for k1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isk1Null() {
                return this.IsNull(this.tableSECTION_WRF.k1Column);
            }
            
            /// <summary>
            /// Clears k1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setk1Null() {
                this[this.tableSECTION_WRF.k1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Betx.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBetxNull() {
                return this.IsNull(this.tableSECTION_WRF.BetxColumn);
            }
            
            /// <summary>
            /// Clears Betx.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBetxNull() {
                this[this.tableSECTION_WRF.BetxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for b2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb2Null() {
                return this.IsNull(this.tableSECTION_WRF.b2Column);
            }
            
            /// <summary>
            /// Clears b2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb2Null() {
                this[this.tableSECTION_WRF.b2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for t1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ist1Null() {
                return this.IsNull(this.tableSECTION_WRF.t1Column);
            }
            
            /// <summary>
            /// Clears t1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sett1Null() {
                this[this.tableSECTION_WRF.t1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for t2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ist2Null() {
                return this.IsNull(this.tableSECTION_WRF.t2Column);
            }
            
            /// <summary>
            /// Clears t2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sett2Null() {
                this[this.tableSECTION_WRF.t2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for yt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsytNull() {
                return this.IsNull(this.tableSECTION_WRF.ytColumn);
            }
            
            /// <summary>
            /// Clears yt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetytNull() {
                this[this.tableSECTION_WRF.ytColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Yo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYoNull() {
                return this.IsNull(this.tableSECTION_WRF.YoColumn);
            }
            
            /// <summary>
            /// Clears Yo. Like the other Set methods, it marks an attached Unchanged row as
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYoNull() {
                this[this.tableSECTION_WRF.YoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_VRow : DataRow {
            /// <summary>
            /// Typed SECTION_V owner table, cast once in the constructor and used for every column
            /// lookup in this row class.
            /// </summary>
            private SECTION_VDataTable tableSECTION_V;
            
            /// <summary>
            /// Built from the DataRowBuilder that the table supplies. The cast fails with
            /// InvalidCastException unless the owning table is a SECTION_VDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_VRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_V = ((SECTION_VDataTable)(this.Table));
            }
            
            /// <summary>
            /// As in SECTION_WRF, nID is read with a bare int unbox. DBNull surfaces as
            /// InvalidCastException, not StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_V.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_V.nIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String access to csNumero of SECTION_V. When the column is DBNull, the error message
            /// names table 'SECTION_V'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_V.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.csNumeroColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte Groupe for SECTION_V, limited to 0 to 255 by its type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Groupe {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_V.GroupeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Groupe\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.GroupeColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte Use for SECTION_V. Reading it throws StrongTypingException when the column is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Use {
                get {
                    try {
                        return ((byte)(this[this.tableSECTION_V.UseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Use\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.UseColumn] = value;
                }
            }
            
            /// <summary>
            /// Float Dnom for SECTION_V, with the same seven-digit precision limit as the other
            /// float columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Dnom {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.DnomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dnom\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.DnomColumn] = value;
                }
            }
            
            /// <summary>
            /// Float d for SECTION_V.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float d {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.dColumn] = value;
                }
            }

            /// <summary>
            /// Float b1 for SECTION_V.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float b1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.b1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b1\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.b1Column] = value;
                }
            }
            
            /// <summary>
            /// Float t for SECTION_V. This single t column sits where SECTION_WRF has both t1 and
            /// t2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float t {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.tColumn] = value;
                }
            }
            
            /// <summary>
            /// Float AIRE for SECTION_V.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AIRE {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.AIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AIRE\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.AIREColumn] = value;
                }
            }
            
            /// <summary>
            /// Float Ix for SECTION_V.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ix {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.IxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float Sx for SECTION_V.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.SxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sx\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.SxColumn] = value;
                }
            }
            
            /// <summary>
            /// Float rx for SECTION_V. As with its other getters, a DBNull read is rethrown as a
            /// StrongTypingException that names the column and table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float rx {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_V.rxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rx\' in table \'SECTION_V\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_V.rxColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
