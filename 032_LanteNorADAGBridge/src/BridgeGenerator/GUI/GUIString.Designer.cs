namespace LanteNor.ADAGBridge.BridgeGenerator.GUI {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGBridge.BridgeGenerator.GUI.GUIString", typeof(GUIString).Assembly);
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
        
        public static string APP_TITLE {
            get {
                return ResourceManager.GetString("APP_TITLE", resourceCulture);
            }
        }
        
        public static string BTN_RETRY_TO_EXPORT {
            get {
                return ResourceManager.GetString("BTN_RETRY_TO_EXPORT", resourceCulture);
            }
        }
        
        public static string ERROR_CANNOT_OPEN_PROPERTY_GRID {
            get {
                return ResourceManager.GetString("ERROR_CANNOT_OPEN_PROPERTY_GRID", resourceCulture);
            }
        }
        
        public static string FORMAT_LARGEUR_LARGEUR_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_LARGEUR_LARGEUR_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_MEMBER_DalleComposite_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_MEMBER_DalleComposite_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_MEMBER_FQr_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_MEMBER_FQr_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_MEMBER_MATERIEU_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_MEMBER_MATERIEU_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_MEMBER_PROFILE_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_MEMBER_PROFILE_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_MEMBER_Stud_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_MEMBER_Stud_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_SLAB_FTC_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_SLAB_FTC_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_SLAB_MATERIAUCON_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_SLAB_MATERIAUCON_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_STABMEMBER_PROFILE_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_STABMEMBER_PROFILE_ERROR", resourceCulture);
            }
        }
        
        public static string FORMAT_TRAVE_LONGUEUR_ERROR {
            get {
                return ResourceManager.GetString("FORMAT_TRAVE_LONGUEUR_ERROR", resourceCulture);
            }
        }
        
        public static string MSG_EXPORTATION_FAIL_WITH_ERRORS {
            get {
                return ResourceManager.GetString("MSG_EXPORTATION_FAIL_WITH_ERRORS", resourceCulture);
            }
        }
        
        public static string RIBBON_STEP_GROUP_1 {
            get {
                return ResourceManager.GetString("RIBBON_STEP_GROUP_1", resourceCulture);
            }
        }
        
        public static string RIBBON_STEP_GROUP_2 {
            get {
                return ResourceManager.GetString("RIBBON_STEP_GROUP_2", resourceCulture);
            }
        }
        
        public static string RIBBON_STEP_GROUP_3 {
            get {
                return ResourceManager.GetString("RIBBON_STEP_GROUP_3", resourceCulture);
            }
        }
        
        public static string RIBBON_STEP_GROUP_4 {
            get {
                return ResourceManager.GetString("RIBBON_STEP_GROUP_4", resourceCulture);
            }
        }
        
        public static string STEP_WARNING_MISSING_SECTION {
            get {
                return ResourceManager.GetString("STEP_WARNING_MISSING_SECTION", resourceCulture);
            }
        }
        
        public static string STEP_WARNING_NOT_ENOUGHT_PANEL {
            get {
                return ResourceManager.GetString("STEP_WARNING_NOT_ENOUGHT_PANEL", resourceCulture);
            }
        }
        
        public static string TITLE_EXPORT_ERRORS {
            get {
                return ResourceManager.GetString("TITLE_EXPORT_ERRORS", resourceCulture);
            }
        }
        
        public static string TITLE_EXPORTATION_FAIL {
            get {
                return ResourceManager.GetString("TITLE_EXPORTATION_FAIL", resourceCulture);
            }
        }
        
        public static string TITLE_LARGEUR_LARGEUR_ERROR {
            get {
                return ResourceManager.GetString("TITLE_LARGEUR_LARGEUR_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_MEMBER_DalleComposite_ERROR {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_DalleComposite_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_MEMBER_FQr_ERROR {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_FQr_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_MEMBER_MATERIAU_ERROR {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_MATERIAU_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_MEMBER_PROFILE_ERROR {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_PROFILE_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_MEMBER_Stud_ERROR {
            get {
                return ResourceManager.GetString("TITLE_MEMBER_Stud_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_SLAB_FTC_ERROR {
            get {
                return ResourceManager.GetString("TITLE_SLAB_FTC_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_SLAB_MATERIAUCON_ERROR {
            get {
                return ResourceManager.GetString("TITLE_SLAB_MATERIAUCON_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_STABMEMBER_PROFILE_ERROR {
            get {
                return ResourceManager.GetString("TITLE_STABMEMBER_PROFILE_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_TRAVE_LONGUEUR_ERROR {
            get {
                return ResourceManager.GetString("TITLE_TRAVE_LONGUEUR_ERROR", resourceCulture);
            }
        }
        
        public static string VerifyMemberProfil {
            get {
                return ResourceManager.GetString("VerifyMemberProfil", resourceCulture);
            }
        }
        
        public static string VIEWER_WDW_TITLE {
            get {
                return ResourceManager.GetString("VIEWER_WDW_TITLE", resourceCulture);
            }
        }
        
        public static string WARNING_ASSEMBLAGE_DISABLE_BY_NB_BOULON {
            get {
                return ResourceManager.GetString("WARNING_ASSEMBLAGE_DISABLE_BY_NB_BOULON", resourceCulture);
            }
        }
        
        public static string WARNING_BOULONS_BARRE_RONDE {
            get {
                return ResourceManager.GetString("WARNING_BOULONS_BARRE_RONDE", resourceCulture);
            }
        }
        
        public static string WARNING_BOULONS_WELDED {
            get {
                return ResourceManager.GetString("WARNING_BOULONS_WELDED", resourceCulture);
            }
        }
        
        public static string WARNING_DESIGN_CRITERIA_DISABLED {
            get {
                return ResourceManager.GetString("WARNING_DESIGN_CRITERIA_DISABLED", resourceCulture);
            }
        }
        
        public static string WARNING_LOW_GREATER_THAN_HIGH {
            get {
                return ResourceManager.GetString("WARNING_LOW_GREATER_THAN_HIGH", resourceCulture);
            }
        }
        
        public static string WARNING_PROFILE_2L_DISABLE {
            get {
                return ResourceManager.GetString("WARNING_PROFILE_2L_DISABLE", resourceCulture);
            }
        }
        
        public static string WARNING_PROFILE_DISABLE_CELL {
            get {
                return ResourceManager.GetString("WARNING_PROFILE_DISABLE_CELL", resourceCulture);
            }
        }
        
        public static string WARNING_PROFILE_INEGALE {
            get {
                return ResourceManager.GetString("WARNING_PROFILE_INEGALE", resourceCulture);
            }
        }
        
        public static string WARNING_PROFILE_UNDEFINED {
            get {
                return ResourceManager.GetString("WARNING_PROFILE_UNDEFINED", resourceCulture);
            }
        }
        
        public static string WARNING_PROFILE_V_DISABLE {
            get {
                return ResourceManager.GetString("WARNING_PROFILE_V_DISABLE", resourceCulture);
            }
        }
        
        public static string WARNING_SPECIFICATION_RESISTANCE_NOT_SELECTED {
            get {
                return ResourceManager.GetString("WARNING_SPECIFICATION_RESISTANCE_NOT_SELECTED", resourceCulture);
            }
        }
        
        public static string WARNING_TC {
            get {
                return ResourceManager.GetString("WARNING_TC", resourceCulture);
            }
        }
        
        public static string WELDED_MEMBER_INDICATION {
            get {
                return ResourceManager.GetString("WELDED_MEMBER_INDICATION", resourceCulture);
            }
        }
        
        public static string WIZARD_DLG_TITLE {
            get {
                return ResourceManager.GetString("WIZARD_DLG_TITLE", resourceCulture);
            }
        }
        
        public static string WIZARD_GROUP_STEP {
            get {
                return ResourceManager.GetString("WIZARD_GROUP_STEP", resourceCulture);
            }
        }
        
        public static string WZ_STEP_ANCRAGES {
            get {
                return ResourceManager.GetString("WZ_STEP_ANCRAGES", resourceCulture);
            }
        }
        
        public static string WZ_STEP_ASSEMBLAGES {
            get {
                return ResourceManager.GetString("WZ_STEP_ASSEMBLAGES", resourceCulture);
            }
        }
        
        public static string WZ_STEP_LARGEURS {
            get {
                return ResourceManager.GetString("WZ_STEP_LARGEURS", resourceCulture);
            }
        }
        
        public static string WZ_STEP_MEMBRURES {
            get {
                return ResourceManager.GetString("WZ_STEP_MEMBRURES", resourceCulture);
            }
        }
        
        public static string WZ_STEP_PANNEAUX {
            get {
                return ResourceManager.GetString("WZ_STEP_PANNEAUX", resourceCulture);
            }
        }
        
        public static string WZ_STEP_SLABS {
            get {
                return ResourceManager.GetString("WZ_STEP_SLABS", resourceCulture);
            }
        }
        
        public static string WZ_STEP_STABCONFIG {
            get {
                return ResourceManager.GetString("WZ_STEP_STABCONFIG", resourceCulture);
            }
        }
        
        public static string WZ_STEP_STABMEMBRURES {
            get {
                return ResourceManager.GetString("WZ_STEP_STABMEMBRURES", resourceCulture);
            }
        }
        
        public static string WZ_STEP_TRAVES {
            get {
                return ResourceManager.GetString("WZ_STEP_TRAVES", resourceCulture);
            }
        }
    }
}
