namespace LanteNor.ADAGTower.LoadGenerator.GUI.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PGResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PGResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource", typeof(PGResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes les
        ///   recherches de ressource à l'aide de cette classe de ressource fortement typée.
        /// </summary>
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
        ///   Recherche une chaîne localisée semblable à Direction X.
        /// </summary>
        internal static string Affiche_Direction_X {
            get {
                return ResourceManager.GetString("Affiche_Direction_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Si vrai, Donnees sur une charge qui affiche VX=1.
        /// </summary>
        internal static string Affiche_Direction_X_Desc {
            get {
                return ResourceManager.GetString("Affiche_Direction_X_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Direction Y.
        /// </summary>
        internal static string Affiche_Direction_Y {
            get {
                return ResourceManager.GetString("Affiche_Direction_Y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Si vrai, Donnees sur une charge qui affiche Vy=1.
        /// </summary>
        internal static string Affiche_Direction_Y_Desc {
            get {
                return ResourceManager.GetString("Affiche_Direction_Y_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Direction Z.
        /// </summary>
        internal static string Affiche_Direction_Z {
            get {
                return ResourceManager.GetString("Affiche_Direction_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Si vrai, Donnees sur une charge qui affiche Vz=1.
        /// </summary>
        internal static string Affiche_Direction_Z_Desc {
            get {
                return ResourceManager.GetString("Affiche_Direction_Z_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la Direction.
        /// </summary>
        internal static string Category_Loads_Direction_A_Affiche {
            get {
                return ResourceManager.GetString("Category_Loads_Direction_A_Affiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tolérance génération.
        /// </summary>
        internal static string Category_Loads_Generation_Tolerance {
            get {
                return ResourceManager.GetString("Category_Loads_Generation_Tolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Méthode calcul.
        /// </summary>
        internal static string Methode_Calcul {
            get {
                return ResourceManager.GetString("Methode_Calcul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Méthode utilisée pour effectuer les calculs.
        /// </summary>
        internal static string Methode_Calcul_Desc {
            get {
                return ResourceManager.GetString("Methode_Calcul_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Norme tour.
        /// </summary>
        internal static string Norme_Tour {
            get {
                return ResourceManager.GetString("Norme_Tour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Norme de la tour utilisé dans le calcul de la pression du vent.
        /// </summary>
        internal static string Norme_Tour_Desc {
            get {
                return ResourceManager.GetString("Norme_Tour_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tolérance angle [degré].
        /// </summary>
        internal static string Tolerance_Angle {
            get {
                return ResourceManager.GetString("Tolerance_Angle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tolérance angle maximale en degré du prolongement d&apos;un élément.
        /// </summary>
        internal static string Tolerance_Angle_Desc {
            get {
                return ResourceManager.GetString("Tolerance_Angle_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tolérance offset [mètre].
        /// </summary>
        internal static string Tolerance_Offset {
            get {
                return ResourceManager.GetString("Tolerance_Offset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance maximale permise entre les inters d&apos;un élément.
        /// </summary>
        internal static string Tolerance_Offset_Desc {
            get {
                return ResourceManager.GetString("Tolerance_Offset_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur tour [mètre].
        /// </summary>
        internal static string Tower_Height {
            get {
                return ResourceManager.GetString("Tower_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur total de la tour.
        /// </summary>
        internal static string Tower_Height_Desc {
            get {
                return ResourceManager.GetString("Tower_Height_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation de base [mètre].
        /// </summary>
        internal static string Tower_ReferenceLevel {
            get {
                return ResourceManager.GetString("Tower_ReferenceLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation de la base de la tour.
        /// </summary>
        internal static string Tower_ReferenceLevel_Desc {
            get {
                return ResourceManager.GetString("Tower_ReferenceLevel_Desc", resourceCulture);
            }
        }
    }
}
