namespace LanteNor.Tower.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// ODBC connection string of the cable-definition database; {0} is the database file.
        /// </summary>
        [DefaultSettingValue("Driver={{Microsoft Access Driver (*.mdb, *.accdb)}};Dbq={0}"), DebuggerNonUserCode, UserScopedSetting]
        public string CableDatabaseConnection
        {
            get
            {
                return (string) this["CableDatabaseConnection"];
            }
            set
            {
                this["CableDatabaseConnection"] = value;
            }
        }

        [DefaultSettingValue("1.53588974"), DebuggerNonUserCode, UserScopedSetting]
        public double ToleranceAngle
        {
            get
            {
                return (double) this["ToleranceAngle"];
            }
            set
            {
                this["ToleranceAngle"] = value;
            }
        }

        [DefaultSettingValue("0.05"), DebuggerNonUserCode, UserScopedSetting]
        public double ToleranceOffset
        {
            get
            {
                return (double) this["ToleranceOffset"];
            }
            set
            {
                this["ToleranceOffset"] = value;
            }
        }

        [DefaultSettingValue("1"), UserScopedSetting, DebuggerNonUserCode]
        public double AfficherDirectionX
        {
            get
            {
                return (double) this["AfficherDirectionX"];
            }
            set
            {
                this["AfficherDirectionX"] = value;
            }
        }

        [DefaultSettingValue("0"), DebuggerNonUserCode, UserScopedSetting]
        public double AfficherDirectionY
        {
            get
            {
                return (double) this["AfficherDirectionY"];
            }
            set
            {
                this["AfficherDirectionY"] = value;
            }
        }

        [DefaultSettingValue("0"), DebuggerNonUserCode, UserScopedSetting]
        public double AfficherDirectionZ
        {
            get
            {
                return (double) this["AfficherDirectionZ"];
            }
            set
            {
                this["AfficherDirectionZ"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("0.01")]
        public double PrecisionGlace
        {
            get
            {
                return (double) this["PrecisionGlace"];
            }
            set
            {
                this["PrecisionGlace"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("0"), DebuggerNonUserCode]
        public double ReferenceLevel
        {
            get
            {
                return (double) this["ReferenceLevel"];
            }
            set
            {
                this["ReferenceLevel"] = value;
            }
        }

        [DefaultSettingValue(""), DebuggerNonUserCode, UserScopedSetting]
        public string NormeTour
        {
            get
            {
                return (string) this["NormeTour"];
            }
            set
            {
                this["NormeTour"] = value;
            }
        }

        [DefaultSettingValue("0"), UserScopedSetting, DebuggerNonUserCode]
        public double TowerHeight
        {
            get
            {
                return (double) this["TowerHeight"];
            }
            set
            {
                this["TowerHeight"] = value;
            }
        }
    }
}
