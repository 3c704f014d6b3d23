namespace LanteNor.Tower.ConceptualModel {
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
    internal class TowerMessage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TowerMessage() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.Tower.ConceptualModel.TowerMessage", typeof(TowerMessage).Assembly);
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
        ///   Recherche une chaîne localisée semblable à L\'élément suivant a été exclu de l\'analyse pour incompétence du type (spécifique à Revit 2014 et au-delà) : {0}.
        /// </summary>
        internal static string ElementIgnored {
            get {
                return ResourceManager.GetString("ElementIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calcul du poids pour l\'équipement {0}.
        /// </summary>
        internal static string EquipmentWeightComputing {
            get {
                return ResourceManager.GetString("EquipmentWeightComputing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cas de charge générique
        ///(vérifiez que le paramètre 
        ///utilisé n\&apos;est pas un paramètre d\&apos;instance) .
        /// </summary>
        internal static string GEN_CHARGE {
            get {
                return ResourceManager.GetString("GEN_CHARGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La densité de la glace est à 0. Modifiez le matériau 901000 dans Autodesk Algor..
        /// </summary>
        internal static string IceDensityIsNull {
            get {
                return ResourceManager.GetString("IceDensityIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier XML n\&apos;est pas valide.
        ///{0}.
        /// </summary>
        internal static string Invalid_XML_File {
            get {
                return ResourceManager.GetString("Invalid_XML_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de barre trouvée avec le nom de section fournie.
        ///{0}.
        /// </summary>
        internal static string InvalidSection {
            get {
                return ResourceManager.GetString("InvalidSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas d\&apos;équipement trouvé..
        /// </summary>
        internal static string NoEquipmentFound {
            get {
                return ResourceManager.GetString("NoEquipmentFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun niveau défini..
        /// </summary>
        internal static string NoLevelFound {
            get {
                return ResourceManager.GetString("NoLevelFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune tour trouvée dans le modèle..
        /// </summary>
        internal static string NoTowerFound {
            get {
                return ResourceManager.GetString("NoTowerFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun scénario de vent.
        ///Vous devez ajouter un scénario..
        /// </summary>
        internal static string NoWindScenario {
            get {
                return ResourceManager.GetString("NoWindScenario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier de configuration n\&apos;a pas le numéro de version requis.
        ///La version minimale nécessaire est : {0}. Le plugin n\&apos;a pas été configuré..
        /// </summary>
        internal static string OldConfigFileVersion {
            get {
                return ResourceManager.GetString("OldConfigFileVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La charge vive est nulle.
        /// </summary>
        internal static string qIsZero {
            get {
                return ResourceManager.GetString("qIsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention !.
        /// </summary>
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
