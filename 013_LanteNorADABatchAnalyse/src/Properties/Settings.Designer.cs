namespace LanteNor.ADABatchAnalyse.Properties
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HKEY_LOCAL_MACHINE\\SOFTWARE\\LanteNor\\VisualDesign\\{0}\\Folders")]
        public string Data_Folders_Location_Registry_Key_Format
        {
            get
            {
                return ((string)(this["Data_Folders_Location_Registry_Key_Format"]));
            }
            set
            {
                this["Data_Folders_Location_Registry_Key_Format"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PROFILE FILES")]
        public string Data_Folders_Location_Registry_Value
        {
            get
            {
                return ((string)(this["Data_Folders_Location_Registry_Value"]));
            }
            set
            {
                this["Data_Folders_Location_Registry_Value"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\LanteNor\\VisualDesign\\{0}\\Folders")]
        public string Data_Folders_Location_Registry_Key_Format_64
        {
            get
            {
                return ((string)(this["Data_Folders_Location_Registry_Key_Format_64"]));
            }
            set
            {
                this["Data_Folders_Location_Registry_Key_Format_64"] = value;
            }
        }
    }
}
