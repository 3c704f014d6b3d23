namespace LanteNor.ADAGTower.TowerGenerator.Resources {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PanelResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PanelResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.TowerGenerator.Resources.PanelResources", typeof(PanelResources).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A3
        /// </summary>
        internal static string BRACING_TYPE_A_MID {
            get {
                return ResourceManager.GetString("BRACING_TYPE_A_MID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A2
        /// </summary>
        internal static string BRACING_TYPE_A_TOP {
            get {
                return ResourceManager.GetString("BRACING_TYPE_A_TOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B3
        /// </summary>
        internal static string BRACING_TYPE_B_MID {
            get {
                return ResourceManager.GetString("BRACING_TYPE_B_MID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B2
        /// </summary>
        internal static string BRACING_TYPE_B_TOP {
            get {
                return ResourceManager.GetString("BRACING_TYPE_B_TOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C3
        /// </summary>
        internal static string BRACING_TYPE_C_MID {
            get {
                return ResourceManager.GetString("BRACING_TYPE_C_MID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C2
        /// </summary>
        internal static string BRACING_TYPE_C_TOP {
            get {
                return ResourceManager.GetString("BRACING_TYPE_C_TOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 
        /// </summary>
        internal static string BRACING_TYPE_NULL {
            get {
                return ResourceManager.GetString("BRACING_TYPE_NULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de valider le fichier XML, la définition des panneaux est manquante ou érronée.
        /// </summary>
        internal static string DESCRIPTION_XML_PANNEAU_INVALIDE {
            get {
                return ResourceManager.GetString("DESCRIPTION_XML_PANNEAU_INVALIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0/1
        /// </summary>
        internal static string FRACTION_0 {
            get {
                return ResourceManager.GetString("FRACTION_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1/1
        /// </summary>
        internal static string FRACTION_1 {
            get {
                return ResourceManager.GetString("FRACTION_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 10
        /// </summary>
        internal static string FRACTION_10 {
            get {
                return ResourceManager.GetString("FRACTION_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 11
        /// </summary>
        internal static string FRACTION_11 {
            get {
                return ResourceManager.GetString("FRACTION_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 2/1
        /// </summary>
        internal static string FRACTION_2 {
            get {
                return ResourceManager.GetString("FRACTION_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 3/1
        /// </summary>
        internal static string FRACTION_3 {
            get {
                return ResourceManager.GetString("FRACTION_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 4/1
        /// </summary>
        internal static string FRACTION_4 {
            get {
                return ResourceManager.GetString("FRACTION_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 5/1
        /// </summary>
        internal static string FRACTION_5 {
            get {
                return ResourceManager.GetString("FRACTION_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 6/1
        /// </summary>
        internal static string FRACTION_6 {
            get {
                return ResourceManager.GetString("FRACTION_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 7/1
        /// </summary>
        internal static string FRACTION_7 {
            get {
                return ResourceManager.GetString("FRACTION_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 8/1
        /// </summary>
        internal static string FRACTION_8 {
            get {
                return ResourceManager.GetString("FRACTION_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 9
        /// </summary>
        internal static string FRACTION_9 {
            get {
                return ResourceManager.GetString("FRACTION_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A
        /// </summary>
        internal static string TYPE_1 {
            get {
                return ResourceManager.GetString("TYPE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J
        /// </summary>
        internal static string TYPE_10 {
            get {
                return ResourceManager.GetString("TYPE_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à K
        /// </summary>
        internal static string TYPE_11 {
            get {
                return ResourceManager.GetString("TYPE_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L
        /// </summary>
        internal static string TYPE_12 {
            get {
                return ResourceManager.GetString("TYPE_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B
        /// </summary>
        internal static string TYPE_2 {
            get {
                return ResourceManager.GetString("TYPE_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C
        /// </summary>
        internal static string TYPE_3 {
            get {
                return ResourceManager.GetString("TYPE_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à E
        /// </summary>
        internal static string TYPE_4 {
            get {
                return ResourceManager.GetString("TYPE_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à F
        /// </summary>
        internal static string TYPE_5 {
            get {
                return ResourceManager.GetString("TYPE_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H
        /// </summary>
        internal static string TYPE_6 {
            get {
                return ResourceManager.GetString("TYPE_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à I
        /// </summary>
        internal static string TYPE_7 {
            get {
                return ResourceManager.GetString("TYPE_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à F
        /// </summary>
        internal static string TYPE_8 {
            get {
                return ResourceManager.GetString("TYPE_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H
        /// </summary>
        internal static string TYPE_9 {
            get {
                return ResourceManager.GetString("TYPE_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A0
        /// </summary>
        internal static string XML_TYPE_00 {
            get {
                return ResourceManager.GetString("XML_TYPE_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A1
        /// </summary>
        internal static string XML_TYPE_01 {
            get {
                return ResourceManager.GetString("XML_TYPE_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A2
        /// </summary>
        internal static string XML_TYPE_02 {
            get {
                return ResourceManager.GetString("XML_TYPE_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A3
        /// </summary>
        internal static string XML_TYPE_03 {
            get {
                return ResourceManager.GetString("XML_TYPE_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B2
        /// </summary>
        internal static string XML_TYPE_04 {
            get {
                return ResourceManager.GetString("XML_TYPE_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B3
        /// </summary>
        internal static string XML_TYPE_05 {
            get {
                return ResourceManager.GetString("XML_TYPE_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C2
        /// </summary>
        internal static string XML_TYPE_06 {
            get {
                return ResourceManager.GetString("XML_TYPE_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à C3
        /// </summary>
        internal static string XML_TYPE_07 {
            get {
                return ResourceManager.GetString("XML_TYPE_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à D
        /// </summary>
        internal static string XML_TYPE_08 {
            get {
                return ResourceManager.GetString("XML_TYPE_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à F
        /// </summary>
        internal static string XML_TYPE_09 {
            get {
                return ResourceManager.GetString("XML_TYPE_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à G2
        /// </summary>
        internal static string XML_TYPE_10 {
            get {
                return ResourceManager.GetString("XML_TYPE_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à G3
        /// </summary>
        internal static string XML_TYPE_11 {
            get {
                return ResourceManager.GetString("XML_TYPE_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à N
        /// </summary>
        internal static string XML_TYPE_12 {
            get {
                return ResourceManager.GetString("XML_TYPE_12", resourceCulture);
            }
        }
    }
}
