namespace LanteNor.ADAGTower.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à consulter les chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou regénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Images {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Images() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.Properties.Images", typeof(Images).Assembly);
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
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap C_INT_TYPE_A_MID {
            get {
                object obj = ResourceManager.GetObject("C_INT_TYPE_A_MID", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap C_INT_TYPE_A_TOP {
            get {
                object obj = ResourceManager.GetObject("C_INT_TYPE_A_TOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap C_INT_TYPE_B_MID {
            get {
                object obj = ResourceManager.GetObject("C_INT_TYPE_B_MID", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap C_INT_TYPE_B_TOP {
            get {
                object obj = ResourceManager.GetObject("C_INT_TYPE_B_TOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap C_INT_TYPE_C_MID {
            get {
                object obj = ResourceManager.GetObject("C_INT_TYPE_C_MID", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap C_INT_TYPE_C_TOP {
            get {
                object obj = ResourceManager.GetObject("C_INT_TYPE_C_TOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_2L {
            get {
                object obj = ResourceManager.GetObject("famille_2L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_AASHTO {
            get {
                object obj = ResourceManager.GetObject("famille_AASHTO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_C {
            get {
                object obj = ResourceManager.GetObject("famille_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_FF {
            get {
                object obj = ResourceManager.GetObject("famille_FF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_HSS {
            get {
                object obj = ResourceManager.GetObject("famille_HSS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_I {
            get {
                object obj = ResourceManager.GetObject("famille_I", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_L {
            get {
                object obj = ResourceManager.GetObject("famille_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_NEBT {
            get {
                object obj = ResourceManager.GetObject("famille_NEBT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_PERSON {
            get {
                object obj = ResourceManager.GetObject("famille_PERSON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_PLEIN {
            get {
                object obj = ResourceManager.GetObject("famille_PLEIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_T {
            get {
                object obj = ResourceManager.GetObject("famille_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_V {
            get {
                object obj = ResourceManager.GetObject("famille_V", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_WRF {
            get {
                object obj = ResourceManager.GetObject("famille_WRF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap famille_Z {
            get {
                object obj = ResourceManager.GetObject("famille_Z", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap materiaux_Acier {
            get {
                object obj = ResourceManager.GetObject("materiaux_Acier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap materiaux_Beton {
            get {
                object obj = ResourceManager.GetObject("materiaux_Beton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap materiaux_Bois {
            get {
                object obj = ResourceManager.GetObject("materiaux_Bois", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap N_A {
            get {
                object obj = ResourceManager.GetObject("N_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_1 {
            get {
                object obj = ResourceManager.GetObject("panel_type_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_10 {
            get {
                object obj = ResourceManager.GetObject("panel_type_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_11 {
            get {
                object obj = ResourceManager.GetObject("panel_type_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_12 {
            get {
                object obj = ResourceManager.GetObject("panel_type_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_2 {
            get {
                object obj = ResourceManager.GetObject("panel_type_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_3 {
            get {
                object obj = ResourceManager.GetObject("panel_type_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_4 {
            get {
                object obj = ResourceManager.GetObject("panel_type_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_5 {
            get {
                object obj = ResourceManager.GetObject("panel_type_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_6 {
            get {
                object obj = ResourceManager.GetObject("panel_type_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_7 {
            get {
                object obj = ResourceManager.GetObject("panel_type_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_8 {
            get {
                object obj = ResourceManager.GetObject("panel_type_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap panel_type_9 {
            get {
                object obj = ResourceManager.GetObject("panel_type_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap type_HSS_CA {
            get {
                object obj = ResourceManager.GetObject("type_HSS_CA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap type_HSS_RE {
            get {
                object obj = ResourceManager.GetObject("type_HSS_RE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap type_HSS_RO {
            get {
                object obj = ResourceManager.GetObject("type_HSS_RO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap type_L_BETON {
            get {
                object obj = ResourceManager.GetObject("type_L_BETON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap type_PLEIN_RE {
            get {
                object obj = ResourceManager.GetObject("type_PLEIN_RE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap type_PLEIN_RO {
            get {
                object obj = ResourceManager.GetObject("type_PLEIN_RO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap TypeD {
            get {
                object obj = ResourceManager.GetObject("TypeD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap TypeE {
            get {
                object obj = ResourceManager.GetObject("TypeE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
