namespace LanteNor.ADAGBridge.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("blabla")]
        public string dumy {
            get {
                return ((string)(this["dumy"]));
            }
            set {
                this["dumy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultLayout {
            get {
                return "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<SandDockLayout Version=\"1.4.5.2\" Inclu" +
            "deDocuments=\"True\">\r\n  <Window Guid=\"2920b030-6ea5-4566-a726-6100bcd84076\" Conte" +
            "ntSize=\"225\" LastFocused=\"-8588173272247149643\" DockedContentSize=\"500\" LastOpenD" +
            "ockSituation=\"Docked\" LastFixedDockSituation=\"Docked\" DockedPosition=\"Left\" LastF" +
            "loatingWindowGuid=\"00000000-0000-0000-0000-000000000000\" FloatingLocation=\"\" Floa" +
            "tingSize=\"250,370\" LastDockContainerCount=\"1\" LastDockContainerIndex=\"0\" DockedWo" +
            "rkingSize=\"240,180\" DockedWindowGroupGuid=\"a7f68d15-c1ac-4a44-afeb-7b7f2beb6fcf\" " +
            "DockedIndexInWindowGroup=\"0\" DockedSplitPath=\"0\" DocumentWorkingSize=\"240,180\" Do" +
            "cumentWindowGroupGuid=\"00000000-0000-0000-0000-000000000000\" DocumentIndexInWindow" +
            "Group=\"0\" DocumentSplitPath=\"0\" FloatingWorkingSize=\"240,180\" FloatingWindowGroup" +
            "Guid=\"00000000-0000-0000-0000-000000000000\" FloatingIndexInWindowGroup=\"0\" Floating" +
            "SplitPath=\"0\" />\r\n  <Window Guid=\"d95426e2-fccb-4f4c-aafd-f2734107d797\" ContentSiz" +
            "e=\"225\" LastFocused=\"-8588173218748827613\" DockedContentSize=\"225\" LastOpenDockSi" +
            "tuation=\"Document\" LastFixedDockSituation=\"Document\" DockedPosition=\"Left\" LastFlo" +
            "atingWindowGuid=\"00000000-0000-0000-0000-000000000000\" FloatingLocation=\"\" Floating" +
            "Size=\"550,380\" LastDockContainerCount=\"0\" LastDockContainerIndex=\"0\" DockedWorkin" +
            "gSize=\"240,180\" DockedWindowGroupGuid=\"00000000-0000-0000-0000-000000000000\" Docked" +
            "IndexInWindowGroup=\"0\" DockedSplitPath=\"0\" DocumentWorkingSize=\"240,180\" DocumentW" +
            "indowGroupGuid=\"1d630f48-bcf3-4ebe-a285-9ca83dd77ec8\" DocumentIndexInWindowGroup=\"1" +
            "\" DocumentSplitPath=\"0\" FloatingWorkingSize=\"240,180\" FloatingWindowGroupGuid=\"000" +
            "00000-0000-0000-0000-000000000000\" FloatingIndexInWindowGroup=\"0\" FloatingSplitPath" +
            "=\"0\" />\r\n  <Window Guid=\"376d1d9c-dc4a-481d-b41b-9ad70cb61b10\" ContentSize=\"225\" L" +
            "astFocused=\"-8588173218741127536\" DockedContentSize=\"225\" LastOpenDockSituation=\"D" +
            "ocument\" LastFixedDockSituation=\"Document\" DockedPosition=\"Left\" LastFloatingWindo" +
            "wGuid=\"00000000-0000-0000-0000-000000000000\" FloatingLocation=\"\" FloatingSize=\"550" +
            ",380\" LastDockContainerCount=\"0\" LastDockContainerIndex=\"0\" DockedWorkingSize=\"24" +
            "0,180\" DockedWindowGroupGuid=\"00000000-0000-0000-0000-000000000000\" DockedIndexInWi" +
            "ndowGroup=\"0\" DockedSplitPath=\"0\" DocumentWorkingSize=\"240,180\" DocumentWindowGrou" +
            "pGuid=\"1d630f48-bcf3-4ebe-a285-9ca83dd77ec8\" DocumentIndexInWindowGroup=\"0\" Documen" +
            "tSplitPath=\"0\" FloatingWorkingSize=\"240,180\" FloatingWindowGroupGuid=\"00000000-0000" +
            "-0000-0000-000000000000\" FloatingIndexInWindowGroup=\"0\" FloatingSplitPath=\"0\" />\r\n" +
            "  <DockedSplitContainer Dock=\"Left\" ContentSize=\"500\" SplitterOrientation=\"Horizonta" +
            "l\">\r\n    <WindowGroup WorkingSize=\"240,180\" Pinned=\"True\" SelectedWindow=\"2920b030-6" +
            "ea5-4566-a726-6100bcd84076\" Guid=\"a7f68d15-c1ac-4a44-afeb-7b7f2beb6fcf\">\r\n      <Windo" +
            "w Guid=\"2920b030-6ea5-4566-a726-6100bcd84076\" />\r\n    </WindowGroup>\r\n  </DockedSpli" +
            "tContainer>\r\n  <DocumentSplitContainer>\r\n    <WindowGroup WorkingSize=\"240,180\" Pinn" +
            "ed=\"True\" SelectedWindow=\"376d1d9c-dc4a-481d-b41b-9ad70cb61b10\" Guid=\"1d630f48-bcf3-4e" +
            "be-a285-9ca83dd77ec8\">\r\n      <Window Guid=\"376d1d9c-dc4a-481d-b41b-9ad70cb61b10\" />\r\n" +
            "      <Window Guid=\"d95426e2-fccb-4f4c-aafd-f2734107d797\" />\r\n    </WindowGroup>\r\n  " +
            "</DocumentSplitContainer>\r\n</SandDockLayout>";
            }
            set {
                this["DefaultLayout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastLayout {
            get {
                return ((string)(this["LastLayout"]));
            }
            set {
                this["LastLayout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640")]
        public double WindowHeight {
            get {
                return ((double)(this["WindowHeight"]));
            }
            set {
                this["WindowHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double WindowLeft {
            get {
                return ((double)(this["WindowLeft"]));
            }
            set {
                this["WindowLeft"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double WindowTop {
            get {
                return ((double)(this["WindowTop"]));
            }
            set {
                this["WindowTop"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public double WindowWidth {
            get {
                return ((double)(this["WindowWidth"]));
            }
            set {
                this["WindowWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.WindowState WindowState {
            get {
                return ((global::System.Windows.WindowState)(this["WindowState"]));
            }
            set {
                this["WindowState"] = value;
            }
        }
    }
}
