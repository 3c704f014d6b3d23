namespace LanteNor.ADAGTower.LoadGenerator.GUI {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GUIMessageTitle {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal GUIMessageTitle() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.LoadGenerator.GUI.GUIMessageTitle", typeof(GUIMessageTitle).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dans inclusion.
        /// </summary>
        internal static string CLMN_TITLE_DANS_INCLUSION {
            get {
                return ResourceManager.GetString("CLMN_TITLE_DANS_INCLUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dans inclusion (glace).
        /// </summary>
        internal static string CLMN_TITLE_DANS_INCLUSION_GLACE {
            get {
                return ResourceManager.GetString("CLMN_TITLE_DANS_INCLUSION_GLACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dans la face.
        /// </summary>
        internal static string CLMN_TITLE_FACE {
            get {
                return ResourceManager.GetString("CLMN_TITLE_FACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dans la face (glace).
        /// </summary>
        internal static string CLMN_TITLE_FACE_GLACE {
            get {
                return ResourceManager.GetString("CLMN_TITLE_FACE_GLACE", resourceCulture);
            }
        }
    }
}
