// Tables of the typed DataSet that no other piece holds (SECTION_PL keeps its schema method in
// VDBaseDataSet.cs); their rows are in the other pieces, except SECTION_NEBTRow.
namespace LanteNor.ShapeConverter {

    public partial class VDBaseDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_PLDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnT_SECTION;

            private global::System.Data.DataColumn columnd;

            private global::System.Data.DataColumn columnb;

            private global::System.Data.DataColumn columnAIRE;

            private global::System.Data.DataColumn columnnTypePiece;

            private global::System.Data.DataColumn columnnNbrPiecesX;

            private global::System.Data.DataColumn columnnNbrPiecesY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_PLDataTable() {
                this.TableName = "SECTION_PL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_PLDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn AIREColumn {
                get {
                    return this.columnAIRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nTypePieceColumn {
                get {
                    return this.columnnTypePiece;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nNbrPiecesXColumn {
                get {
                    return this.columnnNbrPiecesX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nNbrPiecesYColumn {
                get {
                    return this.columnnNbrPiecesY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_PLDataTable cln = ((SECTION_PLDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_PLDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnnTypePiece = base.Columns["nTypePiece"];
                this.columnnNbrPiecesX = base.Columns["nNbrPiecesX"];
                this.columnnNbrPiecesY = base.Columns["nNbrPiecesY"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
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
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnnTypePiece = new global::System.Data.DataColumn("nTypePiece", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnTypePiece);
                this.columnnNbrPiecesX = new global::System.Data.DataColumn("nNbrPiecesX", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnNbrPiecesX);
                this.columnnNbrPiecesY = new global::System.Data.DataColumn("nNbrPiecesY", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnNbrPiecesY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_PLRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_PLRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_CDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnGroupe;

            private global::System.Data.DataColumn columnUse;

            private global::System.Data.DataColumn columnd;

            private global::System.Data.DataColumn columnb;

            private global::System.Data.DataColumn columnt;

            private global::System.Data.DataColumn columnw;

            private global::System.Data.DataColumn columnRmin;

            private global::System.Data.DataColumn columnRmax;

            private global::System.Data.DataColumn columnBT;

            private global::System.Data.DataColumn columnHW;

            private global::System.Data.DataColumn columnk;

            private global::System.Data.DataColumn columnDnom;

            private global::System.Data.DataColumn columnAIRE;

            private global::System.Data.DataColumn columnIx;

            private global::System.Data.DataColumn columnSx;

            private global::System.Data.DataColumn columnrx;

            private global::System.Data.DataColumn columnIy;

            private global::System.Data.DataColumn columnSy;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn columnx;

            private global::System.Data.DataColumn columnJ;

            private global::System.Data.DataColumn columnCw;

            private global::System.Data.DataColumn columnxo;

            private global::System.Data.DataColumn columnT1;

            private global::System.Data.DataColumn columnT2;

            private global::System.Data.DataColumn columnSlp;

            private global::System.Data.DataColumn columnSA;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_CDataTable() {
                this.TableName = "SECTION_C";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_CDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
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
            public global::System.Data.DataColumn xoColumn {
                get {
                    return this.columnxo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T1Column {
                get {
                    return this.columnT1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T2Column {
                get {
                    return this.columnT2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlpColumn {
                get {
                    return this.columnSlp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_CDataTable cln = ((SECTION_CDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_CDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnw = base.Columns["w"];
                this.columnRmin = base.Columns["Rmin"];
                this.columnRmax = base.Columns["Rmax"];
                this.columnBT = base.Columns["BT"];
                this.columnHW = base.Columns["HW"];
                this.columnk = base.Columns["k"];
                this.columnDnom = base.Columns["Dnom"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columnSx = base.Columns["Sx"];
                this.columnrx = base.Columns["rx"];
                this.columnIy = base.Columns["Iy"];
                this.columnSy = base.Columns["Sy"];
                this.columnry = base.Columns["ry"];
                this.columnx = base.Columns["x"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnxo = base.Columns["xo"];
                this.columnT1 = base.Columns["T1"];
                this.columnT2 = base.Columns["T2"];
                this.columnSlp = base.Columns["Slp"];
                this.columnSA = base.Columns["SA"];
            }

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
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnSy = new global::System.Data.DataColumn("Sy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnx = new global::System.Data.DataColumn("x", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnxo = new global::System.Data.DataColumn("xo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxo);
                this.columnT1 = new global::System.Data.DataColumn("T1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT1);
                this.columnT2 = new global::System.Data.DataColumn("T2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT2);
                this.columnSlp = new global::System.Data.DataColumn("Slp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlp);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_CRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_CRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_CAISSONDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnT_SECTION;

            private global::System.Data.DataColumn columnfL1;

            private global::System.Data.DataColumn columnfL2;

            private global::System.Data.DataColumn columnfL3;

            private global::System.Data.DataColumn columnfL4;

            private global::System.Data.DataColumn columnfL5;

            private global::System.Data.DataColumn columnfL6;

            private global::System.Data.DataColumn columnfL7;

            private global::System.Data.DataColumn columnfe1;

            private global::System.Data.DataColumn columnfe2;

            private global::System.Data.DataColumn columnfe3;

            private global::System.Data.DataColumn columnfe4;

            private global::System.Data.DataColumn columnfe5;

            private global::System.Data.DataColumn columnfe6;

            private global::System.Data.DataColumn columnfe7;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_CAISSONDataTable() {
                this.TableName = "SECTION_CAISSON";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_CAISSONDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn fL1Column {
                get {
                    return this.columnfL1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fL2Column {
                get {
                    return this.columnfL2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fL3Column {
                get {
                    return this.columnfL3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fL4Column {
                get {
                    return this.columnfL4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fL5Column {
                get {
                    return this.columnfL5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fL6Column {
                get {
                    return this.columnfL6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fL7Column {
                get {
                    return this.columnfL7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe1Column {
                get {
                    return this.columnfe1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe2Column {
                get {
                    return this.columnfe2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe3Column {
                get {
                    return this.columnfe3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe4Column {
                get {
                    return this.columnfe4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe5Column {
                get {
                    return this.columnfe5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe6Column {
                get {
                    return this.columnfe6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fe7Column {
                get {
                    return this.columnfe7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_CAISSONDataTable cln = ((SECTION_CAISSONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_CAISSONDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnfL1 = base.Columns["fL1"];
                this.columnfL2 = base.Columns["fL2"];
                this.columnfL3 = base.Columns["fL3"];
                this.columnfL4 = base.Columns["fL4"];
                this.columnfL5 = base.Columns["fL5"];
                this.columnfL6 = base.Columns["fL6"];
                this.columnfL7 = base.Columns["fL7"];
                this.columnfe1 = base.Columns["fe1"];
                this.columnfe2 = base.Columns["fe2"];
                this.columnfe3 = base.Columns["fe3"];
                this.columnfe4 = base.Columns["fe4"];
                this.columnfe5 = base.Columns["fe5"];
                this.columnfe6 = base.Columns["fe6"];
                this.columnfe7 = base.Columns["fe7"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnT_SECTION = new global::System.Data.DataColumn("T_SECTION", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_SECTION);
                this.columnfL1 = new global::System.Data.DataColumn("fL1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL1);
                this.columnfL2 = new global::System.Data.DataColumn("fL2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL2);
                this.columnfL3 = new global::System.Data.DataColumn("fL3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL3);
                this.columnfL4 = new global::System.Data.DataColumn("fL4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL4);
                this.columnfL5 = new global::System.Data.DataColumn("fL5", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL5);
                this.columnfL6 = new global::System.Data.DataColumn("fL6", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL6);
                this.columnfL7 = new global::System.Data.DataColumn("fL7", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfL7);
                this.columnfe1 = new global::System.Data.DataColumn("fe1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe1);
                this.columnfe2 = new global::System.Data.DataColumn("fe2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe2);
                this.columnfe3 = new global::System.Data.DataColumn("fe3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe3);
                this.columnfe4 = new global::System.Data.DataColumn("fe4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe4);
                this.columnfe5 = new global::System.Data.DataColumn("fe5", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe5);
                this.columnfe6 = new global::System.Data.DataColumn("fe6", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe6);
                this.columnfe7 = new global::System.Data.DataColumn("fe7", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfe7);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_CAISSONRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_CAISSONRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_FFDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnT_SECTION;

            private global::System.Data.DataColumn columnAIRE;

            private global::System.Data.DataColumn columnBinf;

            private global::System.Data.DataColumn columnBsup;

            private global::System.Data.DataColumn columnCw;

            private global::System.Data.DataColumn columnDinf;

            private global::System.Data.DataColumn columnDsup;

            private global::System.Data.DataColumn columnIx;

            private global::System.Data.DataColumn columnIy;

            private global::System.Data.DataColumn columnJ;

            private global::System.Data.DataColumn columnrx;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn columnSA;

            private global::System.Data.DataColumn columnDtau;

            private global::System.Data.DataColumn columncsCategorie;

            private global::System.Data.DataColumn columnnForme;

            private global::System.Data.DataColumn columnfAnr;

            private global::System.Data.DataColumn columnfAe;

            private global::System.Data.DataColumn columnfXo;

            private global::System.Data.DataColumn columnt;

            private global::System.Data.DataColumn columnfXj;

            private global::System.Data.DataColumn columnfScMxp;

            private global::System.Data.DataColumn columnfScMxn;

            private global::System.Data.DataColumn columnfScMyp;

            private global::System.Data.DataColumn columnfScMyn;

            private global::System.Data.DataColumn columnfStMxp;

            private global::System.Data.DataColumn columnfStMxn;

            private global::System.Data.DataColumn columnfStMyp;

            private global::System.Data.DataColumn columnfStMyn;

            private global::System.Data.DataColumn columnfStnMxp;

            private global::System.Data.DataColumn columnfStnMxn;

            private global::System.Data.DataColumn columnfStnMyp;

            private global::System.Data.DataColumn columnfStnMyn;

            private global::System.Data.DataColumn columnfSxcMxp;

            private global::System.Data.DataColumn columnfSxcMxn;

            private global::System.Data.DataColumn columnfSycMyp;

            private global::System.Data.DataColumn columnfSycMyn;

            private global::System.Data.DataColumn columnfAwx;

            private global::System.Data.DataColumn columnfAwy;

            private global::System.Data.DataColumn columnfhx;

            private global::System.Data.DataColumn columnfhy;

            private global::System.Data.DataColumn columnfwxp;

            private global::System.Data.DataColumn columnfwxn;

            private global::System.Data.DataColumn columnfwyp;

            private global::System.Data.DataColumn columnfwyn;

            private global::System.Data.DataColumn columnfa;

            private global::System.Data.DataColumn columnfr1;

            private global::System.Data.DataColumn columnnSymetrie;

            private global::System.Data.DataColumn columnfIycMxp;

            private global::System.Data.DataColumn columnfIycMxn;

            private global::System.Data.DataColumn columnfqsx;

            private global::System.Data.DataColumn columnfqsy;

            private global::System.Data.DataColumn columnfQ;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_FFDataTable() {
                this.TableName = "SECTION_FF";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_FFDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn AIREColumn {
                get {
                    return this.columnAIRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BinfColumn {
                get {
                    return this.columnBinf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BsupColumn {
                get {
                    return this.columnBsup;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CwColumn {
                get {
                    return this.columnCw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DinfColumn {
                get {
                    return this.columnDinf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DsupColumn {
                get {
                    return this.columnDsup;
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
            public global::System.Data.DataColumn rxColumn {
                get {
                    return this.columnrx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DtauColumn {
                get {
                    return this.columnDtau;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn csCategorieColumn {
                get {
                    return this.columncsCategorie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nFormeColumn {
                get {
                    return this.columnnForme;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fAnrColumn {
                get {
                    return this.columnfAnr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fAeColumn {
                get {
                    return this.columnfAe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fXoColumn {
                get {
                    return this.columnfXo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tColumn {
                get {
                    return this.columnt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fXjColumn {
                get {
                    return this.columnfXj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fScMxpColumn {
                get {
                    return this.columnfScMxp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fScMxnColumn {
                get {
                    return this.columnfScMxn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fScMypColumn {
                get {
                    return this.columnfScMyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fScMynColumn {
                get {
                    return this.columnfScMyn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStMxpColumn {
                get {
                    return this.columnfStMxp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStMxnColumn {
                get {
                    return this.columnfStMxn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStMypColumn {
                get {
                    return this.columnfStMyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStMynColumn {
                get {
                    return this.columnfStMyn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStnMxpColumn {
                get {
                    return this.columnfStnMxp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStnMxnColumn {
                get {
                    return this.columnfStnMxn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStnMypColumn {
                get {
                    return this.columnfStnMyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fStnMynColumn {
                get {
                    return this.columnfStnMyn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fSxcMxpColumn {
                get {
                    return this.columnfSxcMxp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fSxcMxnColumn {
                get {
                    return this.columnfSxcMxn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fSycMypColumn {
                get {
                    return this.columnfSycMyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fSycMynColumn {
                get {
                    return this.columnfSycMyn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fAwxColumn {
                get {
                    return this.columnfAwx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fAwyColumn {
                get {
                    return this.columnfAwy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fhxColumn {
                get {
                    return this.columnfhx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fhyColumn {
                get {
                    return this.columnfhy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fwxpColumn {
                get {
                    return this.columnfwxp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fwxnColumn {
                get {
                    return this.columnfwxn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fwypColumn {
                get {
                    return this.columnfwyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fwynColumn {
                get {
                    return this.columnfwyn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faColumn {
                get {
                    return this.columnfa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fr1Column {
                get {
                    return this.columnfr1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nSymetrieColumn {
                get {
                    return this.columnnSymetrie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fIycMxpColumn {
                get {
                    return this.columnfIycMxp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fIycMxnColumn {
                get {
                    return this.columnfIycMxn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fqsxColumn {
                get {
                    return this.columnfqsx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fqsyColumn {
                get {
                    return this.columnfqsy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fQColumn {
                get {
                    return this.columnfQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_FFDataTable cln = ((SECTION_FFDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_FFDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnBinf = base.Columns["Binf"];
                this.columnBsup = base.Columns["Bsup"];
                this.columnCw = base.Columns["Cw"];
                this.columnDinf = base.Columns["Dinf"];
                this.columnDsup = base.Columns["Dsup"];
                this.columnIx = base.Columns["Ix"];
                this.columnIy = base.Columns["Iy"];
                this.columnJ = base.Columns["J"];
                this.columnrx = base.Columns["rx"];
                this.columnry = base.Columns["ry"];
                this.columnSA = base.Columns["SA"];
                this.columnDtau = base.Columns["Dtau"];
                this.columncsCategorie = base.Columns["csCategorie"];
                this.columnnForme = base.Columns["nForme"];
                this.columnfAnr = base.Columns["fAnr"];
                this.columnfAe = base.Columns["fAe"];
                this.columnfXo = base.Columns["fXo"];
                this.columnt = base.Columns["t"];
                this.columnfXj = base.Columns["fXj"];
                this.columnfScMxp = base.Columns["fScMxp"];
                this.columnfScMxn = base.Columns["fScMxn"];
                this.columnfScMyp = base.Columns["fScMyp"];
                this.columnfScMyn = base.Columns["fScMyn"];
                this.columnfStMxp = base.Columns["fStMxp"];
                this.columnfStMxn = base.Columns["fStMxn"];
                this.columnfStMyp = base.Columns["fStMyp"];
                this.columnfStMyn = base.Columns["fStMyn"];
                this.columnfStnMxp = base.Columns["fStnMxp"];
                this.columnfStnMxn = base.Columns["fStnMxn"];
                this.columnfStnMyp = base.Columns["fStnMyp"];
                this.columnfStnMyn = base.Columns["fStnMyn"];
                this.columnfSxcMxp = base.Columns["fSxcMxp"];
                this.columnfSxcMxn = base.Columns["fSxcMxn"];
                this.columnfSycMyp = base.Columns["fSycMyp"];
                this.columnfSycMyn = base.Columns["fSycMyn"];
                this.columnfAwx = base.Columns["fAwx"];
                this.columnfAwy = base.Columns["fAwy"];
                this.columnfhx = base.Columns["fhx"];
                this.columnfhy = base.Columns["fhy"];
                this.columnfwxp = base.Columns["fwxp"];
                this.columnfwxn = base.Columns["fwxn"];
                this.columnfwyp = base.Columns["fwyp"];
                this.columnfwyn = base.Columns["fwyn"];
                this.columnfa = base.Columns["fa"];
                this.columnfr1 = base.Columns["fr1"];
                this.columnnSymetrie = base.Columns["nSymetrie"];
                this.columnfIycMxp = base.Columns["fIycMxp"];
                this.columnfIycMxn = base.Columns["fIycMxn"];
                this.columnfqsx = base.Columns["fqsx"];
                this.columnfqsy = base.Columns["fqsy"];
                this.columnfQ = base.Columns["fQ"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnID = new global::System.Data.DataColumn("nID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnID);
                this.columncsNumero = new global::System.Data.DataColumn("csNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsNumero);
                this.columnT_SECTION = new global::System.Data.DataColumn("T_SECTION", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_SECTION);
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnBinf = new global::System.Data.DataColumn("Binf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBinf);
                this.columnBsup = new global::System.Data.DataColumn("Bsup", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBsup);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnDinf = new global::System.Data.DataColumn("Dinf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDinf);
                this.columnDsup = new global::System.Data.DataColumn("Dsup", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDsup);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnrx = new global::System.Data.DataColumn("rx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrx);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.columnDtau = new global::System.Data.DataColumn("Dtau", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDtau);
                this.columncsCategorie = new global::System.Data.DataColumn("csCategorie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsCategorie);
                this.columnnForme = new global::System.Data.DataColumn("nForme", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnForme);
                this.columnfAnr = new global::System.Data.DataColumn("fAnr", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfAnr);
                this.columnfAe = new global::System.Data.DataColumn("fAe", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfAe);
                this.columnfXo = new global::System.Data.DataColumn("fXo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfXo);
                this.columnt = new global::System.Data.DataColumn("t", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnfXj = new global::System.Data.DataColumn("fXj", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfXj);
                this.columnfScMxp = new global::System.Data.DataColumn("fScMxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfScMxp);
                this.columnfScMxn = new global::System.Data.DataColumn("fScMxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfScMxn);
                this.columnfScMyp = new global::System.Data.DataColumn("fScMyp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfScMyp);
                this.columnfScMyn = new global::System.Data.DataColumn("fScMyn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfScMyn);
                this.columnfStMxp = new global::System.Data.DataColumn("fStMxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStMxp);
                this.columnfStMxn = new global::System.Data.DataColumn("fStMxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStMxn);
                this.columnfStMyp = new global::System.Data.DataColumn("fStMyp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStMyp);
                this.columnfStMyn = new global::System.Data.DataColumn("fStMyn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStMyn);
                this.columnfStnMxp = new global::System.Data.DataColumn("fStnMxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStnMxp);
                this.columnfStnMxn = new global::System.Data.DataColumn("fStnMxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStnMxn);
                this.columnfStnMyp = new global::System.Data.DataColumn("fStnMyp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStnMyp);
                this.columnfStnMyn = new global::System.Data.DataColumn("fStnMyn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfStnMyn);
                this.columnfSxcMxp = new global::System.Data.DataColumn("fSxcMxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfSxcMxp);
                this.columnfSxcMxn = new global::System.Data.DataColumn("fSxcMxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfSxcMxn);
                this.columnfSycMyp = new global::System.Data.DataColumn("fSycMyp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfSycMyp);
                this.columnfSycMyn = new global::System.Data.DataColumn("fSycMyn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfSycMyn);
                this.columnfAwx = new global::System.Data.DataColumn("fAwx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfAwx);
                this.columnfAwy = new global::System.Data.DataColumn("fAwy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfAwy);
                this.columnfhx = new global::System.Data.DataColumn("fhx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfhx);
                this.columnfhy = new global::System.Data.DataColumn("fhy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfhy);
                this.columnfwxp = new global::System.Data.DataColumn("fwxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfwxp);
                this.columnfwxn = new global::System.Data.DataColumn("fwxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfwxn);
                this.columnfwyp = new global::System.Data.DataColumn("fwyp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfwyp);
                this.columnfwyn = new global::System.Data.DataColumn("fwyn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfwyn);
                this.columnfa = new global::System.Data.DataColumn("fa", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfa);
                this.columnfr1 = new global::System.Data.DataColumn("fr1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfr1);
                this.columnnSymetrie = new global::System.Data.DataColumn("nSymetrie", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnSymetrie);
                this.columnfIycMxp = new global::System.Data.DataColumn("fIycMxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfIycMxp);
                this.columnfIycMxn = new global::System.Data.DataColumn("fIycMxn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfIycMxn);
                this.columnfqsx = new global::System.Data.DataColumn("fqsx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfqsx);
                this.columnfqsy = new global::System.Data.DataColumn("fqsy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfqsy);
                this.columnfQ = new global::System.Data.DataColumn("fQ", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfQ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_FFRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_FFRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_LDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnT_SECTION;

            private global::System.Data.DataColumn columnd;

            private global::System.Data.DataColumn columnb;

            private global::System.Data.DataColumn columnt;

            private global::System.Data.DataColumn columnRR;

            private global::System.Data.DataColumn columnRxp;

            private global::System.Data.DataColumn columnRyp;

            private global::System.Data.DataColumn columnBT;

            private global::System.Data.DataColumn columnDT;

            private global::System.Data.DataColumn columnk;

            private global::System.Data.DataColumn columnTanA;

            private global::System.Data.DataColumn columnRop;

            private global::System.Data.DataColumn columny;

            private global::System.Data.DataColumn columnIy;

            private global::System.Data.DataColumn columnSy;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn columnx;

            private global::System.Data.DataColumn columnXop;

            private global::System.Data.DataColumn columnYop;

            private global::System.Data.DataColumn columnIxy;

            private global::System.Data.DataColumn columnOmega;

            private global::System.Data.DataColumn columnSA;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LDataTable() {
                this.TableName = "SECTION_L";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_LDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn RRColumn {
                get {
                    return this.columnRR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxpColumn {
                get {
                    return this.columnRxp;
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
            public global::System.Data.DataColumn RopColumn {
                get {
                    return this.columnRop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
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
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XopColumn {
                get {
                    return this.columnXop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YopColumn {
                get {
                    return this.columnYop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IxyColumn {
                get {
                    return this.columnIxy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OmegaColumn {
                get {
                    return this.columnOmega;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_LDataTable cln = ((SECTION_LDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_LDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnT_SECTION = base.Columns["T_SECTION"];
                this.columnd = base.Columns["d"];
                this.columnb = base.Columns["b"];
                this.columnt = base.Columns["t"];
                this.columnRR = base.Columns["RR"];
                this.columnRxp = base.Columns["Rxp"];
                this.columnRyp = base.Columns["Ryp"];
                this.columnBT = base.Columns["BT"];
                this.columnDT = base.Columns["DT"];
                this.columnk = base.Columns["k"];
                this.columnTanA = base.Columns["TanA"];
                this.columnRop = base.Columns["Rop"];
                this.columny = base.Columns["y"];
                this.columnIy = base.Columns["Iy"];
                this.columnSy = base.Columns["Sy"];
                this.columnry = base.Columns["ry"];
                this.columnx = base.Columns["x"];
                this.columnXop = base.Columns["Xop"];
                this.columnYop = base.Columns["Yop"];
                this.columnIxy = base.Columns["Ixy"];
                this.columnOmega = base.Columns["Omega"];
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
                this.columnd = new global::System.Data.DataColumn("d", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnb = new global::System.Data.DataColumn("b", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnt = new global::System.Data.DataColumn("t", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnRR = new global::System.Data.DataColumn("RR", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRR);
                this.columnRxp = new global::System.Data.DataColumn("Rxp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxp);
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
                this.columnRop = new global::System.Data.DataColumn("Rop", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRop);
                this.columny = new global::System.Data.DataColumn("y", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnSy = new global::System.Data.DataColumn("Sy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnx = new global::System.Data.DataColumn("x", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnXop = new global::System.Data.DataColumn("Xop", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXop);
                this.columnYop = new global::System.Data.DataColumn("Yop", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYop);
                this.columnIxy = new global::System.Data.DataColumn("Ixy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIxy);
                this.columnOmega = new global::System.Data.DataColumn("Omega", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOmega);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_LRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_LRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_TDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnGroupe;

            private global::System.Data.DataColumn columnUse;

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

            private global::System.Data.DataColumn columny;

            private global::System.Data.DataColumn columnIy;

            private global::System.Data.DataColumn columnSy;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn columnJ;

            private global::System.Data.DataColumn columnCw;

            private global::System.Data.DataColumn columnyo;

            private global::System.Data.DataColumn columnRop;

            private global::System.Data.DataColumn columnOmega;

            private global::System.Data.DataColumn columnBetX;

            private global::System.Data.DataColumn columnSA;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_TDataTable() {
                this.TableName = "SECTION_T";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_TDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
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
            public global::System.Data.DataColumn yoColumn {
                get {
                    return this.columnyo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RopColumn {
                get {
                    return this.columnRop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OmegaColumn {
                get {
                    return this.columnOmega;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BetXColumn {
                get {
                    return this.columnBetX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAColumn {
                get {
                    return this.columnSA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_TDataTable cln = ((SECTION_TDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_TDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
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
                this.columny = base.Columns["y"];
                this.columnIy = base.Columns["Iy"];
                this.columnSy = base.Columns["Sy"];
                this.columnry = base.Columns["ry"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnyo = base.Columns["yo"];
                this.columnRop = base.Columns["Rop"];
                this.columnOmega = base.Columns["Omega"];
                this.columnBetX = base.Columns["BetX"];
                this.columnSA = base.Columns["SA"];
            }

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
                this.columny = new global::System.Data.DataColumn("y", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnSy = new global::System.Data.DataColumn("Sy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnyo = new global::System.Data.DataColumn("yo", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyo);
                this.columnRop = new global::System.Data.DataColumn("Rop", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRop);
                this.columnOmega = new global::System.Data.DataColumn("Omega", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOmega);
                this.columnBetX = new global::System.Data.DataColumn("BetX", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBetX);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_TRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_TRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_VDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnGroupe;

            private global::System.Data.DataColumn columnUse;

            private global::System.Data.DataColumn columnDnom;

            private global::System.Data.DataColumn columnd;

            private global::System.Data.DataColumn columnb1;

            private global::System.Data.DataColumn columnt;

            private global::System.Data.DataColumn columnAIRE;

            private global::System.Data.DataColumn columnIx;

            private global::System.Data.DataColumn columnSx;

            private global::System.Data.DataColumn columnrx;

            private global::System.Data.DataColumn columnIy;

            private global::System.Data.DataColumn columnSy;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn columnx;

            private global::System.Data.DataColumn columnJ;

            private global::System.Data.DataColumn columnCw;

            private global::System.Data.DataColumn columnSA;

            private global::System.Data.DataColumn columnytop;

            private global::System.Data.DataColumn columnxrig;

            private global::System.Data.DataColumn columnrc;

            private global::System.Data.DataColumn columnrt;

            private global::System.Data.DataColumn columnZx;

            private global::System.Data.DataColumn columnZy;

            private global::System.Data.DataColumn columnQx;

            private global::System.Data.DataColumn columnQy;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_VDataTable() {
                this.TableName = "SECTION_V";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_VDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn tColumn {
                get {
                    return this.columnt;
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
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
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
            public global::System.Data.DataColumn ytopColumn {
                get {
                    return this.columnytop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xrigColumn {
                get {
                    return this.columnxrig;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rtColumn {
                get {
                    return this.columnrt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZxColumn {
                get {
                    return this.columnZx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZyColumn {
                get {
                    return this.columnZy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QxColumn {
                get {
                    return this.columnQx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QyColumn {
                get {
                    return this.columnQy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_VDataTable cln = ((SECTION_VDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_VDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnID = base.Columns["nID"];
                this.columncsNumero = base.Columns["csNumero"];
                this.columnGroupe = base.Columns["Groupe"];
                this.columnUse = base.Columns["Use"];
                this.columnDnom = base.Columns["Dnom"];
                this.columnd = base.Columns["d"];
                this.columnb1 = base.Columns["b1"];
                this.columnt = base.Columns["t"];
                this.columnAIRE = base.Columns["AIRE"];
                this.columnIx = base.Columns["Ix"];
                this.columnSx = base.Columns["Sx"];
                this.columnrx = base.Columns["rx"];
                this.columnIy = base.Columns["Iy"];
                this.columnSy = base.Columns["Sy"];
                this.columnry = base.Columns["ry"];
                this.columnx = base.Columns["x"];
                this.columnJ = base.Columns["J"];
                this.columnCw = base.Columns["Cw"];
                this.columnSA = base.Columns["SA"];
                this.columnytop = base.Columns["ytop"];
                this.columnxrig = base.Columns["xrig"];
                this.columnrc = base.Columns["rc"];
                this.columnrt = base.Columns["rt"];
                this.columnZx = base.Columns["Zx"];
                this.columnZy = base.Columns["Zy"];
                this.columnQx = base.Columns["Qx"];
                this.columnQy = base.Columns["Qy"];
            }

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
                this.columnt = new global::System.Data.DataColumn("t", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnAIRE = new global::System.Data.DataColumn("AIRE", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAIRE);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnSx = new global::System.Data.DataColumn("Sx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSx);
                this.columnrx = new global::System.Data.DataColumn("rx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrx);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnSy = new global::System.Data.DataColumn("Sy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSy);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnx = new global::System.Data.DataColumn("x", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnCw = new global::System.Data.DataColumn("Cw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCw);
                this.columnSA = new global::System.Data.DataColumn("SA", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSA);
                this.columnytop = new global::System.Data.DataColumn("ytop", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnytop);
                this.columnxrig = new global::System.Data.DataColumn("xrig", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxrig);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnrt = new global::System.Data.DataColumn("rt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrt);
                this.columnZx = new global::System.Data.DataColumn("Zx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZx);
                this.columnZy = new global::System.Data.DataColumn("Zy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZy);
                this.columnQx = new global::System.Data.DataColumn("Qx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQx);
                this.columnQy = new global::System.Data.DataColumn("Qy", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQy);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_VRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_VRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_NEBTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnnID;

            private global::System.Data.DataColumn columncsNumero;

            private global::System.Data.DataColumn columnfd;

            private global::System.Data.DataColumn columnfbb;

            private global::System.Data.DataColumn columnftb;

            private global::System.Data.DataColumn columnfbt;

            private global::System.Data.DataColumn columnftt;

            private global::System.Data.DataColumn columnfbc;

            private global::System.Data.DataColumn columnfh1;

            private global::System.Data.DataColumn columnfh2;

            private global::System.Data.DataColumn columnfw;

            private global::System.Data.DataColumn columnfR1;

            private global::System.Data.DataColumn columnfR2;

            private global::System.Data.DataColumn columnfR3;

            private global::System.Data.DataColumn columnfR4;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_NEBTDataTable() {
                this.TableName = "SECTION_NEBT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SECTION_NEBTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn fbcColumn {
                get {
                    return this.columnfbc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fh1Column {
                get {
                    return this.columnfh1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fh2Column {
                get {
                    return this.columnfh2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fwColumn {
                get {
                    return this.columnfw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fR1Column {
                get {
                    return this.columnfR1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fR2Column {
                get {
                    return this.columnfR2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fR3Column {
                get {
                    return this.columnfR3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fR4Column {
                get {
                    return this.columnfR4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SECTION_NEBTDataTable cln = ((SECTION_NEBTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SECTION_NEBTDataTable();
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
                this.columnfbc = base.Columns["fbc"];
                this.columnfh1 = base.Columns["fh1"];
                this.columnfh2 = base.Columns["fh2"];
                this.columnfw = base.Columns["fw"];
                this.columnfR1 = base.Columns["fR1"];
                this.columnfR2 = base.Columns["fR2"];
                this.columnfR3 = base.Columns["fR3"];
                this.columnfR4 = base.Columns["fR4"];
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
                this.columnfbc = new global::System.Data.DataColumn("fbc", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfbc);
                this.columnfh1 = new global::System.Data.DataColumn("fh1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfh1);
                this.columnfh2 = new global::System.Data.DataColumn("fh2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfh2);
                this.columnfw = new global::System.Data.DataColumn("fw", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfw);
                this.columnfR1 = new global::System.Data.DataColumn("fR1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfR1);
                this.columnfR2 = new global::System.Data.DataColumn("fR2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfR2);
                this.columnfR3 = new global::System.Data.DataColumn("fR3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfR3);
                this.columnfR4 = new global::System.Data.DataColumn("fR4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfR4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnnID}, true));
                this.columnnID.AllowDBNull = false;
                this.columnnID.Unique = true;
                this.columncsNumero.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SECTION_NEBTRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SECTION_NEBTRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SECTION_NEBTRow : global::System.Data.DataRow {

            private SECTION_NEBTDataTable tableSECTION_NEBT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SECTION_NEBTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSECTION_NEBT = ((SECTION_NEBTDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nID {
                get {
                    return ((int)(this[this.tableSECTION_NEBT.nIDColumn]));
                }
                set {
                    this[this.tableSECTION_NEBT.nIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string csNumero {
                get {
                    try {
                        return ((string)(this[this.tableSECTION_NEBT.csNumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'csNumero\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.csNumeroColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fd {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fd\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbb {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fbbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbb\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fbbColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ftb {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.ftbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftb\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.ftbColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fbtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbt\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fbtColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ftt {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fttColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftt\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fttColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fbc {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fbcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fbc\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fbcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fh1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fh1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fh1\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fh1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fh2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fh2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fh2\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fh2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fw {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fw\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fwColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fR1 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fR1\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fR1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fR2 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fR2\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fR2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fR3 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fR3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fR3\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fR3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fR4 {
                get {
                    try {
                        return ((float)(this[this.tableSECTION_NEBT.fR4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fR4\' in table \'SECTION_NEBT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSECTION_NEBT.fR4Column] = value;
                }
            }
        }
    }
}
