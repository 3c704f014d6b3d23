/*
 * Two typed tables of the VDBaseDataSet are defined here: the column setup, row events and XML
 * schema method of SECTION_WDataTable, and all of SECTION_WRFDataTable. Each table builds its
 * columns once in InitClass and puts a unique primary-key constraint on the int column nID. The
 * private column fields are filled either by InitClass or, when the columns already exist, by
 * InitVars looking each one up by name. New rows go through NewRow into NewRowFromBuilder, which
 * yields the table's own row class. The base row-change hooks are overridden to re-raise each
 * change as a typed event.
 */
namespace LanteNor.ShapeConverter {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SECTION_WDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Refills the cached column fields from columns the base table already holds, for
            /// example after it has been rebuilt from serialized data. Each name must match the one
            /// given in InitClass exactly; a name that is not found leaves its field null, and that
            /// column's accessor then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                this.columnWn = base.Columns["Wn"];
                this.columnSw = base.Columns["Sw"];
                this.columnQf = base.Columns["Qf"];
                this.columnQw = base.Columns["Qw"];
                this.columnSA = base.Columns["SA"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
            }
            
            /// <summary>
            /// Creates the 32 columns in a fixed order, adds them, then adds the key constraint.
            /// The order is the positional layout of every row's ItemArray. nID is int, csNumero is
            /// string, T_SECTION, Groupe and Use are byte, and the other 27 columns are float.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column read and write as a child element in XML,
                // not as an attribute.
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
                this.columnWn = new global::System.Data.DataColumn("Wn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWn);
                this.columnSw = new global::System.Data.DataColumn("Sw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSw);
                this.columnQf = new global::System.Data.DataColumn("Qf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQf);
                this.columnQw = new global::System.Data.DataColumn("Qw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQw);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.columnGroupe = new global::System.Data.DataColumn("Groupe", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupe);
                this.columnUse = new global::System.Data.DataColumn("Use", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUse);
                // The final true argument makes this UniqueConstraint the table's primary key,
                // which Rows.Find relies on when looking rows up by nID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                // Together with the constraint, nID must be present and distinct in every row, so
                // adding a row with an nID that is already used or missing fails.
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }

            /// <summary>
            /// Creates a detached row with this table's columns and casts it to the typed row; it
            /// is not in Rows until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRow NewSECTION_WRow() {
                return ((SECTION_WRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base table whenever it creates a row, so every row in this table is a
            /// SECTION_WRow and the casts in the event overrides and accessors hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_WRow(builder);
            }
            
            /// <summary>
            /// Gives the base table the typed row class it uses when creating rows or arrays of
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_WRow);
            }
            
            /// <summary>
            /// Runs the base handling first, which raises the untyped RowChanged event, and then
            /// raises the typed event with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips building the event object when nobody is subscribed.
                if ((this.SECTION_WRowChanged != null)) {
                    this.SECTION_WRowChanged(this, new SECTION_WRowChangeEvent(((SECTION_WRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern as OnRowChanged, but for the event raised before a change is applied to
            /// the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_WRowChanging != null)) {
                    this.SECTION_WRowChanging(this, new SECTION_WRowChangeEvent(((SECTION_WRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Re-raises the notification that follows a row deletion as the typed
            /// SECTION_WRowDeleted event, after the base handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SECTION_WRowDeleted != null)) {
                    this.SECTION_WRowDeleted(this, new SECTION_WRowChangeEvent(((SECTION_WRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Re-raises the notification that precedes a row deletion as the typed
            /// SECTION_WRowDeleting event, after the base handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SECTION_WRowDeleting != null)) {
                    this.SECTION_WRowDeleting(this, new SECTION_WRowChangeEvent(((SECTION_WRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove removes the row from the collection outright instead of leaving it
            /// marked Deleted, so it does not show up as a pending deletion in change tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSECTION_WRow(SECTION_WRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the XML schema type for this table when it is serialized. It describes the
            /// content loosely and makes sure the whole dataset's schema is in the given set,
            /// adding it only when no matching copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // This new dataset is used only to read its Namespace and its serializable schema.
                VDBaseDataSet ds = new VDBaseDataSet();
                // The first wildcard allows any number of elements (zero up to unbounded) from the
                // XML Schema namespace, with lax validation.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard needs at least one element from the DataSet diffgram
                // namespace. MaxOccurs is left at its default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes carry the dataset namespace and the table class name, so
                // the reader can tell which typed table the content is for.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SECTION_WDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The serializable schema of the whole dataset is what ends up in the set, not a
                // per-table schema.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When the set already has schemas under the same target namespace, each is
                // compared with this one before anything is added, so the same schema is not
                // registered twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds this dataset's serialized schema, written once. s2 is reused for
                    // each candidate schema.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) clears the previous candidate's bytes before this one
                            // is written, so the byte comparison never sees stale data.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates of the same serialized length are compared byte by
                            // byte; with lengths 900 and 912, for example, the candidate is
                            // skipped at once.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step and stops at the first pair of
                                // unequal bytes. With two 100-byte streams that differ first at
                                // byte 40, the loop exits with s1.Position at 40, not at 100.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Once s1 has been read to its end, the existing schema is taken
                                // as a match and the type is returned without adding to the set.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed whether the method returns early from
                        // inside the loop or carries on.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate matched or the namespace was not in the set yet, so
                // the dataset schema is added before the type is returned.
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
        public partial class SECTION_WRFDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached references to the 22 columns, filled by InitClass or InitVars and handed out
            /// by the column accessors, so code need not look columns up by name.
            /// </summary>
            private global::System.Data.DataColumn columnnID;
            private global::System.Data.DataColumn columncsNumero;
            private global::System.Data.DataColumn columnGroupe;
            private global::System.Data.DataColumn columnUse;
            private global::System.Data.DataColumn columnDnom;
            private global::System.Data.DataColumn columnd;
            private global::System.Data.DataColumn columnb1;
            private global::System.Data.DataColumn columnw;
            private global::System.Data.DataColumn columnAIRE;
            private global::System.Data.DataColumn columnIx;
            private global::System.Data.DataColumn columnIy;
            private global::System.Data.DataColumn columnJ;
            private global::System.Data.DataColumn columnCw;
            private global::System.Data.DataColumn columnSA;
            private global::System.Data.DataColumn columnk;
            private global::System.Data.DataColumn columnk1;
            private global::System.Data.DataColumn columnBetx;
            private global::System.Data.DataColumn columnb2;
            private global::System.Data.DataColumn columnt1;
            private global::System.Data.DataColumn columnt2;
            private global::System.Data.DataColumn columnyt;
            private global::System.Data.DataColumn columnYo;
            /// <summary>
            /// Builds a standalone table named SECTION_WRF with its full set of columns and its key
            /// constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFDataTable() {
                this.TableName = "SECTION_WRF";
                // BeginInit and EndInit around InitClass mark the column and constraint setup as a
                // single initialization of the table.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Takes over the name, prefix, minimum capacity and, where they differ from the owning
            /// dataset, the case sensitivity, locale and namespace of an existing table. No columns
            /// are created here, so the column fields stay unset until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_WRFDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table must belong to a DataSet, because table.DataSet is read here. Settings
                // equal to the dataset's are not copied, so the new table keeps following the
                // dataset for them.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string names, such as "fr-CA" against
                // "en-US", and the table's locale is copied only when they differ.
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
            /// Used when the table is deserialized: the base constructor restores the columns and
            /// rows from the SerializationInfo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_WRFDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The columns already exist at this point, so they are found by name instead of
                // being created again; without this call every column accessor would return null.
                this.InitVars();
            }
            
            /// <summary>
            /// Each column accessor returns the cached DataColumn so callers can read column
            /// metadata or index rows by column without a lookup by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nIDColumn {
                get {
                    return this.columnnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn csNumeroColumn {
                get {
                    return this.columncsNumero;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupeColumn {
                get {
                    return this.columnGroupe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseColumn {
                get {
                    return this.columnUse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DnomColumn {
                get {
                    return this.columnDnom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b1Column {
                get {
                    return this.columnb1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wColumn {
                get {
                    return this.columnw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AIREColumn {
                get {
                    return this.columnAIRE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IxColumn {
                get {
                    return this.columnIx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JColumn {
                get {
                    return this.columnJ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CwColumn {
                get {
                    return this.columnCw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kColumn {
                get {
                    return this.columnk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k1Column {
                get {
                    return this.columnk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BetxColumn {
                get {
                    return this.columnBetx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b2Column {
                get {
                    return this.columnb2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn t1Column {
                get {
                    return this.columnt1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn t2Column {
                get {
                    return this.columnt2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ytColumn {
                get {
                    return this.columnyt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YoColumn {
                get {
                    return this.columnYo;
                }
            }
            
            /// <summary>
            /// Returns Rows.Count, which also counts rows marked Deleted that have not yet been
            /// accepted. Browsable(false) keeps the property out of designer property lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes by position in Rows, not by nID: this[0] is the first row even if its nID is
            /// 17. An index out of range throws, and the cast holds because every row is a
            /// SECTION_WRFRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFRow this[int index] {
                get {
                    return ((SECTION_WRFRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four typed events are raised from the row-change overrides further down, each
            /// after the matching base event.
            /// </summary>
            public event SECTION_WRFRowChangeEventHandler SECTION_WRFRowChanging;
            
            public event SECTION_WRFRowChangeEventHandler SECTION_WRFRowChanged;
            
            public event SECTION_WRFRowChangeEventHandler SECTION_WRFRowDeleting;
            
            public event SECTION_WRFRowChangeEventHandler SECTION_WRFRowDeleted;
            /// <summary>
            /// Adds a row already created with NewSECTION_WRFRow; the nID key constraint is checked
            /// as it goes in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_WRFRow(SECTION_WRFRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. The parameters follow the same order as
            /// the columns created in InitClass, from nID through Yo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFRow AddSECTION_WRFRow(int nID, string csNumero, byte Groupe, byte Use, float Dnom, float d, float b1, float w, float AIRE, float Ix, float Iy, float J, float Cw, float SA, float k, float k1, float Betx, float b2, float t1, float t2, float yt, float Yo) {
                SECTION_WRFRow rowSECTION_WRFRow = ((SECTION_WRFRow)(this.NewRow()));
                // The values are placed by position, so the array order must stay the same as the
                // column order: nID goes to column 0, csNumero to column 1, and so on up to Yo in
                // column 21.
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        Groupe,
                        Use,
                        Dnom,
                        d,
                        b1,
                        w,
                        AIRE,
                        Ix,
                        Iy,
                        J,
                        Cw,
                        SA,
                        k,
                        k1,
                        Betx,
                        b2,
                        t1,
                        t2,
                        yt,
                        Yo};
                // Setting ItemArray converts and stores each value into the column at the same
                // position; a value that cannot be converted to the column's type throws before
                // the row is added.
                rowSECTION_WRFRow.ItemArray = columnValuesArray;
                // Adding checks the nID constraint, so a second row with the same nID throws here
                // and the table is left unchanged.
                this.Rows.Add(rowSECTION_WRFRow);
                return rowSECTION_WRFRow;
            }
            
            /// <summary>
            /// Looks the row up through the primary key set by the constraint in InitClass. It
            /// returns null when no row has that nID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFRow FindBynID(int nID) {
                return ((SECTION_WRFRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            /// <summary>
            /// Enumerates Rows directly, so each item is a DataRow that can be cast to
            /// SECTION_WRFRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the table structure without its rows. The copy is created through
            /// CreateInstance and its column fields are then refreshed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_WRFDataTable cln = ((SECTION_WRFDataTable)(base.Clone()));
                // Reads the column fields by name from the clone's own Columns collection, so the
                // accessors on the copy refer to the copy's columns.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone create a SECTION_WRFDataTable instead of a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_WRFDataTable();
            }
            
            /// <summary>
            /// Binds the 22 cached column fields by name to columns the table already holds. This
            /// is used after deserialization and Clone, when InitClass does not run on the existing
            /// columns. A name missing from Columns leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
                this.columnDnom = base.Columns["Dnom"];
                this.columnd = base.Columns["d"];
                this.columnb1 = base.Columns["b1"];
                this.columnw = base.Columns["w"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columnIy = base.Columns["Iy"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnSA = base.Columns["SA"];
                this.columnk = base.Columns["k"];
                this.columnk1 = base.Columns["k1"];
                this.columnBetx = base.Columns["Betx"];
                this.columnb2 = base.Columns["b2"];
                this.columnt1 = base.Columns["t1"];
                this.columnt2 = base.Columns["t2"];
                this.columnyt = base.Columns["yt"];
                this.columnYo = base.Columns["Yo"];
            }
            
            /// <summary>
            /// Creates the 22 columns in a fixed order that AddSECTION_WRFRow's value array relies
            /// on. nID is int, csNumero is string, Groupe and Use are byte, and the other 18
            /// columns are float. The nID key constraint is added last.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnGroupe = new global::System.Data.DataColumn("Groupe", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupe);
                this.columnUse = new global::System.Data.DataColumn("Use", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUse);
                this.columnDnom = new global::System.Data.DataColumn("Dnom", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDnom);
                this.columnd = new global::System.Data.DataColumn("d", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnb1 = new global::System.Data.DataColumn("b1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb1);
                this.columnw = new global::System.Data.DataColumn("w", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnw);
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.columnk = new global::System.Data.DataColumn("k", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnk1 = new global::System.Data.DataColumn("k1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk1);
                this.columnBetx = new global::System.Data.DataColumn("Betx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBetx);
                this.columnb2 = new global::System.Data.DataColumn("b2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb2);
                this.columnt1 = new global::System.Data.DataColumn("t1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt1);
                this.columnt2 = new global::System.Data.DataColumn("t2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt2);
                this.columnyt = new global::System.Data.DataColumn("yt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyt);
                this.columnYo = new global::System.Data.DataColumn("Yo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYo);
                // As in SECTION_WDataTable, the true argument makes nID the primary key, which
                // FindBynID needs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                // nID may not be null and must be distinct in every row, so it can serve as the
                // lookup key.
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }
            
            /// <summary>
            /// Returns a detached typed row with this table's columns; it only joins the table when
            /// it is passed to AddSECTION_WRFRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFRow NewSECTION_WRFRow() {
                return ((SECTION_WRFRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base table for every new row, which is why all rows here can be cast
            /// to SECTION_WRFRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_WRFRow(builder);
            }
            
            /// <summary>
            /// Gives the base table the typed row class it uses when creating rows or arrays of
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_WRFRow);
            }
            
            /// <summary>
            /// After the base RowChanged handling, re-raises the change as SECTION_WRFRowChanged
            /// with the same row and action, and only when there is a subscriber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SECTION_WRFRowChanged != null)) {
                    this.SECTION_WRFRowChanged(this, new SECTION_WRFRowChangeEvent(((SECTION_WRFRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After the base RowChanging handling, re-raises the change as SECTION_WRFRowChanging,
            /// before the change is applied to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_WRFRowChanging != null)) {
                    this.SECTION_WRFRowChanging(this, new SECTION_WRFRowChangeEvent(((SECTION_WRFRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises SECTION_WRFRowDeleted, after the base handling, for a deletion that has just
            /// taken place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SECTION_WRFRowDeleted != null)) {
                    this.SECTION_WRFRowDeleted(this, new SECTION_WRFRowChangeEvent(((SECTION_WRFRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises SECTION_WRFRowDeleting, after the base handling, for a deletion that is about
            /// to take place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SECTION_WRFRowDeleting != null)) {
                    this.SECTION_WRFRowDeleting(this, new SECTION_WRFRowChangeEvent(((SECTION_WRFRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows entirely instead of marking it Deleted, so it will not be
            /// reported as a pending deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSECTION_WRFRow(SECTION_WRFRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
