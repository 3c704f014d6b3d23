namespace LanteNor.ShapeConverter.Properties
{
    using System.Configuration;
    using System.Diagnostics;

    /// <summary>
    /// Settings of LanteNor.ShapeConverter.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)Synchronized(new Settings()));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// ODBC connection string of the host's section database (VDBase.mdb). On a machine without
        /// the Access driver, e.g. "Driver=SQLite3;Database=/path/VDBase.db".
        /// </summary>
        [DefaultSettingValue("Driver={Microsoft Access Driver (*.mdb, *.accdb)};Dbq=VDBase.mdb"), DebuggerNonUserCode, UserScopedSetting]
        public string VDBaseConnectionString
        {
            get { return (string)this["VDBaseConnectionString"]; }
            set { this["VDBaseConnectionString"] = value; }
        }
    }
}
