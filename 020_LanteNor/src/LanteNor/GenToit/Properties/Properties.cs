namespace LanteNor.GenToit.Properties {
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
    internal class Properties {
        /// <summary>
        /// Created lazily on first use and then cached for all lookups.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Properties() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The check and assignment are not locked, so two threads may each build a
                // manager; the last one stored is kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.GenToit.Properties.Properties", typeof(Properties).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes les
        ///   recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à Décalage.
        /// </summary>
        internal static string ViewCote_Decalage {
            get {
                // Each getter returns null if the key is missing from the resource file.
                return ResourceManager.GetString("ViewCote_Decalage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation verticale du point (synonyme de overhang).
        /// </summary>
        internal static string ViewCote_Decalage_Description {
            get {
                return ResourceManager.GetString("ViewCote_Decalage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Débord.
        /// </summary>
        internal static string ViewCote_Overhang {
            get {
                return ResourceManager.GetString("ViewCote_Overhang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation verticale du point (synonyme de Décalage).
        /// </summary>
        internal static string ViewCote_Overhang_Description {
            get {
                return ResourceManager.GetString("ViewCote_Overhang_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pente.
        /// </summary>
        internal static string ViewCote_Pente {
            get {
                return ResourceManager.GetString("ViewCote_Pente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pente du versant (en pourcentage).
        /// </summary>
        internal static string ViewCote_Pente_Description {
            get {
                return ResourceManager.GetString("ViewCote_Pente_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste des pentes prédéfinies.
        /// </summary>
        internal static string ViewCote_PentePredefinie {
            get {
                return ResourceManager.GetString("ViewCote_PentePredefinie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste des pentes prédéfinies que le logiciel utilisera par défaut lors de la modification d&apos;un versant.
        /// </summary>
        internal static string ViewCote_PentePredefinie_Description {
            get {
                return ResourceManager.GetString("ViewCote_PentePredefinie_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Point I.
        /// </summary>
        internal static string ViewCote_PointI {
            get {
                return ResourceManager.GetString("ViewCote_PointI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Point d&apos;origine du versant au faîte (point I).
        /// </summary>
        internal static string ViewCote_PointI_Description {
            get {
                return ResourceManager.GetString("ViewCote_PointI_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Point J.
        /// </summary>
        internal static string ViewCote_PointJ {
            get {
                return ResourceManager.GetString("ViewCote_PointJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Point d&apos;aboutissement du versant au faîte (point J).
        /// </summary>
        internal static string ViewCote_PointJ_Description {
            get {
                return ResourceManager.GetString("ViewCote_PointJ_Description", resourceCulture);
            }
        }
    }
}
