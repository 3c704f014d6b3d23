#pragma warning disable 1591

namespace LanteNor.GenToit.GUI {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class GUIString {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GUIString() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.GenToit.GUI.GUIString", typeof(GUIString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assistant de création de fermes structurales.
        /// </summary>
        public static string DLG_TITLE {
            get {
                return ResourceManager.GetString("DLG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string HEADER_DONE_GROUP {
            get {
                return ResourceManager.GetString("HEADER_DONE_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string HEADER_STEPS_GROUP {
            get {
                return ResourceManager.GetString("HEADER_STEPS_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string HEADER_TAB_HOME {
            get {
                return ResourceManager.GetString("HEADER_TAB_HOME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminer.
        /// </summary>
        public static string TEXT_BTN_FINISH {
            get {
                return ResourceManager.GetString("TEXT_BTN_FINISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paramètres Généraux.
        /// </summary>
        public static string TEXT_BTN_STEP_1 {
            get {
                return ResourceManager.GetString("TEXT_BTN_STEP_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sélection des toits.
        /// </summary>
        public static string TEXT_BTN_STEP_2 {
            get {
                return ResourceManager.GetString("TEXT_BTN_STEP_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structure de la ferme.
        /// </summary>
        public static string TEXT_BTN_STEP_3 {
            get {
                return ResourceManager.GetString("TEXT_BTN_STEP_3", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
