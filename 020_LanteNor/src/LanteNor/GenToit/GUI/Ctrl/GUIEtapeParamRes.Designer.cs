namespace LanteNor.GenToit.GUI.Ctrl {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typÈe destinÈe, entre autres, ‡ la consultation des chaÓnes localisÈes.
    /// </summary>
    // Cette classe a ÈtÈ gÈnÈrÈe automatiquement par la classe StronglyTypedResourceBuilder
    // via un outil tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis rÈexÈcutez ResGen
    // avec l'option /str ou regÈnÈrez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class GUIEtapeParamRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GUIEtapeParamRes() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.GenToit.GUI.Ctrl.GUIEtapeParamRes", typeof(GUIEtapeParamRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriÈtÈ CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources avec cette classe de ressource fortement typÈe.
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
        ///   Recherche une ressource localisÈe de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IMAGE_DEUX_PENTES {
            get {
                object obj = ResourceManager.GetObject("IMAGE_DEUX_PENTES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisÈe de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IMAGE_MONOPENTE {
            get {
                object obj = ResourceManager.GetObject("IMAGE_MONOPENTE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisÈe de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IMAGE_QUATRE_PENTES {
            get {
                object obj = ResourceManager.GetObject("IMAGE_QUATRE_PENTES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisÈe de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IMAGE_TOIT_COIN {
            get {
                object obj = ResourceManager.GetObject("IMAGE_TOIT_COIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Membrures sup.
        /// </summary>
        public static string lblBottomCord {
            get {
                return ResourceManager.GetString("lblBottomCord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Composition.
        /// </summary>
        public static string lblComposition {
            get {
                return ResourceManager.GetString("lblComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ CÙtÈ 3.
        /// </summary>
        public static string lblCoteTrois {
            get {
                return ResourceManager.GetString("lblCoteTrois", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ CÙtÈ 1.
        /// </summary>
        public static string lblCoteUn {
            get {
                return ResourceManager.GetString("lblCoteUn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ DÈbut du CÙtÈ 1.
        /// </summary>
        public static string lblDebutCoteUn {
            get {
                return ResourceManager.GetString("lblDebutCoteUn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Disposition des fermes.
        /// </summary>
        public static string lblDisposition {
            get {
                return ResourceManager.GetString("lblDisposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Espace horizontal.
        /// </summary>
        public static string lblEspaceHorizontal {
            get {
                return ResourceManager.GetString("lblEspaceHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Espace max. vertical.
        /// </summary>
        public static string lblEspaceMax {
            get {
                return ResourceManager.GetString("lblEspaceMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ GÈomÈtrie.
        /// </summary>
        public static string lblGeometrie {
            get {
                return ResourceManager.GetString("lblGeometrie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ MatÈriau.
        /// </summary>
        public static string lblMateriau {
            get {
                return ResourceManager.GetString("lblMateriau", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Nombre des plis.
        /// </summary>
        public static string lblNbPli {
            get {
                return ResourceManager.GetString("lblNbPli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Poutres maÓtresses.
        /// </summary>
        public static string lblPoutreMaitresse {
            get {
                return ResourceManager.GetString("lblPoutreMaitresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Section.
        /// </summary>
        public static string lblSection {
            get {
                return ResourceManager.GetString("lblSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Membrures inf.
        /// </summary>
        public static string lblTopCord {
            get {
                return ResourceManager.GetString("lblTopCord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Type de toit.
        /// </summary>
        public static string lblTypeToit {
            get {
                return ResourceManager.GetString("lblTypeToit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ Type de fermes.
        /// </summary>
        public static string lblTypeTruss {
            get {
                return ResourceManager.GetString("lblTypeTruss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaÓne localisÈe semblable ‡ ‚mes.
        /// </summary>
        public static string lblWeb {
            get {
                return ResourceManager.GetString("lblWeb", resourceCulture);
            }
        }
    }
}
