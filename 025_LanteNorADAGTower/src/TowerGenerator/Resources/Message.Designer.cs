namespace LanteNor.ADAGTower.TowerGenerator.Resources {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Message() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.TowerGenerator.Resources.Message", typeof(Message).Assembly);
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
        ///   Looks up a localized string similar to  .
        /// </summary>
        internal static string ErrorSeparator {
            get {
                return ResourceManager.GetString("ErrorSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La spécification de résistance '{0}' n'est pas disponible dans le projet ADA..
        /// </summary>
        internal static string SPEC_MISSING {
            get {
                return ResourceManager.GetString("SPEC_MISSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stab..
        /// </summary>
        internal static string StabilisateurAbrev {
            get {
                return ResourceManager.GetString("StabilisateurAbrev", resourceCulture);
            }
        }
    }
}
