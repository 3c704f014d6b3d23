namespace LanteNor.ADAComparateur.Properties
{
    using System.Configuration;
    using System.Diagnostics;

    /// <summary>
    /// Settings of the comparator: the last file selection flag, the folder the file selection
    /// starts in, and the ODBC connection string of the projects' .vd1 and _R.vr1 files.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)Synchronized(new Settings()));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// True once files were chosen, so the next selector keeps that selection.
        /// </summary>
        [DefaultSettingValue("False"), DebuggerNonUserCode, UserScopedSetting]
        public bool BFileSelected
        {
            get { return (bool)this["BFileSelected"]; }
            set { this["BFileSelected"] = value; }
        }

        /// <summary>
        /// Folder the file selection opens in.
        /// </summary>
        [DefaultSettingValue(""), DebuggerNonUserCode, UserScopedSetting]
        public string cheminAcces
        {
            get { return (string)this["cheminAcces"]; }
            set { this["cheminAcces"] = value; }
        }

        /// <summary>
        /// ODBC connection string of a project's .vd1 or _R.vr1 file (DatabaseFacade); {0} is the
        /// file. On a machine without the Access driver, e.g. "Driver=SQLite3;Database={0}".
        /// </summary>
        [DefaultSettingValue("Driver={{Microsoft Access Driver (*.mdb)}};DBQ={0}"), DebuggerNonUserCode, UserScopedSetting]
        public string DatabaseConnection
        {
            get { return (string)this["DatabaseConnection"]; }
            set { this["DatabaseConnection"] = value; }
        }
    }
}
