namespace LanteNor.Controls.PropertyGrid {
    /// <summary>
    /// Une classe de ressource fortement typée destinée, entre autres, à la recherche de chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PGridRess {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PGridRess() {
        }

        /// <summary>
        /// Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.Controls.PropertyGrid.PGridRess", typeof(PGridRess).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Remplace la propriété CurrentUICulture du thread actuel pour toutes
        /// les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à Uniquement.
        /// </summary>
        public static string PGrid_Constraint_Exclusive {
            get {
                return ResourceManager.GetString("PGrid_Constraint_Exclusive", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inclus.
        /// </summary>
        public static string PGrid_Constraint_Inclusive {
            get {
                return ResourceManager.GetString("PGrid_Constraint_Inclusive", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun.
        /// </summary>
        public static string PGrid_Constraint_None {
            get {
                return ResourceManager.GetString("PGrid_Constraint_None", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non défini.
        /// </summary>
        public static string PGrid_Constraint_Not_Set {
            get {
                return ResourceManager.GetString("PGrid_Constraint_Not_Set", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à État.
        /// </summary>
        public static string PGrid_Constraint_State {
            get {
                return ResourceManager.GetString("PGrid_Constraint_State", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Par défaut.
        /// </summary>
        public static string PGrid_Default {
            get {
                return ResourceManager.GetString("PGrid_Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Propriété par défaut du type correspondant. Il n&apos;y a pas de contraintes par défaut..
        /// </summary>
        public static string PGrid_Default_Description {
            get {
                return ResourceManager.GetString("PGrid_Default_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Maximum.
        /// </summary>
        public static string PGrid_Maximum {
            get {
                return ResourceManager.GetString("PGrid_Maximum", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les contraintes maximales de validations sont celle appliquées sur la valeur..
        /// </summary>
        public static string PGrid_Maximum_Description {
            get {
                return ResourceManager.GetString("PGrid_Maximum_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Minimum.
        /// </summary>
        public static string PGrid_Minimum {
            get {
                return ResourceManager.GetString("PGrid_Minimum", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les contraintes minimales de validations sont celle appliquées sur la valeur..
        /// </summary>
        public static string PGrid_Minimum_Description {
            get {
                return ResourceManager.GetString("PGrid_Minimum_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validation.
        /// </summary>
        public static string PGrid_Validation {
            get {
                return ResourceManager.GetString("PGrid_Validation", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mécanisme de validation de la valeur..
        /// </summary>
        public static string PGrid_Validation_Description {
            get {
                return ResourceManager.GetString("PGrid_Validation_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur.
        /// </summary>
        public static string PGrid_Value {
            get {
                return ResourceManager.GetString("PGrid_Value", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur à laquelle la contrainte est appliquée..
        /// </summary>
        public static string PGrid_Value_Description {
            get {
                return ResourceManager.GetString("PGrid_Value_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        public static string PGridWindow_Cancel_Button {
            get {
                return ResourceManager.GetString("PGridWindow_Cancel_Button", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exporter.
        /// </summary>
        public static string PGridWindow_Export_Button {
            get {
                return ResourceManager.GetString("PGridWindow_Export_Button", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichier.
        /// </summary>
        public static string PGridWindow_File_Menu {
            get {
                return ResourceManager.GetString("PGridWindow_File_Menu", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Importer.
        /// </summary>
        public static string PGridWindow_Import_Button {
            get {
                return ResourceManager.GetString("PGridWindow_Import_Button", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à OK.
        /// </summary>
        public static string PGridWindow_OK_Button {
            get {
                return ResourceManager.GetString("PGridWindow_OK_Button", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quitter.
        /// </summary>
        public static string PGridWindow_Quit_Button {
            get {
                return ResourceManager.GetString("PGridWindow_Quit_Button", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réinitialiser.
        /// </summary>
        public static string PGridWindow_Reset_Button {
            get {
                return ResourceManager.GetString("PGridWindow_Reset_Button", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remettre toutes les contraintes à zéro.
        /// </summary>
        public static string PGridWindow_Reset_Button_ToolTip {
            get {
                return ResourceManager.GetString("PGridWindow_Reset_Button_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètres avancés de la sélection.
        /// </summary>
        public static string PGridWindow_Window_Title {
            get {
                return ResourceManager.GetString("PGridWindow_Window_Title", resourceCulture);
            }
        }
    }
}
