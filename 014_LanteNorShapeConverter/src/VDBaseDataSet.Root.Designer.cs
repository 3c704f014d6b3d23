// Root piece of the typed DataSet over the host's section database (VDBase.mdb): the tables it
// holds, their row-change delegates and event arguments. The tables and rows are in the other
// VDBaseDataSet pieces.
namespace LanteNor.ShapeConverter {

    public partial class VDBaseDataSet : global::System.Data.DataSet {

        private SECTION_WDataTable tableSECTION_W;

        private SECTION_SDataTable tableSECTION_S;

        private SECTION_CDataTable tableSECTION_C;

        private SECTION_LDataTable tableSECTION_L;

        private SECTION_2LDataTable tableSECTION_2L;

        private SECTION_TDataTable tableSECTION_T;

        private SECTION_HSSDataTable tableSECTION_HSS;

        private SECTION_PLDataTable tableSECTION_PL;

        private SECTION_WRFDataTable tableSECTION_WRF;

        private SECTION_XDataTable tableSECTION_X;

        private SECTION_ZDataTable tableSECTION_Z;

        private SECTION_VDataTable tableSECTION_V;

        private SECTION_FFDataTable tableSECTION_FF;

        private SECTION_CAISSONDataTable tableSECTION_CAISSON;

        private SECTION_AASHTODataTable tableSECTION_AASHTO;

        private SECTION_NEBTDataTable tableSECTION_NEBT;

        private SECTION_LBETONDataTable tableSECTION_LBETON;

        private SECTION_PERSONDataTable tableSECTION_PERSON;

        private SECTION_PERSON2DataTable tableSECTION_PERSON2;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VDBaseDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_WDataTable SECTION_W {
            get {
                return this.tableSECTION_W;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_SDataTable SECTION_S {
            get {
                return this.tableSECTION_S;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_CDataTable SECTION_C {
            get {
                return this.tableSECTION_C;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_LDataTable SECTION_L {
            get {
                return this.tableSECTION_L;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_2LDataTable SECTION_2L {
            get {
                return this.tableSECTION_2L;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_TDataTable SECTION_T {
            get {
                return this.tableSECTION_T;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_HSSDataTable SECTION_HSS {
            get {
                return this.tableSECTION_HSS;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_PLDataTable SECTION_PL {
            get {
                return this.tableSECTION_PL;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_WRFDataTable SECTION_WRF {
            get {
                return this.tableSECTION_WRF;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_XDataTable SECTION_X {
            get {
                return this.tableSECTION_X;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_ZDataTable SECTION_Z {
            get {
                return this.tableSECTION_Z;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_VDataTable SECTION_V {
            get {
                return this.tableSECTION_V;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_FFDataTable SECTION_FF {
            get {
                return this.tableSECTION_FF;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_CAISSONDataTable SECTION_CAISSON {
            get {
                return this.tableSECTION_CAISSON;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_AASHTODataTable SECTION_AASHTO {
            get {
                return this.tableSECTION_AASHTO;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_NEBTDataTable SECTION_NEBT {
            get {
                return this.tableSECTION_NEBT;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_LBETONDataTable SECTION_LBETON {
            get {
                return this.tableSECTION_LBETON;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_PERSONDataTable SECTION_PERSON {
            get {
                return this.tableSECTION_PERSON;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SECTION_PERSON2DataTable SECTION_PERSON2 {
            get {
                return this.tableSECTION_PERSON2;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            VDBaseDataSet cln = ((VDBaseDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableSECTION_W = ((SECTION_WDataTable)(base.Tables["SECTION_W"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_W != null)) {
                    this.tableSECTION_W.InitVars();
                }
            }
            this.tableSECTION_S = ((SECTION_SDataTable)(base.Tables["SECTION_S"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_S != null)) {
                    this.tableSECTION_S.InitVars();
                }
            }
            this.tableSECTION_C = ((SECTION_CDataTable)(base.Tables["SECTION_C"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_C != null)) {
                    this.tableSECTION_C.InitVars();
                }
            }
            this.tableSECTION_L = ((SECTION_LDataTable)(base.Tables["SECTION_L"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_L != null)) {
                    this.tableSECTION_L.InitVars();
                }
            }
            this.tableSECTION_2L = ((SECTION_2LDataTable)(base.Tables["SECTION_2L"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_2L != null)) {
                    this.tableSECTION_2L.InitVars();
                }
            }
            this.tableSECTION_T = ((SECTION_TDataTable)(base.Tables["SECTION_T"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_T != null)) {
                    this.tableSECTION_T.InitVars();
                }
            }
            this.tableSECTION_HSS = ((SECTION_HSSDataTable)(base.Tables["SECTION_HSS"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_HSS != null)) {
                    this.tableSECTION_HSS.InitVars();
                }
            }
            this.tableSECTION_PL = ((SECTION_PLDataTable)(base.Tables["SECTION_PL"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_PL != null)) {
                    this.tableSECTION_PL.InitVars();
                }
            }
            this.tableSECTION_WRF = ((SECTION_WRFDataTable)(base.Tables["SECTION_WRF"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_WRF != null)) {
                    this.tableSECTION_WRF.InitVars();
                }
            }
            this.tableSECTION_X = ((SECTION_XDataTable)(base.Tables["SECTION_X"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_X != null)) {
                    this.tableSECTION_X.InitVars();
                }
            }
            this.tableSECTION_Z = ((SECTION_ZDataTable)(base.Tables["SECTION_Z"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_Z != null)) {
                    this.tableSECTION_Z.InitVars();
                }
            }
            this.tableSECTION_V = ((SECTION_VDataTable)(base.Tables["SECTION_V"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_V != null)) {
                    this.tableSECTION_V.InitVars();
                }
            }
            this.tableSECTION_FF = ((SECTION_FFDataTable)(base.Tables["SECTION_FF"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_FF != null)) {
                    this.tableSECTION_FF.InitVars();
                }
            }
            this.tableSECTION_CAISSON = ((SECTION_CAISSONDataTable)(base.Tables["SECTION_CAISSON"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_CAISSON != null)) {
                    this.tableSECTION_CAISSON.InitVars();
                }
            }
            this.tableSECTION_AASHTO = ((SECTION_AASHTODataTable)(base.Tables["SECTION_AASHTO"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_AASHTO != null)) {
                    this.tableSECTION_AASHTO.InitVars();
                }
            }
            this.tableSECTION_NEBT = ((SECTION_NEBTDataTable)(base.Tables["SECTION_NEBT"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_NEBT != null)) {
                    this.tableSECTION_NEBT.InitVars();
                }
            }
            this.tableSECTION_LBETON = ((SECTION_LBETONDataTable)(base.Tables["SECTION_LBETON"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_LBETON != null)) {
                    this.tableSECTION_LBETON.InitVars();
                }
            }
            this.tableSECTION_PERSON = ((SECTION_PERSONDataTable)(base.Tables["SECTION_PERSON"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_PERSON != null)) {
                    this.tableSECTION_PERSON.InitVars();
                }
            }
            this.tableSECTION_PERSON2 = ((SECTION_PERSON2DataTable)(base.Tables["SECTION_PERSON2"]));
            if ((initTable == true)) {
                if ((this.tableSECTION_PERSON2 != null)) {
                    this.tableSECTION_PERSON2.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "VDBaseDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/VDBaseDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSECTION_W = new SECTION_WDataTable();
            base.Tables.Add(this.tableSECTION_W);
            this.tableSECTION_S = new SECTION_SDataTable();
            base.Tables.Add(this.tableSECTION_S);
            this.tableSECTION_C = new SECTION_CDataTable();
            base.Tables.Add(this.tableSECTION_C);
            this.tableSECTION_L = new SECTION_LDataTable();
            base.Tables.Add(this.tableSECTION_L);
            this.tableSECTION_2L = new SECTION_2LDataTable();
            base.Tables.Add(this.tableSECTION_2L);
            this.tableSECTION_T = new SECTION_TDataTable();
            base.Tables.Add(this.tableSECTION_T);
            this.tableSECTION_HSS = new SECTION_HSSDataTable();
            base.Tables.Add(this.tableSECTION_HSS);
            this.tableSECTION_PL = new SECTION_PLDataTable();
            base.Tables.Add(this.tableSECTION_PL);
            this.tableSECTION_WRF = new SECTION_WRFDataTable();
            base.Tables.Add(this.tableSECTION_WRF);
            this.tableSECTION_X = new SECTION_XDataTable();
            base.Tables.Add(this.tableSECTION_X);
            this.tableSECTION_Z = new SECTION_ZDataTable();
            base.Tables.Add(this.tableSECTION_Z);
            this.tableSECTION_V = new SECTION_VDataTable();
            base.Tables.Add(this.tableSECTION_V);
            this.tableSECTION_FF = new SECTION_FFDataTable();
            base.Tables.Add(this.tableSECTION_FF);
            this.tableSECTION_CAISSON = new SECTION_CAISSONDataTable();
            base.Tables.Add(this.tableSECTION_CAISSON);
            this.tableSECTION_AASHTO = new SECTION_AASHTODataTable();
            base.Tables.Add(this.tableSECTION_AASHTO);
            this.tableSECTION_NEBT = new SECTION_NEBTDataTable();
            base.Tables.Add(this.tableSECTION_NEBT);
            this.tableSECTION_LBETON = new SECTION_LBETONDataTable();
            base.Tables.Add(this.tableSECTION_LBETON);
            this.tableSECTION_PERSON = new SECTION_PERSONDataTable();
            base.Tables.Add(this.tableSECTION_PERSON);
            this.tableSECTION_PERSON2 = new SECTION_PERSON2DataTable();
            base.Tables.Add(this.tableSECTION_PERSON2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            VDBaseDataSet ds = new VDBaseDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            xs.Add(ds.GetSchemaSerializable());
            return type;
        }

        public delegate void SECTION_WRowChangeEventHandler(object sender, SECTION_WRowChangeEvent e);

        public delegate void SECTION_SRowChangeEventHandler(object sender, SECTION_SRowChangeEvent e);

        public delegate void SECTION_2LRowChangeEventHandler(object sender, SECTION_2LRowChangeEvent e);

        public delegate void SECTION_HSSRowChangeEventHandler(object sender, SECTION_HSSRowChangeEvent e);

        public delegate void SECTION_WRFRowChangeEventHandler(object sender, SECTION_WRFRowChangeEvent e);

        public delegate void SECTION_XRowChangeEventHandler(object sender, SECTION_XRowChangeEvent e);

        public delegate void SECTION_ZRowChangeEventHandler(object sender, SECTION_ZRowChangeEvent e);

        public delegate void SECTION_AASHTORowChangeEventHandler(object sender, SECTION_AASHTORowChangeEvent e);

        public delegate void SECTION_LBETONRowChangeEventHandler(object sender, SECTION_LBETONRowChangeEvent e);

        public delegate void SECTION_PERSONRowChangeEventHandler(object sender, SECTION_PERSONRowChangeEvent e);

        public delegate void SECTION_PERSON2RowChangeEventHandler(object sender, SECTION_PERSON2RowChangeEvent e);


        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_WRowChangeEvent : global::System.EventArgs {

            private SECTION_WRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRowChangeEvent(SECTION_WRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_SRowChangeEvent : global::System.EventArgs {

            private SECTION_SRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_SRowChangeEvent(SECTION_SRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_SRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_2LRowChangeEvent : global::System.EventArgs {

            private SECTION_2LRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LRowChangeEvent(SECTION_2LRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_2LRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_HSSRowChangeEvent : global::System.EventArgs {

            private SECTION_HSSRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_HSSRowChangeEvent(SECTION_HSSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_HSSRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_WRFRowChangeEvent : global::System.EventArgs {

            private SECTION_WRFRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFRowChangeEvent(SECTION_WRFRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_WRFRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_XRowChangeEvent : global::System.EventArgs {

            private SECTION_XRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_XRowChangeEvent(SECTION_XRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_XRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_ZRowChangeEvent : global::System.EventArgs {

            private SECTION_ZRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_ZRowChangeEvent(SECTION_ZRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_ZRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_AASHTORowChangeEvent : global::System.EventArgs {

            private SECTION_AASHTORow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTORowChangeEvent(SECTION_AASHTORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_AASHTORow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_LBETONRowChangeEvent : global::System.EventArgs {

            private SECTION_LBETONRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LBETONRowChangeEvent(SECTION_LBETONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_LBETONRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_PERSONRowChangeEvent : global::System.EventArgs {

            private SECTION_PERSONRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_PERSONRowChangeEvent(SECTION_PERSONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_PERSONRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SECTION_PERSON2RowChangeEvent : global::System.EventArgs {

            private SECTION_PERSON2Row eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_PERSON2RowChangeEvent(SECTION_PERSON2Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SECTION_PERSON2Row Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
