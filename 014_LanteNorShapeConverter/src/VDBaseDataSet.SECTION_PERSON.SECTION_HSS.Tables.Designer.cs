#pragma warning disable 1591

namespace LanteNor.ShapeConverter {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("VDBaseDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class VDBaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_PERSONDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnT_SECTION = new global::System.Data.DataColumn("T_SECTION", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_SECTION);
                this.columnDinf = new global::System.Data.DataColumn("Dinf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDinf);
                this.columnDsup = new global::System.Data.DataColumn("Dsup", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDsup);
                this.columnBinf = new global::System.Data.DataColumn("Binf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBinf);
                this.columnBsup = new global::System.Data.DataColumn("Bsup", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBsup);
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnSx1 = new global::System.Data.DataColumn("Sx1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSx1);
                this.columnSx2 = new global::System.Data.DataColumn("Sx2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSx2);
                this.columnrx = new global::System.Data.DataColumn("rx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrx);
                this.columnZx = new global::System.Data.DataColumn("Zx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZx);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnSy1 = new global::System.Data.DataColumn("Sy1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy1);
                this.columnSy2 = new global::System.Data.DataColumn("Sy2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy2);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnZy = new global::System.Data.DataColumn("Zy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZy);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnfBetaxMxp = new global::System.Data.DataColumn("fBetaxMxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBetaxMxp);
                this.columnfBetaxMxn = new global::System.Data.DataColumn("fBetaxMxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBetaxMxn);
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
                this.columnHw = new global::System.Data.DataColumn("Hw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHw);
                this.columnBt = new global::System.Data.DataColumn("Bt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBt);
                this.columnAcx = new global::System.Data.DataColumn("Acx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcx);
                this.columnAcy = new global::System.Data.DataColumn("Acy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcy);
                this.columnDtau = new global::System.Data.DataColumn("Dtau", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDtau);
                this.columnCrtx = new global::System.Data.DataColumn("Crtx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrtx);
                this.columnCrty = new global::System.Data.DataColumn("Crty", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrty);
                this.columnnClasse = new global::System.Data.DataColumn("nClasse", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnClasse);
                this.columnnSymetrie = new global::System.Data.DataColumn("nSymetrie", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnSymetrie);
                this.columnfxo = new global::System.Data.DataColumn("fxo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfxo);
                this.columnfyo = new global::System.Data.DataColumn("fyo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfyo);
                this.columnfQ = new global::System.Data.DataColumn("fQ", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfQ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_PERSONRow NewSECTION_PERSONRow() {
                return ((SECTION_PERSONRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_PERSONRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_PERSONRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SECTION_PERSONRowChanged != null)) {
                    this.SECTION_PERSONRowChanged(this, new SECTION_PERSONRowChangeEvent(((SECTION_PERSONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_PERSONRowChanging != null)) {
                    this.SECTION_PERSONRowChanging(this, new SECTION_PERSONRowChangeEvent(((SECTION_PERSONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SECTION_PERSONRowDeleted != null)) {
                    this.SECTION_PERSONRowDeleted(this, new SECTION_PERSONRowChangeEvent(((SECTION_PERSONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SECTION_PERSONRowDeleting != null)) {
                    this.SECTION_PERSONRowDeleting(this, new SECTION_PERSONRowChangeEvent(((SECTION_PERSONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSECTION_PERSONRow(SECTION_PERSONRow row) {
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
                attribute2.FixedValue = "SECTION_PERSONDataTable";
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_HSSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnID;
            
            private global::System.Data.DataColumn columncsNumero;
            
            private global::System.Data.DataColumn columnT_SECTION;
            
            private global::System.Data.DataColumn columnGroupe;
            
            private global::System.Data.DataColumn columnUse;
            
            private global::System.Data.DataColumn columnd;
            
            private global::System.Data.DataColumn columnb;
            
            private global::System.Data.DataColumn columnt;
            
            private global::System.Data.DataColumn columnRint;
            
            private global::System.Data.DataColumn columnRext;
            
            private global::System.Data.DataColumn columnBT;
            
            private global::System.Data.DataColumn columnDT;
            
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
            
            private global::System.Data.DataColumn columnCrt;
            
            private global::System.Data.DataColumn columnC;
            
            private global::System.Data.DataColumn columnSA;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_HSSDataTable() {
                this.TableName = "SECTION_HSS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_HSSDataTable(global::System.Data.DataTable table) {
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
            protected SECTION_HSSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn RintColumn {
                get {
                    return this.columnRint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RextColumn {
                get {
                    return this.columnRext;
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
            public global::System.Data.DataColumn CrtColumn {
                get {
                    return this.columnCrt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CColumn {
                get {
                    return this.columnC;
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
            public SECTION_HSSRow this[int index] {
                get {
                    return ((SECTION_HSSRow)(this.Rows[index]));
                }
            }
            
            public event SECTION_HSSRowChangeEventHandler SECTION_HSSRowChanging;
            
            public event SECTION_HSSRowChangeEventHandler SECTION_HSSRowChanged;
            
            public event SECTION_HSSRowChangeEventHandler SECTION_HSSRowDeleting;
            
            public event SECTION_HSSRowChangeEventHandler SECTION_HSSRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSECTION_HSSRow(SECTION_HSSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_HSSRow AddSECTION_HSSRow(int nID, string csNumero, byte T_SECTION, byte Groupe, byte Use, float d, float b, float t, float Rint, float Rext, float BT, float DT, float Dnom, float AIRE, float Ix, float Sx, float rx, float Zx, float Iy, float Sy, float ry, float Zy, float J, float Crt, float C, float SA) {
                SECTION_HSSRow rowSECTION_HSSRow = ((SECTION_HSSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        nID,
                        csNumero,
                        T_SECTION,
                        Groupe,
                        Use,
                        d,
                        b,
                        t,
                        Rint,
                        Rext,
                        BT,
                        DT,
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
                        Crt,
                        C,
                        SA};
                rowSECTION_HSSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSECTION_HSSRow);
                return rowSECTION_HSSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_HSSRow FindBynID(int nID) {
                return ((SECTION_HSSRow)(this.Rows.Find(new object[] {
                            nID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_HSSDataTable cln = ((SECTION_HSSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_HSSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnRint = base.Columns["Rint"];
                this.columnRext = base.Columns["Rext"];
                this.columnBT = base.Columns["BT"];
                this.columnDT = base.Columns["DT"];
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
                this.columnCrt = base.Columns["Crt"];
                this.columnC = base.Columns["C"];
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
                this.columnRint = new global::System.Data.DataColumn("Rint", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRint);
                this.columnRext = new global::System.Data.DataColumn("Rext", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRext);
                this.columnBT = new global::System.Data.DataColumn("BT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBT);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDT);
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
                this.columnCrt = new global::System.Data.DataColumn("Crt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrt);
                this.columnC = new global::System.Data.DataColumn("C", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_HSSRow NewSECTION_HSSRow() {
                return ((SECTION_HSSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_HSSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_HSSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SECTION_HSSRowChanged != null)) {
                    this.SECTION_HSSRowChanged(this, new SECTION_HSSRowChangeEvent(((SECTION_HSSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SECTION_HSSRowChanging != null)) {
                    this.SECTION_HSSRowChanging(this, new SECTION_HSSRowChangeEvent(((SECTION_HSSRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
