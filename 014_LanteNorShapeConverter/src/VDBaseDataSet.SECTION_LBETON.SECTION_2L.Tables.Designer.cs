namespace LanteNor.ShapeConverter {
    using System;

    public partial class VDBaseDataSet : System.Data.DataSet {

        public partial class SECTION_LBETONDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LBETONRow this[int index] {
                get {
                    return ((SECTION_LBETONRow)(this.Rows[index]));
                }
            }
            
            public event SECTION_LBETONRowChangeEventHandler SECTION_LBETONRowChanging {
                add {
                    this.cm += value;
                }
                remove {
                    this.cm -= value;
                }
            }
            
            public event SECTION_LBETONRowChangeEventHandler SECTION_LBETONRowChanged {
                add {
                    this.cn += value;
                }
                remove {
                    this.cn -= value;
                }
            }
            
            public event SECTION_LBETONRowChangeEventHandler SECTION_LBETONRowDeleting {
                add {
                    this.co += value;
                }
                remove {
                    this.co -= value;
                }
            }
            
            public event SECTION_LBETONRowChangeEventHandler SECTION_LBETONRowDeleted {
                add {
                    this.cp += value;
                }
                remove {
                    this.cp -= value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_LBETONRow(SECTION_LBETONRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LBETONRow AddSECTION_LBETONRow(int nID, string csNumero, byte T_SECTION, float d, float b, float t, float w, float Dnom, float AIRE, float Ix, float y, float Iy, float J, float Cw, float SA, float TanA) {
                SECTION_LBETONRow rowSECTION_LBETONRow = ((SECTION_LBETONRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        T_SECTION,
                        d,
                        b,
                        t,
                        w,
                        Dnom,
                        AIRE,
                        Ix,
                        y,
                        Iy,
                        J,
                        Cw,
                        SA,
                        TanA};
                rowSECTION_LBETONRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_LBETONRow);
                return rowSECTION_LBETONRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LBETONRow FindBynID(int nID) {
                return ((SECTION_LBETONRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                SECTION_LBETONDataTable cln = ((SECTION_LBETONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new SECTION_LBETONDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnw = base.Columns["w"];
                this.columnDnom = base.Columns["Dnom"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columny = base.Columns["y"];
                this.columnIy = base.Columns["Iy"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnSA = base.Columns["SA"];
                this.columnTanA = base.Columns["TanA"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new System.Data.DataColumn("nID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new System.Data.DataColumn("csNumero", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnT_SECTION = new System.Data.DataColumn("T_SECTION", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_SECTION);
                this.columnd = new System.Data.DataColumn("d", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnb = new System.Data.DataColumn("b", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnt = new System.Data.DataColumn("t", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnw = new System.Data.DataColumn("w", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnw);
                this.columnDnom = new System.Data.DataColumn("Dnom", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDnom);
                this.columnAIRE = new System.Data.DataColumn("AIRE", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new System.Data.DataColumn("Ix", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columny = new System.Data.DataColumn("y", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnIy = new System.Data.DataColumn("Iy", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnJ = new System.Data.DataColumn("J", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new System.Data.DataColumn("Cw", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnSA = new System.Data.DataColumn("SA", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.columnTanA = new System.Data.DataColumn("TanA", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTanA);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LBETONRow NewSECTION_LBETONRow() {
                return ((SECTION_LBETONRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SECTION_LBETONRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SECTION_LBETONRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cn != null)) {
                    this.cn(this, new SECTION_LBETONRowChangeEvent(((SECTION_LBETONRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cm != null)) {
                    this.cm(this, new SECTION_LBETONRowChangeEvent(((SECTION_LBETONRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cp != null)) {
                    this.cp(this, new SECTION_LBETONRowChangeEvent(((SECTION_LBETONRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.co != null)) {
                    this.co(this, new SECTION_LBETONRowChangeEvent(((SECTION_LBETONRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSECTION_LBETONRow(SECTION_LBETONRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                VDBaseDataSet ds = new VDBaseDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SECTION_LBETONDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public partial class SECTION_2LDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn columnnID;
            
            private System.Data.DataColumn columncsNumero;
            
            private System.Data.DataColumn columnAire_Simple;
            
            private System.Data.DataColumn columnIy_Simple;
            
            private System.Data.DataColumn columnx_Simple;
            
            private System.Data.DataColumn columnGroupe;
            
            private System.Data.DataColumn columnUse;

            private System.Data.DataColumn columnd;

            private System.Data.DataColumn columnb;

            private System.Data.DataColumn columnt;

            private System.Data.DataColumn columnRR;

            private System.Data.DataColumn columnRyp;

            private System.Data.DataColumn columnBT;

            private System.Data.DataColumn columnDT;

            private System.Data.DataColumn columnk;

            private System.Data.DataColumn columnTanA;

            private System.Data.DataColumn columnAIRE;

            private System.Data.DataColumn columnIx;

            private System.Data.DataColumn columnSx;

            private System.Data.DataColumn columnrx;

            private System.Data.DataColumn columny;

            private System.Data.DataColumn columnyo;

            private System.Data.DataColumn columnJ;

            private System.Data.DataColumn columnCw;

            private System.Data.DataColumn columnSA;

            private SECTION_2LRowChangeEventHandler cq;

            private SECTION_2LRowChangeEventHandler cr;

            private SECTION_2LRowChangeEventHandler cs;

            private SECTION_2LRowChangeEventHandler ct;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LDataTable() {
                this.TableName = "SECTION_2L";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_2LDataTable(System.Data.DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_2LDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nIDColumn {
                get {
                    return this.columnnID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn csNumeroColumn {
                get {
                    return this.columncsNumero;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn Aire_SimpleColumn {
                get {
                    return this.columnAire_Simple;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn Iy_SimpleColumn {
                get {
                    return this.columnIy_Simple;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn x_SimpleColumn {
                get {
                    return this.columnx_Simple;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn GroupeColumn {
                get {
                    return this.columnGroupe;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseColumn {
                get {
                    return this.columnUse;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn tColumn {
                get {
                    return this.columnt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn RRColumn {
                get {
                    return this.columnRR;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn RypColumn {
                get {
                    return this.columnRyp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn BTColumn {
                get {
                    return this.columnBT;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn kColumn {
                get {
                    return this.columnk;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn TanAColumn {
                get {
                    return this.columnTanA;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn AIREColumn {
                get {
                    return this.columnAIRE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn IxColumn {
                get {
                    return this.columnIx;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SxColumn {
                get {
                    return this.columnSx;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn rxColumn {
                get {
                    return this.columnrx;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn yoColumn {
                get {
                    return this.columnyo;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn JColumn {
                get {
                    return this.columnJ;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn CwColumn {
                get {
                    return this.columnCw;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LRow this[int index] {
                get {
                    return ((SECTION_2LRow)(this.Rows[index]));
                }
            }
            
            public event SECTION_2LRowChangeEventHandler SECTION_2LRowChanging {
                add {
                    this.cq += value;
                }
                remove {
                    this.cq -= value;
                }
            }
            
            public event SECTION_2LRowChangeEventHandler SECTION_2LRowChanged {
                add {
                    this.cr += value;
                }
                remove {
                    this.cr -= value;
                }
            }
            
            public event SECTION_2LRowChangeEventHandler SECTION_2LRowDeleting {
                add {
                    this.cs += value;
                }
                remove {
                    this.cs -= value;
                }
            }
            
            public event SECTION_2LRowChangeEventHandler SECTION_2LRowDeleted {
                add {
                    this.ct += value;
                }
                remove {
                    this.ct -= value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_2LRow(SECTION_2LRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LRow AddSECTION_2LRow(int nID, string csNumero, float Aire_Simple, float Iy_Simple, float x_Simple, byte Groupe, byte Use, float d, float b, float t, float RR, float Ryp, float BT, float DT, float k, float TanA, float AIRE, float Ix, float Sx, float rx, float y, float yo, float J, float Cw, float SA) {
                SECTION_2LRow rowSECTION_2LRow = ((SECTION_2LRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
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
                rowSECTION_2LRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_2LRow);
                return rowSECTION_2LRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LRow FindBynID(int nID) {
                return ((SECTION_2LRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                SECTION_2LDataTable cln = ((SECTION_2LDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new SECTION_2LDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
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
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new System.Data.DataColumn("nID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new System.Data.DataColumn("csNumero", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnAire_Simple = new System.Data.DataColumn("Aire_Simple", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAire_Simple);
                this.columnIy_Simple = new System.Data.DataColumn("Iy_Simple", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy_Simple);
                this.columnx_Simple = new System.Data.DataColumn("x_Simple", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_Simple);
                this.columnGroupe = new System.Data.DataColumn("Groupe", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupe);
                this.columnUse = new System.Data.DataColumn("Use", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUse);
                this.columnd = new System.Data.DataColumn("d", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnb = new System.Data.DataColumn("b", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnt = new System.Data.DataColumn("t", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnRR = new System.Data.DataColumn("RR", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRR);
                this.columnRyp = new System.Data.DataColumn("Ryp", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRyp);
                this.columnBT = new System.Data.DataColumn("BT", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBT);
                this.columnDT = new System.Data.DataColumn("DT", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDT);
                this.columnk = new System.Data.DataColumn("k", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnTanA = new System.Data.DataColumn("TanA", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTanA);
                this.columnAIRE = new System.Data.DataColumn("AIRE", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new System.Data.DataColumn("Ix", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnSx = new System.Data.DataColumn("Sx", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSx);
                this.columnrx = new System.Data.DataColumn("rx", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrx);
                this.columny = new System.Data.DataColumn("y", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnyo = new System.Data.DataColumn("yo", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnyo);
                this.columnJ = new System.Data.DataColumn("J", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new System.Data.DataColumn("Cw", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnSA = new System.Data.DataColumn("SA", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LRow NewSECTION_2LRow() {
                return ((SECTION_2LRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SECTION_2LRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SECTION_2LRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cr != null)) {
                    this.cr(this, new SECTION_2LRowChangeEvent(((SECTION_2LRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
