namespace LanteNor.ShapeConverter {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_AASHTODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;
            
            private global::System.Data.DataColumn columncsNumero;
            
            private global::System.Data.DataColumn columnfd;

            private global::System.Data.DataColumn columnfbb;

            private global::System.Data.DataColumn columnftb;

            private global::System.Data.DataColumn columnfbt;

            private global::System.Data.DataColumn columnftt;

            private global::System.Data.DataColumn columnfbf1;

            private global::System.Data.DataColumn columnfh1;

            private global::System.Data.DataColumn columnfbf2;

            private global::System.Data.DataColumn columnfh2;

            private global::System.Data.DataColumn columnfbf3;

            private global::System.Data.DataColumn columnfh3;

            private global::System.Data.DataColumn columnfw;

            private global::System.Data.DataColumn columnfhw;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTODataTable() {
                this.TableName = "SECTION_AASHTO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_AASHTODataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_AASHTODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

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
            public global::System.Data.DataColumn fdColumn {
                get {
                    return this.columnfd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fbbColumn {
                get {
                    return this.columnfbb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ftbColumn {
                get {
                    return this.columnftb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fbtColumn {
                get {
                    return this.columnfbt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fttColumn {
                get {
                    return this.columnftt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fbf1Column {
                get {
                    return this.columnfbf1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fh1Column {
                get {
                    return this.columnfh1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fbf2Column {
                get {
                    return this.columnfbf2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fh2Column {
                get {
                    return this.columnfh2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fbf3Column {
                get {
                    return this.columnfbf3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fh3Column {
                get {
                    return this.columnfh3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fwColumn {
                get {
                    return this.columnfw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fhwColumn {
                get {
                    return this.columnfhw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTORow this[int index] {
                get {
                    return ((SECTION_AASHTORow)(this.Rows[index]));
                }
            }
            
            public event SECTION_AASHTORowChangeEventHandler SECTION_AASHTORowChanging;
            
            public event SECTION_AASHTORowChangeEventHandler SECTION_AASHTORowChanged;
            
            public event SECTION_AASHTORowChangeEventHandler SECTION_AASHTORowDeleting;
            
            public event SECTION_AASHTORowChangeEventHandler SECTION_AASHTORowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_AASHTORow(SECTION_AASHTORow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTORow AddSECTION_AASHTORow(int nID, string csNumero, 
                    float fd, float fbb, float ftb, float fbt, float ftt, float fbf1, float fh1, float fbf2, float fh2, float fbf3, float fh3, float fw, float fhw) {
                SECTION_AASHTORow rowSECTION_AASHTORow = ((SECTION_AASHTORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        fd,
                        fbb,
                        ftb,
                        fbt,
                        ftt,
                        fbf1,
                        fh1,
                        fbf2,
                        fh2,
                        fbf3,
                        fh3,
                        fw,
                        fhw};
                rowSECTION_AASHTORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_AASHTORow);
                return rowSECTION_AASHTORow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTORow FindBynID(int nID) {
                return ((SECTION_AASHTORow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_AASHTODataTable cln = ((SECTION_AASHTODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_AASHTODataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnfd = base.Columns["fd"];
                this.columnfbb = base.Columns["fbb"];
                this.columnftb = base.Columns["ftb"];
                this.columnfbt = base.Columns["fbt"];
                this.columnftt = base.Columns["ftt"];
                this.columnfbf1 = base.Columns["fbf1"];
                this.columnfh1 = base.Columns["fh1"];
                this.columnfbf2 = base.Columns["fbf2"];
                this.columnfh2 = base.Columns["fh2"];
                this.columnfbf3 = base.Columns["fbf3"];
                this.columnfh3 = base.Columns["fh3"];
                this.columnfw = base.Columns["fw"];
                this.columnfhw = base.Columns["fhw"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnfd = new global::System.Data.DataColumn("fd", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfd);
                this.columnfbb = new global::System.Data.DataColumn("fbb", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfbb);
                this.columnftb = new global::System.Data.DataColumn("ftb", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnftb);
                this.columnfbt = new global::System.Data.DataColumn("fbt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfbt);
                this.columnftt = new global::System.Data.DataColumn("ftt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnftt);
                this.columnfbf1 = new global::System.Data.DataColumn("fbf1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfbf1);
                this.columnfh1 = new global::System.Data.DataColumn("fh1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfh1);
                this.columnfbf2 = new global::System.Data.DataColumn("fbf2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfbf2);
                this.columnfh2 = new global::System.Data.DataColumn("fh2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfh2);
                this.columnfbf3 = new global::System.Data.DataColumn("fbf3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfbf3);
                this.columnfh3 = new global::System.Data.DataColumn("fh3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfh3);
                this.columnfw = new global::System.Data.DataColumn("fw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfw);
                this.columnfhw = new global::System.Data.DataColumn("fhw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfhw);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTORow NewSECTION_AASHTORow() {
                return ((SECTION_AASHTORow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_AASHTORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_AASHTORow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SECTION_AASHTORowChanged != null)) {
                    this.SECTION_AASHTORowChanged(this, new SECTION_AASHTORowChangeEvent(((SECTION_AASHTORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_AASHTORowChanging != null)) {
                    this.SECTION_AASHTORowChanging(this, new SECTION_AASHTORowChangeEvent(((SECTION_AASHTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SECTION_AASHTORowDeleted != null)) {
                    this.SECTION_AASHTORowDeleted(this, new SECTION_AASHTORowChangeEvent(((SECTION_AASHTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SECTION_AASHTORowDeleting != null)) {
                    this.SECTION_AASHTORowDeleting(this, new SECTION_AASHTORowChangeEvent(((SECTION_AASHTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSECTION_AASHTORow(SECTION_AASHTORow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "SECTION_AASHTODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_WDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnID;
            
            private global::System.Data.DataColumn columncsNumero;
            
            private global::System.Data.DataColumn columnT_SECTION;
            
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
            
            private global::System.Data.DataColumn columnWn;
            
            private global::System.Data.DataColumn columnSw;
            
            private global::System.Data.DataColumn columnQf;
            
            private global::System.Data.DataColumn columnQw;
            
            private global::System.Data.DataColumn columnSA;
            
            private global::System.Data.DataColumn columnGroupe;
            
            private global::System.Data.DataColumn columnUse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WDataTable() {
                this.TableName = "SECTION_W";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_WDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_WDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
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
            public global::System.Data.DataColumn T_SECTIONColumn {
                get {
                    return this.columnT_SECTION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tColumn {
                get {
                    return this.columnt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wColumn {
                get {
                    return this.columnw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RminColumn {
                get {
                    return this.columnRmin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RmaxColumn {
                get {
                    return this.columnRmax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BTColumn {
                get {
                    return this.columnBT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWColumn {
                get {
                    return this.columnHW;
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
            public global::System.Data.DataColumn DnomColumn {
                get {
                    return this.columnDnom;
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
            public global::System.Data.DataColumn SxColumn {
                get {
                    return this.columnSx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rxColumn {
                get {
                    return this.columnrx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZxColumn {
                get {
                    return this.columnZx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyColumn {
                get {
                    return this.columnSy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZyColumn {
                get {
                    return this.columnZy;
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
            public global::System.Data.DataColumn WnColumn {
                get {
                    return this.columnWn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwColumn {
                get {
                    return this.columnSw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QfColumn {
                get {
                    return this.columnQf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QwColumn {
                get {
                    return this.columnQw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRow this[int index] {
                get {
                    return ((SECTION_WRow)(this.Rows[index]));
                }
            }
            
            public event SECTION_WRowChangeEventHandler SECTION_WRowChanging;
            
            public event SECTION_WRowChangeEventHandler SECTION_WRowChanged;
            
            public event SECTION_WRowChangeEventHandler SECTION_WRowDeleting;
            
            public event SECTION_WRowChangeEventHandler SECTION_WRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_WRow(SECTION_WRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRow AddSECTION_WRow(int nID, string csNumero, byte T_SECTION, float d, 
                    float b, float t, float w, float Rmin, float Rmax, float BT, float HW, float k, float k1, float Dnom, float AIRE, float Ix, float Sx, float rx, float Zx, float Iy, 
                    float Sy, float ry, float Zy, float J, float Cw, float Wn, float Sw, float Qf, float Qw, float SA, byte Groupe, 
                    byte Use) {
                SECTION_WRow rowSECTION_WRow = ((SECTION_WRow)(this.NewRow()));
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
                        Wn,
                        Sw,
                        Qf,
                        Qw,
                        SA,
                        Groupe,
                        Use};
                rowSECTION_WRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_WRow);
                return rowSECTION_WRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRow FindBynID(int nID) {
                return ((SECTION_WRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_WDataTable cln = ((SECTION_WDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_WDataTable();
            }
        }
    }
}
