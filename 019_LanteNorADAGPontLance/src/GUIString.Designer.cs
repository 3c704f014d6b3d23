namespace LanteNor.ADAGPontLance {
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
    public class GUIString {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GUIString() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGPontLance.GUIString", typeof(GUIString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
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
        ///   Recherche une chaîne localisée semblable à Analyse.
        /// </summary>
        public static string ANALYSE {
            get {
                return ResourceManager.GetString("ANALYSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Appui.
        /// </summary>
        public static string APPUI {
            get {
                return ResourceManager.GetString("APPUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arrière structure.
        /// </summary>
        public static string ARRIERE_SRTUCTURE {
            get {
                return ResourceManager.GetString("ARRIERE_SRTUCTURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avant nez.
        /// </summary>
        public static string AVANT_NEZ {
            get {
                return ResourceManager.GetString("AVANT_NEZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réessayer l&apos;exportation.
        /// </summary>
        public static string BTN_RETRY_TO_EXPORT {
            get {
                return ResourceManager.GetString("BTN_RETRY_TO_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Comparaison.
        /// </summary>
        public static string COMPARAISON {
            get {
                return ResourceManager.GetString("COMPARAISON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Comparer résultat.
        /// </summary>
        public static string COMPARE_RESULTAT {
            get {
                return ResourceManager.GetString("COMPARE_RESULTAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du pas doit être strictment positif.
        /// </summary>
        public static string ERROR_TEXTE_LONGUEUR_PAS {
            get {
                return ResourceManager.GetString("ERROR_TEXTE_LONGUEUR_PAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancel .
        /// </summary>
        public static string ERRORFILE {
            get {
                return ResourceManager.GetString("ERRORFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à File analysed .
        /// </summary>
        public static string FILEANALYSE {
            get {
                return ResourceManager.GetString("FILEANALYSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à File selected .
        /// </summary>
        public static string FILESELECTED {
            get {
                return ResourceManager.GetString("FILESELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Générer fichiers adag.
        /// </summary>
        public static string GENERATE_FILES {
            get {
                return ResourceManager.GetString("GENERATE_FILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de pas doit être strictment inférieur au nombre de la fin de l&apos;étape.
        /// </summary>
        public static string MAX_ETAPE {
            get {
                return ResourceManager.GetString("MAX_ETAPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur pour le nombre de pas doit être strictment supérieur au nombre de début de l&apos;étape.
        /// </summary>
        public static string MIN_ETAPE {
            get {
                return ResourceManager.GetString("MIN_ETAPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Générateur pont lancé.
        /// </summary>
        public static string NOM_GENERATEUR {
            get {
                return ResourceManager.GetString("NOM_GENERATEUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro.
        /// </summary>
        public static string NUMERO {
            get {
                return ResourceManager.GetString("NUMERO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Somme (RTCosETH).
        /// </summary>
        public static string SUM_RTETHA {
            get {
                return ResourceManager.GetString("SUM_RTETHA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance original.
        /// </summary>
        public static string TEXTE_DISTANCE_ORIGICAL {
            get {
                return ResourceManager.GetString("TEXTE_DISTANCE_ORIGICAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longueur du pas.
        /// </summary>
        public static string TEXTE_LONGUEUR_PAS {
            get {
                return ResourceManager.GetString("TEXTE_LONGUEUR_PAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de pas.
        /// </summary>
        public static string TEXTE_NOMBRE_PAS {
            get {
                return ResourceManager.GetString("TEXTE_NOMBRE_PAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export Errors.
        /// </summary>
        public static string TITLE_EXPORT_ERRORS {
            get {
                return ResourceManager.GetString("TITLE_EXPORT_ERRORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Générer.
        /// </summary>
        public static string TITRE_SECTION_GENERER {
            get {
                return ResourceManager.GetString("TITRE_SECTION_GENERER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_AXIAL {
            get {
                return ResourceManager.GetString("WZ_STEP_AXIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Step {0}.
        /// </summary>
        public static string WZ_STEP_BEARING {
            get {
                return ResourceManager.GetString("WZ_STEP_BEARING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Step {0}.
        /// </summary>
        public static string WZ_STEP_CISAILLEMENT {
            get {
                return ResourceManager.GetString("WZ_STEP_CISAILLEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_CONTRAINTE {
            get {
                return ResourceManager.GetString("WZ_STEP_CONTRAINTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_DEFLEXION {
            get {
                return ResourceManager.GetString("WZ_STEP_DEFLEXION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_EXTREMUM {
            get {
                return ResourceManager.GetString("WZ_STEP_EXTREMUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_MOMENT {
            get {
                return ResourceManager.GetString("WZ_STEP_MOMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_REACTIONS {
            get {
                return ResourceManager.GetString("WZ_STEP_REACTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_RTHETA {
            get {
                return ResourceManager.GetString("WZ_STEP_RTHETA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etape {0}.
        /// </summary>
        public static string WZ_STEP_THETA {
            get {
                return ResourceManager.GetString("WZ_STEP_THETA", resourceCulture);
            }
        }
    }
}
