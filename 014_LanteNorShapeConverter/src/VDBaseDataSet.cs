#pragma warning disable 1591

namespace LanteNor.ShapeConverter {
    
    
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        public partial class SECTION_PLDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds the XML schema type for this table and, as a side effect, makes sure the
            /// dataset schema is registered in xs. The returned complex type holds a sequence of
            /// two wildcards and two fixed attributes. When xs has no schema under the dataset's
            /// target namespace, the dataset schema is added directly. Otherwise it is added only
            /// if none of the schemas already there passes the byte comparison below. The complex
            /// type is returned on both paths.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // The returned type defines no elements of its own; its content is the wildcard
                // sequence assembled next and its identity comes from the two fixed attributes.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance is created only to read its Namespace and its
                // serializable schema; nothing else of it is used afterward.
                VDBaseDataSet ds = new VDBaseDataSet();
                // The first wildcard accepts zero or more elements from the XML Schema namespace.
                // Setting MaxOccurs to decimal.MaxValue is how the schema object model expresses
                // unbounded.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates matching elements when a schema for them is known and
                // otherwise accepts them without validation.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace:
                // MinOccurs is 1 and MaxOccurs keeps its default of 1. In diffgram form the row
                // data is carried inside that element.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed attributes record the dataset namespace and the table type name in
                // the schema type; a document that gives either attribute a different value does
                // not conform to it.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // SECTION_PLDataTable is the value written here. The SECTION_S version of this
                // method writes SECTION_SDataTable, and that value is the only difference between
                // the two method bodies.
                attribute2.FixedValue = "SECTION_PLDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable yields the dataset schema as an XmlSchema object, and its
                // TargetNamespace is the key used to look for an existing copy in xs.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If xs has nothing for that namespace, the search is skipped and the schema is
                // added at the end. Otherwise each schema under the namespace is serialized and
                // compared with this one, so repeated calls for tables of the same dataset do not
                // keep adding copies that compare equal.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds the serialized new schema and is written once, while s2 is
                    // rewritten for each candidate in turn. The finally block closes both streams
                    // on every exit path, including the early return.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema registered under the same target namespace. A match
                        // leaves through the return inside the loop, and when no candidate
                        // matches, control falls through to xs.Add.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) empties s2 and moves its position back to 0, so a
                            // shorter candidate cannot leave bytes from the previous one behind.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // The byte-by-byte comparison runs only when both serializations have
                            // the same length, so a length difference rules a candidate out at
                            // once. Both positions are rewound because Write left them at the end
                            // of each stream.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty: the condition reads one byte from each
                                // stream per pass and stops at the end of s1 or at the first
                                // unequal pair. Example: for two 1200-byte serializations that
                                // first differ at the 37th byte, the pass that reads that byte
                                // leaves s1.Position at 37 and the loop stops.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is treated as a match, and the method
                                // returns without adding the schema. In the example above, 37 is
                                // not 1200, so the next candidate is tried.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs whether the method returns on a match, falls through to the add, or
                        // throws while writing a schema.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema is registered for the namespace or when no candidate
                // compared equal. XmlSchemaSet.Add then registers the dataset schema.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_SDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached references to this table's columns, one field per column name. InitClass
            /// assigns them while creating the columns, and InitVars reassigns them from the
            /// Columns collection after deserialization or cloning. The column properties return
            /// these fields unchanged.
            /// </summary>
            private global::System.Data.DataColumn columnnID;
            
            /// <summary>
            /// Holds string values; it is the only text column of this table.
            /// </summary>
            private global::System.Data.DataColumn columncsNumero;
            
            /// <summary>
            /// Created as a byte column, so only values from 0 to 255 can be stored in it.
            /// </summary>
            private global::System.Data.DataColumn columnT_SECTION;
            
            /// <summary>
            /// This field and every column field after it, up to columnSA, is created in InitClass
            /// as a float (System.Single) column.
            /// </summary>
            private global::System.Data.DataColumn columnd;
            
            private global::System.Data.DataColumn columnb;
            
            private global::System.Data.DataColumn columnt;
            
            private global::System.Data.DataColumn columnw;
            
            private global::System.Data.DataColumn columnRmin;
            
            private global::System.Data.DataColumn columnRmax;
            
            private global::System.Data.DataColumn columnBT;
            
            private global::System.Data.DataColumn columnHW;
            
            private global::System.Data.DataColumn columnk;
            
            private global::System.Data.DataColumn columnk1;
            
            private global::System.Data.DataColumn columnDnom;
            
            private global::System.Data.DataColumn columnAIRE;
            
            private global::System.Data.DataColumn columnIx;
            
            private global::System.Data.DataColumn columnSx;
            
            private global::System.Data.DataColumn columnrx;
            
            private global::System.Data.DataColumn columnZx;
            
            private global::System.Data.DataColumn columnIy;
            
            private global::System.Data.DataColumn columnSy;
            
            private global::System.Data.DataColumn columnry;
            
            private global::System.Data.DataColumn columnZy;
            
            private global::System.Data.DataColumn columnJ;
            
            private global::System.Data.DataColumn columnCw;
            
            private global::System.Data.DataColumn columnT1;
            
            private global::System.Data.DataColumn columnT2;
            
            private global::System.Data.DataColumn columnSlp;
            
            private global::System.Data.DataColumn columnSA;
            
            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until a handler is
            /// attached and becomes null again when the last handler is removed, which is why the
            /// On overrides test for null before invoking.
            /// </summary>
            private SECTION_SRowChangeEventHandler SECTION_SRowChangingEvent;

            private SECTION_SRowChangeEventHandler SECTION_SRowChangedEvent;

#pragma warning disable 1591
            /// <summary>
            /// The add and remove accessors run under MethodImplOptions.Synchronized, which locks
            /// on the table instance. Concurrent subscriptions therefore cannot lose a handler
            /// while Delegate.Combine builds the new invocation list.
            /// </summary>
            public event SECTION_SRowChangeEventHandler SECTION_SRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_SRowChangingEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Combine(this.SECTION_SRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // Delegate.Remove leaves the list unchanged when value was never attached. If
                    // the same handler was attached twice, it removes only the last occurrence.
                    this.SECTION_SRowChangingEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Remove(this.SECTION_SRowChangingEvent, value)));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanged after a change to a row has been applied.
            /// </summary>
            public event SECTION_SRowChangeEventHandler SECTION_SRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_SRowChangedEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Combine(this.SECTION_SRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_SRowChangedEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Remove(this.SECTION_SRowChangedEvent, value)));
                }
            }
            
            private SECTION_SRowChangeEventHandler SECTION_SRowDeletingEvent;

            private SECTION_SRowChangeEventHandler SECTION_SRowDeletedEvent;
            
            /// <summary>
            /// Raised from OnRowDeleting before a row is deleted; SECTION_SRowDeleted follows from
            /// OnRowDeleted once the deletion is done.
            /// </summary>
            public event SECTION_SRowChangeEventHandler SECTION_SRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_SRowDeletingEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Combine(this.SECTION_SRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_SRowDeletingEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Remove(this.SECTION_SRowDeletingEvent, value)));
                }
            }
            
            public event SECTION_SRowChangeEventHandler SECTION_SRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_SRowDeletedEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Combine(this.SECTION_SRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_SRowDeletedEvent = ((SECTION_SRowChangeEventHandler)(global::System.Delegate.Remove(this.SECTION_SRowDeletedEvent, value)));
                }
            }
            
            /// <summary>
            /// Creates an empty table named SECTION_S with all 29 columns and the nID primary key.
            /// BeginInit and EndInit bracket InitClass so the column and constraint setup counts as
            /// one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SECTION_SDataTable() {
                this.TableName = "SECTION_S";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing untyped table. CaseSensitive, Locale
            /// and Namespace are set only where the source table differs from its DataSet, so
            /// values it merely inherits stay unset here, while Prefix and MinimumCapacity are
            /// always copied. The source must belong to a DataSet, because table.DataSet is
            /// dereferenced without a check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SECTION_SDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names rather than by reference, so two
                // CultureInfo objects for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base serialization constructor restores columns, constraints and rows from info.
            /// InitVars then finds the restored columns by name; without that call every column
            /// property would return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SECTION_SDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property returns its cached field without any check. After InitVars a
            /// field is null if the table had no column with that name, because the
            /// DataColumnCollection name indexer returns null for an unknown name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nIDColumn {
                get {
                    return this.columnnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn csNumeroColumn {
                get {
                    return this.columncsNumero;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn T_SECTIONColumn {
                get {
                    return this.columnT_SECTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tColumn {
                get {
                    return this.columnt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn wColumn {
                get {
                    return this.columnw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RminColumn {
                get {
                    return this.columnRmin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RmaxColumn {
                get {
                    return this.columnRmax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BTColumn {
                get {
                    return this.columnBT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HWColumn {
                get {
                    return this.columnHW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn kColumn {
                get {
                    return this.columnk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn k1Column {
                get {
                    return this.columnk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DnomColumn {
                get {
                    return this.columnDnom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AIREColumn {
                get {
                    return this.columnAIRE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IxColumn {
                get {
                    return this.columnIx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SxColumn {
                get {
                    return this.columnSx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rxColumn {
                get {
                    return this.columnrx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ZxColumn {
                get {
                    return this.columnZx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SyColumn {
                get {
                    return this.columnSy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ZyColumn {
                get {
                    return this.columnZy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn JColumn {
                get {
                    return this.columnJ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CwColumn {
                get {
                    return this.columnCw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn T1Column {
                get {
                    return this.columnT1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn T2Column {
                get {
                    return this.columnT2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SlpColumn {
                get {
                    return this.columnSlp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }
            
            /// <summary>
            /// Counts every DataRow in Rows, including rows marked Deleted whose changes have not
            /// been accepted yet. Browsable(false) hides the property from design-time property
            /// grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index to SECTION_SRow; the cast holds because NewRowFromBuilder
            /// creates every row of this table as that type. An index outside 0 to Count - 1 throws
            /// from the Rows indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SECTION_SRow this[int index] {
                get {
                    return ((SECTION_SRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Attaches a row made by NewSECTION_SRow. Rows.Add checks the nID constraints at this
            /// point, so a missing or repeated nID throws here rather than when the fields were
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSECTION_SRow(SECTION_SRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call. The values go into ItemArray in the positional
            /// order of the columns created in InitClass, so the parameter list and that order must
            /// change together; otherwise values land in the wrong columns or fail type conversion.
            /// Example: calling this twice with nID 12 adds the first row, then the second Rows.Add
            /// throws ConstraintException and the table keeps one row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SECTION_SRow AddSECTION_SRow(int nID, string csNumero, byte T_SECTION, float d, float b, float t, float w, float Rmin, float Rmax, float BT, float HW, float k, float k1, float Dnom, float AIRE, float Ix, float Sx, float rx, float Zx, float Iy, float Sy, float ry, float Zy, float J, float Cw, float T1, float T2, float Slp, float SA) {
                SECTION_SRow rowSECTION_SRow = ((SECTION_SRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        T_SECTION,
                        d,
                        b,
                        t,
                        w,
                        Rmin,
                        Rmax,
                        BT,
                        HW,
                        k,
                        k1,
                        Dnom,
                        AIRE,
                        Ix,
                        Sx,
                        rx,
                        Zx,
                        Iy,
                        Sy,
                        ry,
                        Zy,
                        J,
                        Cw,
                        T1,
                        T2,
                        Slp,
                        SA};
                // Assigning ItemArray writes all 29 values at once to the detached row, and each
                // value must convert to its column's type.
                rowSECTION_SRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_SRow);
                return rowSECTION_SRow;
            }
            
            /// <summary>
            /// Searches through the primary key that InitClass declares on nID and returns null
            /// when no row has that nID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SECTION_SRow FindBynID(int nID) {
                return ((SECTION_SRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            /// <summary>
            /// Hands out the Rows enumerator itself, so a foreach over the table yields each row as
            /// an object, including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone obtains a table of this class through CreateInstance and copies the
            /// schema without rows. InitVars then rebinds the cached fields to the copy's own
            /// columns, so the copy's column properties return the copy's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                SECTION_SDataTable cln = ((SECTION_SDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base DataTable calls this when it needs a fresh table of the same class, as in
            /// Clone; creating a plain DataTable here would lose the typed members on the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_SDataTable();
            }

            /// <summary>
            /// Rebinds every cached field by name once the columns already exist. The names must
            /// match the ones given to the DataColumn constructors in InitClass; a misspelled name
            /// leaves its field null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnw = base.Columns["w"];
                this.columnRmin = base.Columns["Rmin"];
                this.columnRmax = base.Columns["Rmax"];
                this.columnBT = base.Columns["BT"];
                this.columnHW = base.Columns["HW"];
                this.columnk = base.Columns["k"];
                this.columnk1 = base.Columns["k1"];
                this.columnDnom = base.Columns["Dnom"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columnSx = base.Columns["Sx"];
                this.columnrx = base.Columns["rx"];
                this.columnZx = base.Columns["Zx"];
                this.columnIy = base.Columns["Iy"];
                this.columnSy = base.Columns["Sy"];
                this.columnry = base.Columns["ry"];
                this.columnZy = base.Columns["Zy"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnT1 = base.Columns["T1"];
                this.columnT2 = base.Columns["T2"];
                this.columnSlp = base.Columns["Slp"];
                this.columnSA = base.Columns["SA"];
            }
            
            /// <summary>
            /// Creates the 29 columns in the order nID, csNumero, T_SECTION, then the float columns
            /// d through SA, adding each to Columns right after creating it, and finally declares
            /// the nID key. That order fixes each column's ItemArray index used by AddSECTION_SRow.
            /// MappingType.Element makes each column serialize as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // The null expression argument means the column stores values rather than
                // computing them.
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnT_SECTION = new global::System.Data.DataColumn("T_SECTION", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_SECTION);
                this.columnd = new global::System.Data.DataColumn("d", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnb = new global::System.Data.DataColumn("b", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnt = new global::System.Data.DataColumn("t", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnw = new global::System.Data.DataColumn("w", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnw);
                this.columnRmin = new global::System.Data.DataColumn("Rmin", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRmin);
                this.columnRmax = new global::System.Data.DataColumn("Rmax", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRmax);
                this.columnBT = new global::System.Data.DataColumn("BT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBT);
                this.columnHW = new global::System.Data.DataColumn("HW", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW);
                this.columnk = new global::System.Data.DataColumn("k", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnk1 = new global::System.Data.DataColumn("k1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk1);
                this.columnDnom = new global::System.Data.DataColumn("Dnom", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDnom);
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnSx = new global::System.Data.DataColumn("Sx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSx);
                this.columnrx = new global::System.Data.DataColumn("rx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrx);
                this.columnZx = new global::System.Data.DataColumn("Zx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZx);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnSy = new global::System.Data.DataColumn("Sy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnZy = new global::System.Data.DataColumn("Zy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZy);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnT1 = new global::System.Data.DataColumn("T1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT1);
                this.columnT2 = new global::System.Data.DataColumn("T2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT2);
                this.columnSlp = new global::System.Data.DataColumn("Slp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlp);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                // The third argument, true, makes this unique constraint the table's primary key,
                // which is what FindBynID searches through.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                // nID must be set and distinct in each added row. A row without nID makes Rows.Add
                // throw NoNullAllowedException, and a repeated value throws ConstraintException.
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }
            
            /// <summary>
            /// Returns a detached row with every column at its default, which is DBNull for all
            /// columns here. nID must therefore be assigned before AddSECTION_SRow accepts the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SECTION_SRow NewSECTION_SRow() {
                return ((SECTION_SRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.NewRow calls this to build the row object, so every row created by this
            /// table is a SECTION_SRow. The casts in the indexer, FindBynID and the event overrides
            /// rely on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_SRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class this table uses, naming the same class that
            /// NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_SRow);
            }
            
            /// <summary>
            /// base.OnRowChanged raises the standard RowChanged event first. SECTION_SRowChanged is
            /// raised afterwards with the row cast to SECTION_SRow and the same DataRowAction, so
            /// untyped handlers run before typed ones. No event object is created when no typed
            /// handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SECTION_SRowChangedEvent != null)) {
                    this.SECTION_SRowChangedEvent(this, new SECTION_SRowChangeEvent(((SECTION_SRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed. Base handlers see it first, and an exception
            /// thrown by any handler propagates out of the call that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_SRowChangingEvent != null)) {
                    this.SECTION_SRowChangingEvent(this, new SECTION_SRowChangeEvent(((SECTION_SRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relays the deletion after it has happened. The row passed on is in the Deleted
            /// state, so reading its current column values throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SECTION_SRowDeletedEvent != null)) {
                    this.SECTION_SRowDeletedEvent(this, new SECTION_SRowChangeEvent(((SECTION_SRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Relays the notice before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SECTION_SRowDeletingEvent != null)) {
                    this.SECTION_SRowDeletingEvent(this, new SECTION_SRowChangeEvent(((SECTION_SRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once, like Delete followed by
            /// AcceptChanges on that row, so no Deleted row remains afterwards. row.Delete, by
            /// contrast, marks the row Deleted and keeps it until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSECTION_SRow(SECTION_SRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Uses the same schema construction and duplicate search as the method in
            /// SECTION_PLDataTable above; only the fixed tableTypeName value differs. The
            /// XmlSchemaProviderAttribute on this class names this method, so XML serialization
            /// calls it to get the table's schema type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                VDBaseDataSet ds = new VDBaseDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed type name written into the schema for this table.
                attribute2.FixedValue = "SECTION_SDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Compares the serialized dataset schema with each schema already registered for
                // the namespace, byte by byte, exactly as in the method above.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Adds the dataset schema when nothing in xs compared equal, then returns the
                // complex type.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_XDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column references for the SECTION_X table, one per column name, returned
            /// unchanged by the column properties. The table has 26 of these fields. Some names,
            /// such as nID, csNumero, d, AIRE and SA, also appear in SECTION_SDataTable, but each
            /// table holds its own DataColumn objects.
            /// </summary>
            private global::System.Data.DataColumn columnnID;
            
            private global::System.Data.DataColumn columncsNumero;
            
            private global::System.Data.DataColumn columnT_SECTION;
            
            private global::System.Data.DataColumn columnAire_Simple;
            
            private global::System.Data.DataColumn columnIy_Simple;
            
            private global::System.Data.DataColumn columnx_Simple;
            
            private global::System.Data.DataColumn columnGroupe;
            
            private global::System.Data.DataColumn columnUse;
            
            private global::System.Data.DataColumn columnd;
            
            private global::System.Data.DataColumn columnb;
            
            private global::System.Data.DataColumn columnt;
            
            private global::System.Data.DataColumn columnRR;
            
            private global::System.Data.DataColumn columnRyp;
            
            private global::System.Data.DataColumn columnBT;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnk;
            
            private global::System.Data.DataColumn columnTanA;
            
            private global::System.Data.DataColumn columnAIRE;
            
            private global::System.Data.DataColumn columnIx;
            
            private global::System.Data.DataColumn columnSx;
            
            private global::System.Data.DataColumn columnrx;
            
            private global::System.Data.DataColumn columny;
            
            private global::System.Data.DataColumn columnyo;
            
            private global::System.Data.DataColumn columnJ;
            
            private global::System.Data.DataColumn columnCw;
            
            private global::System.Data.DataColumn columnSA;

            /// <summary>
            /// Backing delegates for this table's typed row events; each starts out null until a
            /// handler is attached.
            /// </summary>
            private SECTION_XRowChangeEventHandler SECTION_XRowChangingEvent;

            private SECTION_XRowChangeEventHandler SECTION_XRowChangedEvent;
            
            private SECTION_XRowChangeEventHandler SECTION_XRowDeletingEvent;

            private SECTION_XRowChangeEventHandler SECTION_XRowDeletedEvent;
            
            /// <summary>
            /// Creates an empty table named SECTION_X, with its columns and constraints set up by
            /// InitClass between BeginInit and EndInit, as in SECTION_SDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SECTION_XDataTable() {
                this.TableName = "SECTION_X";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies CaseSensitive, Locale and Namespace from the source table only where they
            /// differ from its DataSet's values, then copies Prefix and MinimumCapacity. The source
            /// table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SECTION_XDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Restores columns and rows through the base serialization constructor, after which
            /// InitVars rebinds the cached column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SECTION_XDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached nID column, which stays null until InitClass or InitVars has
            /// assigned it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nIDColumn {
                get {
                    return this.columnnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn csNumeroColumn {
                get {
                    return this.columncsNumero;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn T_SECTIONColumn {
                get {
                    return this.columnT_SECTION;
                }
            }
            
            /// <summary>
            /// Aire_Simple, Iy_Simple and x_Simple have no counterpart among the columns of
            /// SECTION_SDataTable; like the other properties, they only return the cached field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Aire_SimpleColumn {
                get {
                    return this.columnAire_Simple;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Iy_SimpleColumn {
                get {
                    return this.columnIy_Simple;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn x_SimpleColumn {
                get {
                    return this.columnx_Simple;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn GroupeColumn {
                get {
                    return this.columnGroupe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UseColumn {
                get {
                    return this.columnUse;
                }
            }
            
            /// <summary>
            /// The d column here is a separate DataColumn object from the d column of
            /// SECTION_SDataTable, even though both tables use the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
        }
    }
}

#pragma warning restore 1591
