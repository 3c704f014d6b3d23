#pragma warning disable 1591

namespace LanteNor.ShapeConverter {
    
    
    public partial class VDBaseDataSet : global::System.Data.DataSet {

        public partial class SECTION_XDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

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
            public global::System.Data.DataColumn RRColumn {
                get {
                    return this.columnRR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RypColumn {
                get {
                    return this.columnRyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BTColumn {
                get {
                    return this.columnBT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kColumn {
                get {
                    return this.columnk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TanAColumn {
                get {
                    return this.columnTanA;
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
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yoColumn {
                get {
                    return this.columnyo;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_XRow this[int index] {
                get {
                    return ((SECTION_XRow)(this.Rows[index]));
                }
            }
            
            public event SECTION_XRowChangeEventHandler SECTION_XRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_XRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_XRowChangingEvent -= value;
                }
            }
            
            public event SECTION_XRowChangeEventHandler SECTION_XRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_XRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_XRowChangedEvent -= value;
                }
            }
            
            public event SECTION_XRowChangeEventHandler SECTION_XRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_XRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_XRowDeletingEvent -= value;
                }
            }
            
            public event SECTION_XRowChangeEventHandler SECTION_XRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_XRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_XRowDeletedEvent -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_XRow(SECTION_XRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_XRow AddSECTION_XRow(int nID, string csNumero, byte T_SECTION, float Aire_Simple, float Iy_Simple, float x_Simple, byte Groupe, byte Use, float d, float b, float t, float RR, float Ryp, float BT, float DT, float k, float TanA, float AIRE, float Ix, float Sx, float rx, float y, float yo, float J, float Cw, float SA) {
                SECTION_XRow rowSECTION_XRow = ((SECTION_XRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        T_SECTION,
                        Aire_Simple,
                        Iy_Simple,
                        x_Simple,
                        Groupe,
                        Use,
                        d,
                        b,
                        t,
                        RR,
                        Ryp,
                        BT,
                        DT,
                        k,
                        TanA,
                        AIRE,
                        Ix,
                        Sx,
                        rx,
                        y,
                        yo,
                        J,
                        Cw,
                        SA};
                rowSECTION_XRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_XRow);
                return rowSECTION_XRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_XRow FindBynID(int nID) {
                return ((SECTION_XRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_XDataTable cln = ((SECTION_XDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_XDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnAire_Simple = base.Columns["Aire_Simple"];
                this.columnIy_Simple = base.Columns["Iy_Simple"];
                this.columnx_Simple = base.Columns["x_Simple"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnRR = base.Columns["RR"];
                this.columnRyp = base.Columns["Ryp"];
                this.columnBT = base.Columns["BT"];
                this.columnDT = base.Columns["DT"];
                this.columnk = base.Columns["k"];
                this.columnTanA = base.Columns["TanA"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columnSx = base.Columns["Sx"];
                this.columnrx = base.Columns["rx"];
                this.columny = base.Columns["y"];
                this.columnyo = base.Columns["yo"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnSA = base.Columns["SA"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnT_SECTION = new global::System.Data.DataColumn("T_SECTION", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_SECTION);
                this.columnAire_Simple = new global::System.Data.DataColumn("Aire_Simple", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAire_Simple);
                this.columnIy_Simple = new global::System.Data.DataColumn("Iy_Simple", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy_Simple);
                this.columnx_Simple = new global::System.Data.DataColumn("x_Simple", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_Simple);
                this.columnGroupe = new global::System.Data.DataColumn("Groupe", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupe);
                this.columnUse = new global::System.Data.DataColumn("Use", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUse);
                this.columnd = new global::System.Data.DataColumn("d", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnb = new global::System.Data.DataColumn("b", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnt = new global::System.Data.DataColumn("t", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnRR = new global::System.Data.DataColumn("RR", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRR);
                this.columnRyp = new global::System.Data.DataColumn("Ryp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRyp);
                this.columnBT = new global::System.Data.DataColumn("BT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBT);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDT);
                this.columnk = new global::System.Data.DataColumn("k", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnTanA = new global::System.Data.DataColumn("TanA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTanA);
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnSx = new global::System.Data.DataColumn("Sx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSx);
                this.columnrx = new global::System.Data.DataColumn("rx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrx);
                this.columny = new global::System.Data.DataColumn("y", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnyo = new global::System.Data.DataColumn("yo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyo);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_XRow NewSECTION_XRow() {
                return ((SECTION_XRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_XRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_XRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SECTION_XRowChangedEvent != null)) {
                    this.SECTION_XRowChangedEvent(this, new SECTION_XRowChangeEvent(((SECTION_XRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_XRowChangingEvent != null)) {
                    this.SECTION_XRowChangingEvent(this, new SECTION_XRowChangeEvent(((SECTION_XRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SECTION_XRowDeletedEvent != null)) {
                    this.SECTION_XRowDeletedEvent(this, new SECTION_XRowChangeEvent(((SECTION_XRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SECTION_XRowDeletingEvent != null)) {
                    this.SECTION_XRowDeletingEvent(this, new SECTION_XRowChangeEvent(((SECTION_XRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSECTION_XRow(SECTION_XRow row) {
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
                attribute2.FixedValue = "SECTION_XDataTable";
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

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_ZDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnT_SECTION;

            private global::System.Data.DataColumn columnd;

            private global::System.Data.DataColumn columnb;

            private global::System.Data.DataColumn columnt;

            private global::System.Data.DataColumn columnDnom;

            private global::System.Data.DataColumn columnAIRE;

            private global::System.Data.DataColumn columnIx;

            private global::System.Data.DataColumn columnSx;

            private global::System.Data.DataColumn columnrx;

            private global::System.Data.DataColumn columnIy;

            private global::System.Data.DataColumn columnSy;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn columnJ;

            private global::System.Data.DataColumn columnCw;

            private global::System.Data.DataColumn columnSA;

            private global::System.Data.DataColumn columnBeta;

            private SECTION_ZRowChangeEventHandler SECTION_ZRowChangingEvent;

            private SECTION_ZRowChangeEventHandler SECTION_ZRowChangedEvent;

            private SECTION_ZRowChangeEventHandler SECTION_ZRowDeletingEvent;

            private SECTION_ZRowChangeEventHandler SECTION_ZRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_ZDataTable() {
                this.TableName = "SECTION_Z";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_ZDataTable(global::System.Data.DataTable table) {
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
            protected SECTION_ZDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn BetaColumn {
                get {
                    return this.columnBeta;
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
            public SECTION_ZRow this[int index] {
                get {
                    return ((SECTION_ZRow)(this.Rows[index]));
                }
            }
            
            public event SECTION_ZRowChangeEventHandler SECTION_ZRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_ZRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_ZRowChangingEvent -= value;
                }
            }
            
            public event SECTION_ZRowChangeEventHandler SECTION_ZRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_ZRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_ZRowChangedEvent -= value;
                }
            }
            
            public event SECTION_ZRowChangeEventHandler SECTION_ZRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_ZRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_ZRowDeletingEvent -= value;
                }
            }
            
            public event SECTION_ZRowChangeEventHandler SECTION_ZRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SECTION_ZRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SECTION_ZRowDeletedEvent -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_ZRow(SECTION_ZRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_ZRow AddSECTION_ZRow(int nID, string csNumero, byte T_SECTION, float d, float b, float t, float Dnom, float AIRE, float Ix, float Sx, float rx, float Iy, float Sy, float ry, float J, float Cw, float SA, float Beta) {
                SECTION_ZRow rowSECTION_ZRow = ((SECTION_ZRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        T_SECTION,
                        d,
                        b,
                        t,
                        Dnom,
                        AIRE,
                        Ix,
                        Sx,
                        rx,
                        Iy,
                        Sy,
                        ry,
                        J,
                        Cw,
                        SA,
                        Beta};
                rowSECTION_ZRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_ZRow);
                return rowSECTION_ZRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_ZRow FindBynID(int nID) {
                return ((SECTION_ZRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_ZDataTable cln = ((SECTION_ZDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_ZDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnDnom = base.Columns["Dnom"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columnSx = base.Columns["Sx"];
                this.columnrx = base.Columns["rx"];
                this.columnIy = base.Columns["Iy"];
                this.columnSy = base.Columns["Sy"];
                this.columnry = base.Columns["ry"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnSA = base.Columns["SA"];
                this.columnBeta = base.Columns["Beta"];
            }
        }
    }
}
#pragma warning restore 1591
