namespace LanteNor.Tower.ConceptualModel.Config {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ConfigResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConfigResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager .
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.Tower.ConceptualModel.Config.ConfigResources", typeof(ConfigResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Ada Section'.
        /// </summary>
        internal static string CABLE_TYPE_ADA_SECTION {
            get {
                return ResourceManager.GetString("CABLE_TYPE_ADA_SECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Echelon'.
        /// </summary>
        internal static string CABLE_TYPE_ECHELON {
            get {
                return ResourceManager.GetString("CABLE_TYPE_ECHELON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Elliptical'.
        /// </summary>
        internal static string CABLE_TYPE_ELLIPTIC {
            get {
                return ResourceManager.GetString("CABLE_TYPE_ELLIPTIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Round'.
        /// </summary>
        internal static string CABLE_TYPE_ROUND {
            get {
                return ResourceManager.GetString("CABLE_TYPE_ROUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Square'.
        /// </summary>
        internal static string CABLE_TYPE_SQUARE {
            get {
                return ResourceManager.GetString("CABLE_TYPE_SQUARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Global'.
        /// </summary>
        internal static string COORDINATE_TYPE_GLOBAL {
            get {
                return ResourceManager.GetString("COORDINATE_TYPE_GLOBAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Local'.
        /// </summary>
        internal static string COORDINATE_TYPE_LOCAL {
            get {
                return ResourceManager.GetString("COORDINATE_TYPE_LOCAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Polar'.
        /// </summary>
        internal static string COORDINATE_TYPE_POLAR {
            get {
                return ResourceManager.GetString("COORDINATE_TYPE_POLAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Inversée'.
        /// </summary>
        internal static string MONTURE_TYPE_INVERSEE {
            get {
                return ResourceManager.GetString("MONTURE_TYPE_INVERSEE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Normale'.
        /// </summary>
        internal static string MONTURE_TYPE_NORMALE {
            get {
                return ResourceManager.GetString("MONTURE_TYPE_NORMALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Relative face'.
        /// </summary>
        internal static string PATH_TYPE_FACE {
            get {
                return ResourceManager.GetString("PATH_TYPE_FACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Relative upright'.
        /// </summary>
        internal static string PATH_TYPE_UPRIGHT {
            get {
                return ResourceManager.GetString("PATH_TYPE_UPRIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Vertical'.
        /// </summary>
        internal static string PATH_TYPE_VERTICAL {
            get {
                return ResourceManager.GetString("PATH_TYPE_VERTICAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration de votre axe local.'.
        /// </summary>
        internal static string TEXT_ERREUR_AXE_LOCALE {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_AXE_LOCALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration de votre coordonéee global (X).'.
        /// </summary>
        internal static string TEXT_ERREUR_COORD_GLOBALE {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_COORD_GLOBALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration d&apos;une de vos coordonéees cartésiennes (X).'.
        /// </summary>
        internal static string TEXT_ERREUR_COORD_INVALIDE {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_COORD_INVALIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration de votre coordonéee locale (X).'.
        /// </summary>
        internal static string TEXT_ERREUR_COORD_LOCALE {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_COORD_LOCALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration de votre coordonéee polaire (X).'.
        /// </summary>
        internal static string TEXT_ERREUR_COORD_POLAIRE {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_COORD_POLAIRE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Le début du câble doit obligatoirement être plus petit que la fin.'.
        /// </summary>
        internal static string TEXT_ERREUR_DEP_PLUS_PETIT_QUE_FIN {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_DEP_PLUS_PETIT_QUE_FIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration du début du câble.'.
        /// </summary>
        internal static string TEXT_ERREUR_ELEV_DEP_ND {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_ELEV_DEP_ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration de la fin du câble.'.
        /// </summary>
        internal static string TEXT_ERREUR_ELEV_FIN_ND {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_ELEV_FIN_ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la délaration de votre type de parcours'.
        /// </summary>
        internal static string TEXT_ERREUR_PARCOURS_ND {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_PARCOURS_ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration du pourcentage du diamètre (ou du section du câble) que vous considérez caché au vent'.
        /// </summary>
        internal static string TEXT_ERREUR_PCT_CACHE_VENT {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_PCT_CACHE_VENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration du pourcentage du diamètre du câble glacé que vous voulez considérer dans vos calculs (généralement 100%)'.
        /// </summary>
        internal static string TEXT_ERREUR_PCT_GLACE_CONSIDERE {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_PCT_GLACE_CONSIDERE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la délaration du type de vos câbles/isolateurs'.
        /// </summary>
        internal static string TEXT_ERREUR_TYPE_ND {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_TYPE_ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne b'Il y a une erreur dans la déclaration des caractéristiques physiques associées à votre type de câble'.
        /// </summary>
        internal static string TEXT_ERREUR_TYPE_PARCOURS_ND {
            get {
                return ResourceManager.GetString("TEXT_ERREUR_TYPE_PARCOURS_ND", resourceCulture);
            }
        }
    }
}
