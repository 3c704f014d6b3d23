namespace LanteNor.ADAGPontLance.Properties {

    /// <summary>
    /// The comparison's database setting, apart from Settings: Settings holds the window's WPF
    /// types, so the comparison (WinForms) can read this one where WPF is absent.
    /// </summary>
    internal sealed class DatabaseSettings : global::System.Configuration.ApplicationSettingsBase {

        private static DatabaseSettings defaultInstance = ((DatabaseSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DatabaseSettings())));

        public static DatabaseSettings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// ODBC connection string of a stage's .vd1 and _R.vr1 files (CreateExcel.Utilitaires);
        /// {0} is the file. On a machine without the Access driver, e.g. "Driver=SQLite3;Database={0}".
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
