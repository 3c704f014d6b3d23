#pragma warning disable 1591

namespace LanteNor.GenToit.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.GenToit.Properties.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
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
        ///   Looks up a localized string similar to Coin.
        /// </summary>
        public static string ENUM_TYPE_TOITURE_COIN {
            get {
                return ResourceManager.GetString("ENUM_TYPE_TOITURE_COIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gable.
        /// </summary>
        public static string ENUM_TYPE_TOITURE_GABLE {
            get {
                return ResourceManager.GetString("ENUM_TYPE_TOITURE_GABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to.
        /// </summary>
        public static string ENUM_TYPE_TOITURE_HIP {
            get {
                return ResourceManager.GetString("ENUM_TYPE_TOITURE_HIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monopente.
        /// </summary>
        public static string ENUM_TYPE_TOITURE_MONOPENTE {
            get {
                return ResourceManager.GetString("ENUM_TYPE_TOITURE_MONOPENTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Howe.
        /// </summary>
        public static string ENUM_TYPE_TRUSS_HOWE {
            get {
                return ResourceManager.GetString("ENUM_TYPE_TRUSS_HOWE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pratt.
        /// </summary>
        public static string ENUM_TYPE_TRUSS_PRATT {
            get {
                return ResourceManager.GetString("ENUM_TYPE_TRUSS_PRATT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;angle doit être comprise entre 0° et 90°.
        /// </summary>
        public static string ERR_ANGLE {
            get {
                return ResourceManager.GetString("ERR_ANGLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Le toit du côté 3 doit être perpendiculaire au toit du côté 1.
        /// </summary>
        public static string ERR_FERMES_SURBAISSEES_COTE_TROIS {
            get {
                return ResourceManager.GetString("ERR_FERMES_SURBAISSEES_COTE_TROIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Le toit du coté 1 doit des types : Monopente, Gable ou Coin..
        /// </summary>
        public static string ERR_FERMES_SURBAISSEES_COTE_UN {
            get {
                return ResourceManager.GetString("ERR_FERMES_SURBAISSEES_COTE_UN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La géométrie du toit ne permet pas de construire la ferme..
        /// </summary>
        public static string ERR_GEOMETRIE_TOIT {
            get {
                return ResourceManager.GetString("ERR_GEOMETRIE_TOIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Les paramétres du pliancher sont invalides :
        ///{0}
        ///.
        /// </summary>
        public static string ERR_INVALID_DATA {
            get {
                return ResourceManager.GetString("ERR_INVALID_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Le nombre de côtés doit être compris entre 3 et 10..
        /// </summary>
        public static string ERR_NB_COTE {
            get {
                return ResourceManager.GetString("ERR_NB_COTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;orientation du toit ne permet pas la construction.
        /// </summary>
        public static string ERR_ORIENTATION_TOITURE {
            get {
                return ResourceManager.GetString("ERR_ORIENTATION_TOITURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La pente de ce toit doit forcement etre egale à celle du coté opposé..
        /// </summary>
        public static string ERR_PENTE_GABLE {
            get {
                return ResourceManager.GetString("ERR_PENTE_GABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La pente de ce toit doit forcement etre egale à celle du coté opposé..
        /// </summary>
        public static string ERR_PENTE_HIP {
            get {
                return ResourceManager.GetString("ERR_PENTE_HIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La pente de ce toit doit forcement etre egale à 0..
        /// </summary>
        public static string ERR_PENTE_MONOPENTE {
            get {
                return ResourceManager.GetString("ERR_PENTE_MONOPENTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La pente du toit doit forcement être comprise entre  0 et 90 degré, pour les fermes électroplast  0 et 45.
        /// </summary>
        public static string ERR_PENTE_TOIT_COIN {
            get {
                return ResourceManager.GetString("ERR_PENTE_TOIT_COIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si vous cliquez sur ce bouton, tout le travail fait à la présente étape sera perdu..
        /// </summary>
        public static string MSG_GO_BACK_TO_PREVIOUS_STEP {
            get {
                return ResourceManager.GetString("MSG_GO_BACK_TO_PREVIOUS_STEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sélectionner un toit.
        /// </summary>
        public static string SELECTION_TOITURE {
            get {
                return ResourceManager.GetString("SELECTION_TOITURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sélectionner le coté de plancher du noeud.
        /// </summary>
        public static string SELECTION_TOP_CORD {
            get {
                return ResourceManager.GetString("SELECTION_TOP_CORD", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
