namespace LanteNor.BaseClasses.Properties
{
    using System.Configuration;
    using System.Diagnostics;

    /// <summary>
    /// Settings of LanteNor.BaseClasses.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)Synchronized(new Settings()));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// ODBC connection string of a saved document (SaveManager, DatabaseManager); {0} is the
        /// database file. On a machine without the Access driver, e.g. "Driver=SQLite3;Database={0}".
        /// </summary>
        [DefaultSettingValue("Driver={{Microsoft Access Driver (*.mdb, *.accdb)}};Dbq={0}"), DebuggerNonUserCode, UserScopedSetting]
        public string DatabaseConnection
        {
            get { return (string)this["DatabaseConnection"]; }
            set { this["DatabaseConnection"] = value; }
        }
    }
}
