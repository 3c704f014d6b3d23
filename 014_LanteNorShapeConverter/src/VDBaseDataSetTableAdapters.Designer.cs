// TableAdapter of the typed DataSet: reads the custom sections (SECTION joined to SECTION_PERSON)
// into SECTION_PERSON2, over ODBC with the connection string of the VDBaseConnectionString setting.
namespace LanteNor.ShapeConverter.VDBaseDataSetTableAdapters {

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SECTION_PERSON2TableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SECTION_PERSON2TableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.Odbc.OdbcDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.Odbc.OdbcConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.Odbc.OdbcCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.Odbc.OdbcDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SECTION_PERSON2";
            tableMapping.ColumnMappings.Add("SECTION.nID", "SECTION_nID");
            tableMapping.ColumnMappings.Add("csNumero", "csNumero");
            tableMapping.ColumnMappings.Add("NOM_IMP", "NOM_IMP");
            tableMapping.ColumnMappings.Add("DISPO", "DISPO");
            tableMapping.ColumnMappings.Add("nTypeMateriau", "nTypeMateriau");
            tableMapping.ColumnMappings.Add("nPrive", "nPrive");
            tableMapping.ColumnMappings.Add("T_SECTION", "T_SECTION");
            tableMapping.ColumnMappings.Add("SECTION_PERSON.nID", "SECTION_PERSON_nID");
            tableMapping.ColumnMappings.Add("Dinf", "Dinf");
            tableMapping.ColumnMappings.Add("Dsup", "Dsup");
            tableMapping.ColumnMappings.Add("Binf", "Binf");
            tableMapping.ColumnMappings.Add("Bsup", "Bsup");
            tableMapping.ColumnMappings.Add("AIRE", "AIRE");
            tableMapping.ColumnMappings.Add("Ix", "Ix");
            tableMapping.ColumnMappings.Add("Sx1", "Sx1");
            tableMapping.ColumnMappings.Add("Sx2", "Sx2");
            tableMapping.ColumnMappings.Add("rx", "rx");
            tableMapping.ColumnMappings.Add("Zx", "Zx");
            tableMapping.ColumnMappings.Add("Iy", "Iy");
            tableMapping.ColumnMappings.Add("Sy1", "Sy1");
            tableMapping.ColumnMappings.Add("Sy2", "Sy2");
            tableMapping.ColumnMappings.Add("ry", "ry");
            tableMapping.ColumnMappings.Add("Zy", "Zy");
            tableMapping.ColumnMappings.Add("J", "J");
            tableMapping.ColumnMappings.Add("fBetaxMxp", "fBetaxMxp");
            tableMapping.ColumnMappings.Add("fBetaxMxn", "fBetaxMxn");
            tableMapping.ColumnMappings.Add("Cw", "Cw");
            tableMapping.ColumnMappings.Add("Wn", "Wn");
            tableMapping.ColumnMappings.Add("Sw", "Sw");
            tableMapping.ColumnMappings.Add("Qf", "Qf");
            tableMapping.ColumnMappings.Add("Qw", "Qw");
            tableMapping.ColumnMappings.Add("SA", "SA");
            tableMapping.ColumnMappings.Add("Groupe", "Groupe");
            tableMapping.ColumnMappings.Add("Use", "Use");
            tableMapping.ColumnMappings.Add("Hw", "Hw");
            tableMapping.ColumnMappings.Add("Bt", "Bt");
            tableMapping.ColumnMappings.Add("Acx", "Acx");
            tableMapping.ColumnMappings.Add("Acy", "Acy");
            tableMapping.ColumnMappings.Add("Dtau", "Dtau");
            tableMapping.ColumnMappings.Add("Crtx", "Crtx");
            tableMapping.ColumnMappings.Add("Crty", "Crty");
            tableMapping.ColumnMappings.Add("nClasse", "nClasse");
            tableMapping.ColumnMappings.Add("nSymetrie", "nSymetrie");
            tableMapping.ColumnMappings.Add("fxo", "fxo");
            tableMapping.ColumnMappings.Add("fyo", "fyo");
            tableMapping.ColumnMappings.Add("fQ", "fQ");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::LanteNor.ShapeConverter.Properties.Settings.Default.VDBaseConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[1];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [SECTION].nID AS SECTION_nID, [SECTION].csNumero, [SECTION].NOM_IMP, " +
                "[SECTION].DISPO, [SECTION].nTypeMateriau, [SECTION].nPrive, [SECTION].T_SECTION, " +
                "SECTION_PERSON.nID AS SECTION_PERSON_nID, SECTION_PERSON.Dinf, SECTION_PERSON.Dsup, " +
                "SECTION_PERSON.Binf, SECTION_PERSON.Bsup, SECTION_PERSON.AIRE, SECTION_PERSON.Ix, " +
                "SECTION_PERSON.Sx1, SECTION_PERSON.Sx2, SECTION_PERSON.rx, SECTION_PERSON.Zx, " +
                "SECTION_PERSON.Iy, SECTION_PERSON.Sy1, SECTION_PERSON.Sy2, SECTION_PERSON.ry, " +
                "SECTION_PERSON.Zy, SECTION_PERSON.J, SECTION_PERSON.fBetaxMxp, SECTION_PERSON.fBetaxMxn, " +
                "SECTION_PERSON.Cw, SECTION_PERSON.Wn, SECTION_PERSON.Sw, SECTION_PERSON.Qf, " +
                "SECTION_PERSON.Qw, SECTION_PERSON.SA, SECTION_PERSON.Groupe, SECTION_PERSON.Use, " +
                "SECTION_PERSON.Hw, SECTION_PERSON.Bt, SECTION_PERSON.Acx, SECTION_PERSON.Acy, " +
                "SECTION_PERSON.Dtau, SECTION_PERSON.Crtx, SECTION_PERSON.Crty, SECTION_PERSON.nClasse, " +
                "SECTION_PERSON.nSymetrie, SECTION_PERSON.fxo, SECTION_PERSON.fyo, SECTION_PERSON.fQ FROM " +
                "([SECTION] INNER JOIN SECTION_PERSON ON [SECTION].nID = SECTION_PERSON.nID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(VDBaseDataSet.SECTION_PERSON2DataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
