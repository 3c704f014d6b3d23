namespace LanteNor.ADAGPontLance.Properties {

    internal sealed partial class Settings {

        /// <summary>
        /// ODBC connection string of a stage's .vd1 and _R.vr1 files, read by the comparison
        /// (CreateExcel.Utilitaires); {0} is the file. On a machine without the Access driver, e.g.
        /// "Driver=SQLite3;Database={0}".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Driver={{Microsoft Access Driver (*.mdb)}};DBQ={0}")]
        public string DatabaseConnection {
            get {
                return ((string)(this["DatabaseConnection"]));
            }
            set {
                this["DatabaseConnection"] = value;
            }
        }
    }
}
