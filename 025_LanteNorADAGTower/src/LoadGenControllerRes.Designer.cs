namespace LanteNor.ADAGTower {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LoadGenControllerRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal LoadGenControllerRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.LoadGenControllerRes", typeof(LoadGenControllerRes).Assembly);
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
        ///   Looks up a localized string similar to Générateur de charges.
        /// </summary>
        internal static string DLL_NAME {
            get {
                return ResourceManager.GetString("DLL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importer une configuration remplace les équipements déjà définis. Continuer ?.
        /// </summary>
        internal static string DeleteEquip {
            get {
                return ResourceManager.GetString("DeleteEquip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importer une configuration.
        /// </summary>
        internal static string DeleteEquipCaption {
            get {
                return ResourceManager.GetString("DeleteEquipCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face 1.
        /// </summary>
        internal static string FACE_1 {
            get {
                return ResourceManager.GetString("FACE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face 2.
        /// </summary>
        internal static string FACE_2 {
            get {
                return ResourceManager.GetString("FACE_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face 3.
        /// </summary>
        internal static string FACE_3 {
            get {
                return ResourceManager.GetString("FACE_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face 4.
        /// </summary>
        internal static string FACE_4 {
            get {
                return ResourceManager.GetString("FACE_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Épaisseur de glace.
        /// </summary>
        internal static string ICE_THICKNESS {
            get {
                return ResourceManager.GetString("ICE_THICKNESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L'équipement linéaire '{0}' n'a pas pu être ajouté et a été ignoré..
        /// </summary>
        internal static string LINEAR_EQUIPMENT_IGNORED {
            get {
                return ResourceManager.GetString("LINEAR_EQUIPMENT_IGNORED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L'antenne '{0}' n'a pas pu être ajoutée et a été ignorée..
        /// </summary>
        internal static string MICROWAVE_EQUIPMENT_IGNORED {
            get {
                return ResourceManager.GetString("MICROWAVE_EQUIPMENT_IGNORED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Les équipements '{0}' et '{1}' occupent la même position..
        /// </summary>
        internal static string MORE_ONE_CABLE_SAME_PLACE {
            get {
                return ResourceManager.GetString("MORE_ONE_CABLE_SAME_PLACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aucun scénario de chargement n'est défini dans le projet..
        /// </summary>
        internal static string PAS_DE_DEFINITION_DE_CHARGEMENT {
            get {
                return ResourceManager.GetString("PAS_DE_DEFINITION_DE_CHARGEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calcul des charges de glace.
        /// </summary>
        internal static string PROCESS_ICELOAD_MSG {
            get {
                return ResourceManager.GetString("PROCESS_ICELOAD_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calcul des charges de vent.
        /// </summary>
        internal static string PROCESS_WINDLOAD_MSG {
            get {
                return ResourceManager.GetString("PROCESS_WINDLOAD_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Les résultats sont déjà calculés. Voulez-vous les recalculer ?.
        /// </summary>
        internal static string RECALCULER {
            get {
                return ResourceManager.GetString("RECALCULER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tours et pylônes.
        /// </summary>
        internal static string TOURS_ET_PYLONES {
            get {
                return ResourceManager.GetString("TOURS_ET_PYLONES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Les équipements ont été modifiés et les charges ne sont pas exportées. Exporter les charges avant de quitter ?.
        /// </summary>
        internal static string UnsavedDataWarning {
            get {
                return ResourceManager.GetString("UnsavedDataWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Données non exportées.
        /// </summary>
        internal static string UnsavedDataWarningTitle {
            get {
                return ResourceManager.GetString("UnsavedDataWarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vitesse.
        /// </summary>
        internal static string VELOCITY {
            get {
                return ResourceManager.GetString("VELOCITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cet élément est déjà défini..
        /// </summary>
        internal static string WarningDuplicatedData {
            get {
                return ResourceManager.GetString("WarningDuplicatedData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attention.
        /// </summary>
        internal static string WarningTitle {
            get {
                return ResourceManager.GetString("WarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .xml.
        /// </summary>
        internal static string XML_FILE_DEFAULT_EXT {
            get {
                return ResourceManager.GetString("XML_FILE_DEFAULT_EXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fichiers XML (*.xml)|*.xml.
        /// </summary>
        internal static string XML_FILE_DEFAULT_FILTER {
            get {
                return ResourceManager.GetString("XML_FILE_DEFAULT_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GenerateurCharges.xml.
        /// </summary>
        internal static string XML_FILE_DEFAULT_NAME {
            get {
                return ResourceManager.GetString("XML_FILE_DEFAULT_NAME", resourceCulture);
            }
        }
    }
}
