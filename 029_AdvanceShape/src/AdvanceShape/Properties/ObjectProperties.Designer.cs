namespace AdvanceShape.Properties {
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
    public class ObjectProperties {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ObjectProperties() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AdvanceShape.Properties.ObjectProperties", typeof(ObjectProperties).Assembly);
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
        ///   Recherche une chaîne localisée semblable à AlphaX.
        /// </summary>
        public static string SecCalc_AlphaX {
            get {
                return ResourceManager.GetString("SecCalc_AlphaX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coefficient de cisaillement suivant la direction X..
        /// </summary>
        public static string SecCalc_AlphaX_Description {
            get {
                return ResourceManager.GetString("SecCalc_AlphaX_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AlphaY.
        /// </summary>
        public static string SecCalc_AlphaY {
            get {
                return ResourceManager.GetString("SecCalc_AlphaY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coefficient de cisaillement suivant la direction Y..
        /// </summary>
        public static string SecCalc_AlphaY_Description {
            get {
                return ResourceManager.GetString("SecCalc_AlphaY_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire.
        /// </summary>
        public static string SecCalc_Area {
            get {
                return ResourceManager.GetString("SecCalc_Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire de la section.
        /// </summary>
        public static string SecCalc_Area_Description {
            get {
                return ResourceManager.GetString("SecCalc_Area_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Beta X -Mx,-n.
        /// </summary>
        public static string SecCalc_BetaxMxn {
            get {
                return ResourceManager.GetString("SecCalc_BetaxMxn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coefficient de distorsion de la contrainte de cisaillement avec moments selon l&apos;axe X Moins, négatifs, et effort normal Moins.
        /// </summary>
        public static string SecCalc_BetaxMxnDescription {
            get {
                return ResourceManager.GetString("SecCalc_BetaxMxnDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Beta X-Mx,+.
        /// </summary>
        public static string SecCalc_BetaxMxp {
            get {
                return ResourceManager.GetString("SecCalc_BetaxMxp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coefficient de distorsion de la contrainte de cisaillement avec moments selon l&apos;axe X Plus, positifes, et effort normal Plus.
        /// </summary>
        public static string SecCalc_BetaxMxpDescription {
            get {
                return ResourceManager.GetString("SecCalc_BetaxMxpDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire.
        /// </summary>
        public static string SecCalc_Category_Area {
            get {
                return ResourceManager.GetString("SecCalc_Category_Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centres de gravité.
        /// </summary>
        public static string SecCalc_Category_Centroids {
            get {
                return ResourceManager.GetString("SecCalc_Category_Centroids", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dimensions.
        /// </summary>
        public static string SecCalc_Category_Dimensions {
            get {
                return ResourceManager.GetString("SecCalc_Category_Dimensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inerties.
        /// </summary>
        public static string SecCalc_Category_Inertias {
            get {
                return ResourceManager.GetString("SecCalc_Category_Inertias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Divers.
        /// </summary>
        public static string SecCalc_Category_Misc {
            get {
                return ResourceManager.GetString("SecCalc_Category_Misc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position.
        /// </summary>
        public static string SecCalc_Category_Position {
            get {
                return ResourceManager.GetString("SecCalc_Category_Position", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gauchissement.
        /// </summary>
        public static string SecCalc_Category_Warping {
            get {
                return ResourceManager.GetString("SecCalc_Category_Warping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cw.
        /// </summary>
        public static string SecCalc_Cw {
            get {
                return ResourceManager.GetString("SecCalc_Cw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coefficient de gauchissement Geometrique..
        /// </summary>
        public static string SecCalc_Cw_Description {
            get {
                return ResourceManager.GetString("SecCalc_Cw_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DTauXZ.
        /// </summary>
        public static string SecCalc_DTauXZ {
            get {
                return ResourceManager.GetString("SecCalc_DTauXZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur de la plus grande contrainte de cisaillement dans la section (formule de Jourawski), dans le plan X-Z..
        /// </summary>
        public static string SecCalc_DTauXZ_Description {
            get {
                return ResourceManager.GetString("SecCalc_DTauXZ_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DTauYZ.
        /// </summary>
        public static string SecCalc_DTauYZ {
            get {
                return ResourceManager.GetString("SecCalc_DTauYZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur de la plus grande contrainte de cisaillement dans la section (formule de Jourawski), dans le plan Y-Z..
        /// </summary>
        public static string SecCalc_DTauYZ_Description {
            get {
                return ResourceManager.GetString("SecCalc_DTauYZ_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreurs.
        /// </summary>
        public static string SecCalc_ErrorInformation {
            get {
                return ResourceManager.GetString("SecCalc_ErrorInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Message en cas d&apos;erreur lors de la vérification des données..
        /// </summary>
        public static string SecCalc_ErrorInformation_Description {
            get {
                return ResourceManager.GetString("SecCalc_ErrorInformation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur.
        /// </summary>
        public static string SecCalc_Height {
            get {
                return ResourceManager.GetString("SecCalc_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur de la section suivant l&apos;axe Y.
        /// </summary>
        public static string SecCalc_Height_Description {
            get {
                return ResourceManager.GetString("SecCalc_Height_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Iw.
        /// </summary>
        public static string SecCalc_Iw {
            get {
                return ResourceManager.GetString("SecCalc_Iw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment de gauchissement..
        /// </summary>
        public static string SecCalc_Iw_Description {
            get {
                return ResourceManager.GetString("SecCalc_Iw_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ix.
        /// </summary>
        public static string SecCalc_Ix {
            get {
                return ResourceManager.GetString("SecCalc_Ix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe X (non central)..
        /// </summary>
        public static string SecCalc_Ix_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ix_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ixc.
        /// </summary>
        public static string SecCalc_Ixc {
            get {
                return ResourceManager.GetString("SecCalc_Ixc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe X§ du repère central (non principal)..
        /// </summary>
        public static string SecCalc_Ixc_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ixc_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ixp.
        /// </summary>
        public static string SecCalc_Ixp {
            get {
                return ResourceManager.GetString("SecCalc_Ixp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe X&apos;§ du repère central principal..
        /// </summary>
        public static string SecCalc_Ixp_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ixp_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ixw.
        /// </summary>
        public static string SecCalc_Ixw {
            get {
                return ResourceManager.GetString("SecCalc_Ixw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie suivant l&apos;axe X=0 (non central, réseau X).
        /// </summary>
        public static string SecCalc_Ixw_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ixw_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ixy.
        /// </summary>
        public static string SecCalc_Ixy {
            get {
                return ResourceManager.GetString("SecCalc_Ixy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe XY (non central).
        /// </summary>
        public static string SecCalc_Ixy_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ixy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ixyc.
        /// </summary>
        public static string SecCalc_Ixyc {
            get {
                return ResourceManager.GetString("SecCalc_Ixyc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe XY du repère central (non principal)..
        /// </summary>
        public static string SecCalc_Ixyc_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ixyc_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Iy.
        /// </summary>
        public static string SecCalc_Iy {
            get {
                return ResourceManager.GetString("SecCalc_Iy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe Y (non central)..
        /// </summary>
        public static string SecCalc_Iy_Description {
            get {
                return ResourceManager.GetString("SecCalc_Iy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Iyc.
        /// </summary>
        public static string SecCalc_Iyc {
            get {
                return ResourceManager.GetString("SecCalc_Iyc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie suivant l&apos;axe Yc§ du repère central (non principal)..
        /// </summary>
        public static string SecCalc_Iyc_Description {
            get {
                return ResourceManager.GetString("SecCalc_Iyc_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Iyp.
        /// </summary>
        public static string SecCalc_Iyp {
            get {
                return ResourceManager.GetString("SecCalc_Iyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie quadratique suivant l&apos;axe Y&apos;§ du repère central principal..
        /// </summary>
        public static string SecCalc_Iyp_Description {
            get {
                return ResourceManager.GetString("SecCalc_Iyp_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Iyw.
        /// </summary>
        public static string SecCalc_Iyw {
            get {
                return ResourceManager.GetString("SecCalc_Iyw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment d&apos;inertie suivant l&apos;axe Y=0 (non central, réseau Y).
        /// </summary>
        public static string SecCalc_Iyw_Description {
            get {
                return ResourceManager.GetString("SecCalc_Iyw_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jt.
        /// </summary>
        public static string SecCalc_Jt {
            get {
                return ResourceManager.GetString("SecCalc_Jt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment de torsion..
        /// </summary>
        public static string SecCalc_Jt_Description {
            get {
                return ResourceManager.GetString("SecCalc_Jt_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Phi.
        /// </summary>
        public static string SecCalc_Phi {
            get {
                return ResourceManager.GetString("SecCalc_Phi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Angle.
        /// </summary>
        public static string SecCalc_Phi_Description {
            get {
                return ResourceManager.GetString("SecCalc_Phi_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qw.
        /// </summary>
        public static string SecCalc_Qw {
            get {
                return ResourceManager.GetString("SecCalc_Qw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment statique de gauchissement..
        /// </summary>
        public static string SecCalc_Qw_Description {
            get {
                return ResourceManager.GetString("SecCalc_Qw_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qx.
        /// </summary>
        public static string SecCalc_Qx {
            get {
                return ResourceManager.GetString("SecCalc_Qx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment statique de la section par rapport à l&apos;axe X..
        /// </summary>
        public static string SecCalc_Qx_Description {
            get {
                return ResourceManager.GetString("SecCalc_Qx_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qy.
        /// </summary>
        public static string SecCalc_Qy {
            get {
                return ResourceManager.GetString("SecCalc_Qy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment statique de la section par rapport à l&apos;axe Y..
        /// </summary>
        public static string SecCalc_Qy_Description {
            get {
                return ResourceManager.GetString("SecCalc_Qy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rx.
        /// </summary>
        public static string SecCalc_Rx {
            get {
                return ResourceManager.GetString("SecCalc_Rx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon de giration suivant l&apos;axe X.
        /// </summary>
        public static string SecCalc_Rx_Description {
            get {
                return ResourceManager.GetString("SecCalc_Rx_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ry.
        /// </summary>
        public static string SecCalc_Ry {
            get {
                return ResourceManager.GetString("SecCalc_Ry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon de giration suivant l&apos;axe Y.
        /// </summary>
        public static string SecCalc_Ry_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ry_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ShearAreaX.
        /// </summary>
        public static string SecCalc_ShearAreaX {
            get {
                return ResourceManager.GetString("SecCalc_ShearAreaX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire de cisaillement suivant la direction X..
        /// </summary>
        public static string SecCalc_ShearAreaX_Description {
            get {
                return ResourceManager.GetString("SecCalc_ShearAreaX_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ShearAreaY.
        /// </summary>
        public static string SecCalc_ShearAreaY {
            get {
                return ResourceManager.GetString("SecCalc_ShearAreaY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire de cisaillement suivant la direction Y..
        /// </summary>
        public static string SecCalc_ShearAreaY_Description {
            get {
                return ResourceManager.GetString("SecCalc_ShearAreaY_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Precision.
        /// </summary>
        public static string SecCalc_Tolerance {
            get {
                return ResourceManager.GetString("SecCalc_Tolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Degré de précision numérique souhaité..
        /// </summary>
        public static string SecCalc_Tolerance_Description {
            get {
                return ResourceManager.GetString("SecCalc_Tolerance_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Xc.
        /// </summary>
        public static string SecCalc_Xc {
            get {
                return ResourceManager.GetString("SecCalc_Xc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant x du centre de cintrage et de cisaillement.
        /// </summary>
        public static string SecCalc_Xc_Description {
            get {
                return ResourceManager.GetString("SecCalc_Xc_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Xleft.
        /// </summary>
        public static string SecCalc_Xleft {
            get {
                return ResourceManager.GetString("SecCalc_Xleft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant x du bord gauche de la section à l&apos;origine du repère local..
        /// </summary>
        public static string SecCalc_Xleft_Description {
            get {
                return ResourceManager.GetString("SecCalc_Xleft_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Xo.
        /// </summary>
        public static string SecCalc_Xo {
            get {
                return ResourceManager.GetString("SecCalc_Xo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée du centre des armatures suivant x (non central)..
        /// </summary>
        public static string SecCalc_Xo_Description {
            get {
                return ResourceManager.GetString("SecCalc_Xo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Xright.
        /// </summary>
        public static string SecCalc_Xright {
            get {
                return ResourceManager.GetString("SecCalc_Xright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant x du bord droit de la section..
        /// </summary>
        public static string SecCalc_Xright_Description {
            get {
                return ResourceManager.GetString("SecCalc_Xright_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Xs.
        /// </summary>
        public static string SecCalc_Xs {
            get {
                return ResourceManager.GetString("SecCalc_Xs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant x du centre de cisaillement..
        /// </summary>
        public static string SecCalc_Xs_Description {
            get {
                return ResourceManager.GetString("SecCalc_Xs_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ybot.
        /// </summary>
        public static string SecCalc_Ybot {
            get {
                return ResourceManager.GetString("SecCalc_Ybot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant y du bord inférieur de la section à l&apos;origine du repère local..
        /// </summary>
        public static string SecCalc_Ybot_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ybot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Yc.
        /// </summary>
        public static string SecCalc_Yc {
            get {
                return ResourceManager.GetString("SecCalc_Yc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant y du centre de cintrage et de cisaillement..
        /// </summary>
        public static string SecCalc_Yc_Description {
            get {
                return ResourceManager.GetString("SecCalc_Yc_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Yo.
        /// </summary>
        public static string SecCalc_Yo {
            get {
                return ResourceManager.GetString("SecCalc_Yo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée du centre des armatures suivant y (non central)..
        /// </summary>
        public static string SecCalc_Yo_Description {
            get {
                return ResourceManager.GetString("SecCalc_Yo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ys.
        /// </summary>
        public static string SecCalc_Ys {
            get {
                return ResourceManager.GetString("SecCalc_Ys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant y du centre de cisaillement.
        /// </summary>
        public static string SecCalc_Ys_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ys_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ytop.
        /// </summary>
        public static string SecCalc_Ytop {
            get {
                return ResourceManager.GetString("SecCalc_Ytop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée suivant y du bord supérieur de la section à l&apos;origine du repère local..
        /// </summary>
        public static string SecCalc_Ytop_Description {
            get {
                return ResourceManager.GetString("SecCalc_Ytop_Description", resourceCulture);
            }
        }
    }
}
