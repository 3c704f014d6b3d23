namespace LanteNor.ADAGTower.TowerGenerator.Resources
{
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, comme ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PGridResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PGridResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par la classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", typeof(PGridResources).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Ancrages.
        /// </summary>
        internal static string Ancrages {
            get {
                return ResourceManager.GetString("Ancrages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Azimut.
        /// </summary>
        internal static string Ancrages_Azimut {
            get {
                return ResourceManager.GetString("Ancrages_Azimut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Azimut du feeder.
        /// </summary>
        internal static string Ancrages_Azimut_Desc {
            get {
                return ResourceManager.GetString("Ancrages_Azimut_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnées.
        /// </summary>
        internal static string Ancrages_Coordinates {
            get {
                return ResourceManager.GetString("Ancrages_Coordinates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnées de la fondation.
        /// </summary>
        internal static string Ancrages_Coordinates_Desc {
            get {
                return ResourceManager.GetString("Ancrages_Coordinates_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ancrage.
        /// </summary>
        internal static string Ancrages_Desc {
            get {
                return ResourceManager.GetString("Ancrages_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation.
        /// </summary>
        internal static string Ancrages_ElevationZ {
            get {
                return ResourceManager.GetString("Ancrages_ElevationZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation du feeder.
        /// </summary>
        internal static string Ancrages_ElevationZ_Desc {
            get {
                return ResourceManager.GetString("Ancrages_ElevationZ_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur.
        /// </summary>
        internal static string Ancrages_Height {
            get {
                return ResourceManager.GetString("Ancrages_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur du feeder.
        /// </summary>
        internal static string Ancrages_Height_Desc {
            get {
                return ResourceManager.GetString("Ancrages_Height_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en X.
        /// </summary>
        internal static string Ancrages_OffsetRx {
            get {
                return ResourceManager.GetString("Ancrages_OffsetRx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit la rotation en X de l&apos;ancrage.
        /// </summary>
        internal static string Ancrages_OffsetRx_Desc {
            get {
                return ResourceManager.GetString("Ancrages_OffsetRx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Y.
        /// </summary>
        internal static string Ancrages_OffsetRy {
            get {
                return ResourceManager.GetString("Ancrages_OffsetRy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit la rotation en Y de l&apos;ancrage.
        /// </summary>
        internal static string Ancrages_OffsetRy_Desc {
            get {
                return ResourceManager.GetString("Ancrages_OffsetRy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Z.
        /// </summary>
        internal static string Ancrages_OffsetRz {
            get {
                return ResourceManager.GetString("Ancrages_OffsetRz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit la rotation en Z du feeder. 
        ///Utiliser avec prudence. Provoque des calculs complexes qui peuvent ralentir l&apos;application.
        /// </summary>
        internal static string Ancrages_OffsetRz_Desc {
            get {
                return ResourceManager.GetString("Ancrages_OffsetRz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon.
        /// </summary>
        internal static string Ancrages_Radius {
            get {
                return ResourceManager.GetString("Ancrages_Radius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon du feeder.
        /// </summary>
        internal static string Ancrages_Radius_Desc {
            get {
                return ResourceManager.GetString("Ancrages_Radius_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Mx.
        /// </summary>
        internal static string Ancrages_RotationMx {
            get {
                return ResourceManager.GetString("Ancrages_RotationMx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Mx du feeder.
        /// </summary>
        internal static string Ancrages_RotationMx_Desc {
            get {
                return ResourceManager.GetString("Ancrages_RotationMx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en My.
        /// </summary>
        internal static string Ancrages_RotationMy {
            get {
                return ResourceManager.GetString("Ancrages_RotationMy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en My du feeder.
        /// </summary>
        internal static string Ancrages_RotationMy_Desc {
            get {
                return ResourceManager.GetString("Ancrages_RotationMy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Mz.
        /// </summary>
        internal static string Ancrages_RotationMz {
            get {
                return ResourceManager.GetString("Ancrages_RotationMz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Mz du feeder.
        /// </summary>
        internal static string Ancrages_RotationMz_Desc {
            get {
                return ResourceManager.GetString("Ancrages_RotationMz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales sur la fondation.
        /// </summary>
        internal static string Ancrages_Summary {
            get {
                return ResourceManager.GetString("Ancrages_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée en X.
        /// </summary>
        internal static string Ancrages_XCoordinate {
            get {
                return ResourceManager.GetString("Ancrages_XCoordinate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée en X de l&apos;ancrage.
        /// </summary>
        internal static string Ancrages_XCoordinate_Desc {
            get {
                return ResourceManager.GetString("Ancrages_XCoordinate_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée en Y.
        /// </summary>
        internal static string Ancrages_YCoordinate {
            get {
                return ResourceManager.GetString("Ancrages_YCoordinate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnée en Y de l&apos;ancrage.
        /// </summary>
        internal static string Ancrages_YCoordinate_Desc {
            get {
                return ResourceManager.GetString("Ancrages_YCoordinate_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assemblages.
        /// </summary>
        internal static string Assemblages {
            get {
                return ResourceManager.GetString("Assemblages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nature des boulons.
        /// </summary>
        internal static string Assemblages_BoltType {
            get {
                return ResourceManager.GetString("Assemblages_BoltType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nature des boulons.
        /// </summary>
        internal static string Assemblages_BoltType_Desc {
            get {
                return ResourceManager.GetString("Assemblages_BoltType_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom de la connexion.
        /// </summary>
        internal static string Assemblages_ConnectionName {
            get {
                return ResourceManager.GetString("Assemblages_ConnectionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom de la connexion. Doit être unique.
        /// </summary>
        internal static string Assemblages_ConnectionName_Desc {
            get {
                return ResourceManager.GetString("Assemblages_ConnectionName_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plaque d&apos;assemblage.
        /// </summary>
        internal static string Assemblages_Desc {
            get {
                return ResourceManager.GetString("Assemblages_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nb de travées.
        /// </summary>
        internal static string Assemblages_HorizontalLinesNum {
            get {
                return ResourceManager.GetString("Assemblages_HorizontalLinesNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de travées de la plaque d&apos;assemblage.
        /// </summary>
        internal static string Assemblages_HorizontalLinesNum_Desc {
            get {
                return ResourceManager.GetString("Assemblages_HorizontalLinesNum_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filets interceptés.
        /// </summary>
        internal static string Assemblages_InterceptedThreads {
            get {
                return ResourceManager.GetString("Assemblages_InterceptedThreads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filets interceptés.
        /// </summary>
        internal static string Assemblages_InterceptedThreads_Desc {
            get {
                return ResourceManager.GetString("Assemblages_InterceptedThreads_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure EM.
        /// </summary>
        internal static string Assemblages_MemberEM {
            get {
                return ResourceManager.GetString("Assemblages_MemberEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure EM de l&apos;assemblage.
        /// </summary>
        internal static string Assemblages_MemberEM_Desc {
            get {
                return ResourceManager.GetString("Assemblages_MemberEM_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure G2.
        /// </summary>
        internal static string Assemblages_MemberG2 {
            get {
                return ResourceManager.GetString("Assemblages_MemberG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Référence de la membrure G2 de l&apos;assemblage.
        /// </summary>
        internal static string Assemblages_MemberG2_Desc {
            get {
                return ResourceManager.GetString("Assemblages_MemberG2_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure GEND.
        /// </summary>
        internal static string Assemblages_MemberGEnd {
            get {
                return ResourceManager.GetString("Assemblages_MemberGEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Référence de la membrure GEND de l&apos;assemblage.
        /// </summary>
        internal static string Assemblages_MemberGEnd_Desc {
            get {
                return ResourceManager.GetString("Assemblages_MemberGEnd_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure P.
        /// </summary>
        internal static string Assemblages_MemberP {
            get {
                return ResourceManager.GetString("Assemblages_MemberP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure P de l&apos;assemblage.
        /// </summary>
        internal static string Assemblages_MemberP_Desc {
            get {
                return ResourceManager.GetString("Assemblages_MemberP_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plaque d&apos;assemblage.
        /// </summary>
        internal static string Assemblages_Plate {
            get {
                return ResourceManager.GetString("Assemblages_Plate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plaque d&apos;assemblage à utiliser.
        /// </summary>
        internal static string Assemblages_Plate_Desc {
            get {
                return ResourceManager.GetString("Assemblages_Plate_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales sur l&apos;ancrage.
        /// </summary>
        internal static string Assemblages_Summary {
            get {
                return ResourceManager.GetString("Assemblages_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contraintes et valeurs par défaut.
        /// </summary>
        internal static string Category_Constraints_And_Default_Values {
            get {
                return ResourceManager.GetString("Category_Constraints_And_Default_Values", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Divers.
        /// </summary>
        internal static string Category_Other {
            get {
                return ResourceManager.GetString("Category_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haubans.
        /// </summary>
        internal static string Haubans {
            get {
                return ResourceManager.GetString("Haubans", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à U.
        /// </summary>
        internal static string Haubans_AutoKt {
            get {
                return ResourceManager.GetString("Haubans_AutoKt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z ((U)).
        /// </summary>
        internal static string Haubans_AutoKt_Desc {
            get {
                return ResourceManager.GetString("Haubans_AutoKt_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kx.
        /// </summary>
        internal static string Haubans_AutoKx {
            get {
                return ResourceManager.GetString("Haubans_AutoKx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction X.
        /// </summary>
        internal static string Haubans_AutoKx_Desc {
            get {
                return ResourceManager.GetString("Haubans_AutoKx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ky.
        /// </summary>
        internal static string Haubans_AutoKy {
            get {
                return ResourceManager.GetString("Haubans_AutoKy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Y.
        /// </summary>
        internal static string Haubans_AutoKy_Desc {
            get {
                return ResourceManager.GetString("Haubans_AutoKy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kz.
        /// </summary>
        internal static string Haubans_AutoKz {
            get {
                return ResourceManager.GetString("Haubans_AutoKz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z.
        /// </summary>
        internal static string Haubans_AutoKz_Desc {
            get {
                return ResourceManager.GetString("Haubans_AutoKz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effort axial.
        /// </summary>
        internal static string Haubans_AxialFz {
            get {
                return ResourceManager.GetString("Haubans_AxialFz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effort axial agissant dans la direction Z des haubans.
        /// </summary>
        internal static string Haubans_AxialFz_Desc {
            get {
                return ResourceManager.GetString("Haubans_AxialFz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Mx.
        /// </summary>
        internal static string Haubans_BendingMx {
            get {
                return ResourceManager.GetString("Haubans_BendingMx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Mx agissant dans les haubans.
        /// </summary>
        internal static string Haubans_BendingMx_Desc {
            get {
                return ResourceManager.GetString("Haubans_BendingMx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à My.
        /// </summary>
        internal static string Haubans_BendingMy {
            get {
                return ResourceManager.GetString("Haubans_BendingMy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Y agissant dans les haubans.
        /// </summary>
        internal static string Haubans_BendingMy_Desc {
            get {
                return ResourceManager.GetString("Haubans_BendingMy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauban.
        /// </summary>
        internal static string Haubans_Desc {
            get {
                return ResourceManager.GetString("Haubans_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Critère de design.
        /// </summary>
        internal static string Haubans_DesignCriteria {
            get {
                return ResourceManager.GetString("Haubans_DesignCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le critère de design des haubans de la section.
        /// </summary>
        internal static string Haubans_DesignCriteria_Desc {
            get {
                return ResourceManager.GetString("Haubans_DesignCriteria_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLx/r.
        /// </summary>
        internal static string Haubans_KLxr {
            get {
                return ResourceManager.GetString("Haubans_KLxr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement du hauban en X.
        /// </summary>
        internal static string Haubans_KLxr_Desc {
            get {
                return ResourceManager.GetString("Haubans_KLxr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLy/r.
        /// </summary>
        internal static string Haubans_KLyr {
            get {
                return ResourceManager.GetString("Haubans_KLyr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement du hauban en Y.
        /// </summary>
        internal static string Haubans_KLyr_Desc {
            get {
                return ResourceManager.GetString("Haubans_KLyr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLz/r.
        /// </summary>
        internal static string Haubans_KLzr {
            get {
                return ResourceManager.GetString("Haubans_KLzr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement du hauban en Z.
        /// </summary>
        internal static string Haubans_KLzr_Desc {
            get {
                return ResourceManager.GetString("Haubans_KLzr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à U.
        /// </summary>
        internal static string Haubans_Kt {
            get {
                return ResourceManager.GetString("Haubans_Kt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z ((U)) appliquée à la membrure.
        /// </summary>
        internal static string Haubans_Kt_Desc {
            get {
                return ResourceManager.GetString("Haubans_Kt_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kx.
        /// </summary>
        internal static string Haubans_Kx {
            get {
                return ResourceManager.GetString("Haubans_Kx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction X appliquée à la membrure.
        /// </summary>
        internal static string Haubans_Kx_Desc {
            get {
                return ResourceManager.GetString("Haubans_Kx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ky.
        /// </summary>
        internal static string Haubans_Ky {
            get {
                return ResourceManager.GetString("Haubans_Ky", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Y appliquée à la membrure.
        /// </summary>
        internal static string Haubans_Ky_Desc {
            get {
                return ResourceManager.GetString("Haubans_Ky_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kz.
        /// </summary>
        internal static string Haubans_Kz {
            get {
                return ResourceManager.GetString("Haubans_Kz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z appliquée à la membrure.
        /// </summary>
        internal static string Haubans_Kz_Desc {
            get {
                return ResourceManager.GetString("Haubans_Kz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matériaux.
        /// </summary>
        internal static string Haubans_Material {
            get {
                return ResourceManager.GetString("Haubans_Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le matériau des haubans de la section.
        /// </summary>
        internal static string Haubans_Material_Desc {
            get {
                return ResourceManager.GetString("Haubans_Material_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tension N.
        /// </summary>
        internal static string Haubans_NewtonPretension {
            get {
                return ResourceManager.GetString("Haubans_NewtonPretension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur de pré-tension dans les haubans (N).
        /// </summary>
        internal static string Haubans_NewtonPretension_Desc {
            get {
                return ResourceManager.GetString("Haubans_NewtonPretension_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Pré-tension %.
        /// </summary>
        internal static string Haubans_PctPretension {
            get {
                return ResourceManager.GetString("Haubans_PctPretension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourcentage de la force maximale appliqué dans les haubans (%).
        /// </summary>
        internal static string Haubans_PctPretension_Desc {
            get {
                return ResourceManager.GetString("Haubans_PctPretension_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type modèle.
        /// </summary>
        internal static string Haubans_Profile {
            get {
                return ResourceManager.GetString("Haubans_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type modèle des haubans de la section.
        /// </summary>
        internal static string Haubans_Profile_Desc {
            get {
                return ResourceManager.GetString("Haubans_Profile_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tension max des haubans.
        /// </summary>
        internal static string Haubans_SpecificationStrength {
            get {
                return ResourceManager.GetString("Haubans_SpecificationStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tension maximale des haubans.
        /// </summary>
        internal static string Haubans_SpecificationStrength_Desc {
            get {
                return ResourceManager.GetString("Haubans_SpecificationStrength_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales sur les haubanages.
        /// </summary>
        internal static string Haubans_Summary {
            get {
                return ResourceManager.GetString("Haubans_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torsion Mz.
        /// </summary>
        internal static string Haubans_TorsionMz {
            get {
                return ResourceManager.GetString("Haubans_TorsionMz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torsion en Z agissant dans les haubans.
        /// </summary>
        internal static string Haubans_TorsionMz_Desc {
            get {
                return ResourceManager.GetString("Haubans_TorsionMz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrures.
        /// </summary>
        internal static string Membrures {
            get {
                return ResourceManager.GetString("Membrures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire eff. de coupure.
        /// </summary>
        internal static string Membrures_AneX {
            get {
                return ResourceManager.GetString("Membrures_AneX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire efficace de coupure des membrures.
        /// </summary>
        internal static string Membrures_AneX_Desc {
            get {
                return ResourceManager.GetString("Membrures_AneX_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à U.
        /// </summary>
        internal static string Membrures_AutoKt {
            get {
                return ResourceManager.GetString("Membrures_AutoKt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z ((U)).
        /// </summary>
        internal static string Membrures_AutoKt_Desc {
            get {
                return ResourceManager.GetString("Membrures_AutoKt_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kx.
        /// </summary>
        internal static string Membrures_AutoKx {
            get {
                return ResourceManager.GetString("Membrures_AutoKx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction X.
        /// </summary>
        internal static string Membrures_AutoKx_Desc {
            get {
                return ResourceManager.GetString("Membrures_AutoKx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ky.
        /// </summary>
        internal static string Membrures_AutoKy {
            get {
                return ResourceManager.GetString("Membrures_AutoKy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Y.
        /// </summary>
        internal static string Membrures_AutoKy_Desc {
            get {
                return ResourceManager.GetString("Membrures_AutoKy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kz.
        /// </summary>
        internal static string Membrures_AutoKz {
            get {
                return ResourceManager.GetString("Membrures_AutoKz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z.
        /// </summary>
        internal static string Membrures_AutoKz_Desc {
            get {
                return ResourceManager.GetString("Membrures_AutoKz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effort axial.
        /// </summary>
        internal static string Membrures_AxialFz {
            get {
                return ResourceManager.GetString("Membrures_AxialFz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effort axial agissant dans la direction Z des membrures.
        /// </summary>
        internal static string Membrures_AxialFz_Desc {
            get {
                return ResourceManager.GetString("Membrures_AxialFz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Mx.
        /// </summary>
        internal static string Membrures_BendingMx {
            get {
                return ResourceManager.GetString("Membrures_BendingMx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Mx agissant dans les membrures.
        /// </summary>
        internal static string Membrures_BendingMx_Desc {
            get {
                return ResourceManager.GetString("Membrures_BendingMx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à My.
        /// </summary>
        internal static string Membrures_BendingMy {
            get {
                return ResourceManager.GetString("Membrures_BendingMy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Y agissant dans les membrures.
        /// </summary>
        internal static string Membrures_BendingMy_Desc {
            get {
                return ResourceManager.GetString("Membrures_BendingMy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Beta.
        /// </summary>
        internal static string Membrures_BetaAngle {
            get {
                return ResourceManager.GetString("Membrures_BetaAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Angle du plan Beta utilisé pour les calculs de membrure.
        /// </summary>
        internal static string Membrures_BetaAngle_Desc {
            get {
                return ResourceManager.GetString("Membrures_BetaAngle_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexions boulonnées.
        /// </summary>
        internal static string Membrures_BoltedConnections {
            get {
                return ResourceManager.GetString("Membrures_BoltedConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Défini si les connexions des membrures sont boulonnées (O/N).
        /// </summary>
        internal static string Membrures_BoltedConnections_Desc {
            get {
                return ResourceManager.GetString("Membrures_BoltedConnections_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nb de boulons.
        /// </summary>
        internal static string Membrures_BoltNb {
            get {
                return ResourceManager.GetString("Membrures_BoltNb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de boulons par trou d&apos;assemblage.
        /// </summary>
        internal static string Membrures_BoltNb_Desc {
            get {
                return ResourceManager.GetString("Membrures_BoltNb_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure.
        /// </summary>
        internal static string Membrures_Desc {
            get {
                return ResourceManager.GetString("Membrures_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Critère de design.
        /// </summary>
        internal static string Membrures_DesignCriteria {
            get {
                return ResourceManager.GetString("Membrures_DesignCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le critère de design des membrures courantes de la section.
        /// </summary>
        internal static string Membrures_DesignCriteria_Desc {
            get {
                return ResourceManager.GetString("Membrures_DesignCriteria_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B1.
        /// </summary>
        internal static string Membrures_DimensionB1 {
            get {
                return ResourceManager.GetString("Membrures_DimensionB1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dimension B1.
        ///1 = Largeur de la cornière seulement
        ///0 = Largeur de la cornière seulement
        ///Ensemble de profil plat de 100mm
        ///2 = Largeur de la cornière + 2 x Distance 2L
        /// </summary>
        internal static string Membrures_DimensionB1_Desc {
            get {
                return ResourceManager.GetString("Membrures_DimensionB1_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance 2L.
        /// </summary>
        internal static string Membrures_Distance2L {
            get {
                return ResourceManager.GetString("Membrures_Distance2L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance 2L des membrures de la section. Varie selon le profil.
        /// </summary>
        internal static string Membrures_Distance2L_Desc {
            get {
                return ResourceManager.GetString("Membrures_Distance2L_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intérieur.
        /// </summary>
        internal static string Membrures_Interior {
            get {
                return ResourceManager.GetString("Membrures_Interior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit si la membrure est à l&apos;intérieur de la plaque (O/N).
        /// </summary>
        internal static string Membrures_Interior_Desc {
            get {
                return ResourceManager.GetString("Membrures_Interior_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fragements des membrures.
        /// </summary>
        internal static string Membrures_IntermittentFillers {
            get {
                return ResourceManager.GetString("Membrures_IntermittentFillers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définissent si le segment des membrures utilise des fragements intermittents (O/N).
        /// </summary>
        internal static string Membrures_IntermittentFillers_Desc {
            get {
                return ResourceManager.GetString("Membrures_IntermittentFillers_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLx/r.
        /// </summary>
        internal static string Membrures_KLxr {
            get {
                return ResourceManager.GetString("Membrures_KLxr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement des membrures en X.
        /// </summary>
        internal static string Membrures_KLxr_Desc {
            get {
                return ResourceManager.GetString("Membrures_KLxr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLy/r.
        /// </summary>
        internal static string Membrures_KLyr {
            get {
                return ResourceManager.GetString("Membrures_KLyr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement des membrures en Y.
        /// </summary>
        internal static string Membrures_KLyr_Desc {
            get {
                return ResourceManager.GetString("Membrures_KLyr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLz/r.
        /// </summary>
        internal static string Membrures_KLzr {
            get {
                return ResourceManager.GetString("Membrures_KLzr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement des membrures en Z.
        /// </summary>
        internal static string Membrures_KLzr_Desc {
            get {
                return ResourceManager.GetString("Membrures_KLzr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Km.
        /// </summary>
        internal static string Membrures_Km {
            get {
                return ResourceManager.GetString("Membrures_Km", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Km - Coefficient réduisant le moment agissant sur la tour. 
        ///Doit être entre 0 et 1 (exclusif).
        /// </summary>
        internal static string Membrures_Km_Desc {
            get {
                return ResourceManager.GetString("Membrures_Km_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à U.
        /// </summary>
        internal static string Membrures_Kt {
            get {
                return ResourceManager.GetString("Membrures_Kt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z ((U)) appliquée à la membrure.
        /// </summary>
        internal static string Membrures_Kt_Desc {
            get {
                return ResourceManager.GetString("Membrures_Kt_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kx.
        /// </summary>
        internal static string Membrures_Kx {
            get {
                return ResourceManager.GetString("Membrures_Kx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction X appliquée à la membrure.
        /// </summary>
        internal static string Membrures_Kx_Desc {
            get {
                return ResourceManager.GetString("Membrures_Kx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ky.
        /// </summary>
        internal static string Membrures_Ky {
            get {
                return ResourceManager.GetString("Membrures_Ky", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Y appliquée à la membrure.
        /// </summary>
        internal static string Membrures_Ky_Desc {
            get {
                return ResourceManager.GetString("Membrures_Ky_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kz.
        /// </summary>
        internal static string Membrures_Kz {
            get {
                return ResourceManager.GetString("Membrures_Kz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z appliquée à la membrure.
        /// </summary>
        internal static string Membrures_Kz_Desc {
            get {
                return ResourceManager.GetString("Membrures_Kz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matériaux.
        /// </summary>
        internal static string Membrures_Material {
            get {
                return ResourceManager.GetString("Membrures_Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le matériau des membrures de la section.
        /// </summary>
        internal static string Membrures_Material_Desc {
            get {
                return ResourceManager.GetString("Membrures_Material_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élan. max.
        /// </summary>
        internal static string Membrures_MaxKLR {
            get {
                return ResourceManager.GetString("Membrures_MaxKLR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement maximum des haubanages des membrures.
        /// </summary>
        internal static string Membrures_MaxKLR_Desc {
            get {
                return ResourceManager.GetString("Membrures_MaxKLR_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matériau des plats.
        /// </summary>
        internal static string Membrures_PlateMaterial {
            get {
                return ResourceManager.GetString("Membrures_PlateMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le matériau des plats des membrures de la section.
        ///Le matériau doit être défini dans la section des matériaux.
        /// </summary>
        internal static string Membrures_PlateMaterial_Desc {
            get {
                return ResourceManager.GetString("Membrures_PlateMaterial_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type modèle.
        /// </summary>
        internal static string Membrures_Profile {
            get {
                return ResourceManager.GetString("Membrures_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type modèle des membrures de la section.
        /// </summary>
        internal static string Membrures_Profile_Desc {
            get {
                return ResourceManager.GetString("Membrures_Profile_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résistance spécifiée des membrures.
        /// </summary>
        internal static string Membrures_SpecificationStrength {
            get {
                return ResourceManager.GetString("Membrures_SpecificationStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résistance spécifiée des membrures.
        /// </summary>
        internal static string Membrures_SpecificationStrength_Desc {
            get {
                return ResourceManager.GetString("Membrures_SpecificationStrength_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrures stabilisées en température ambiante.
        /// </summary>
        internal static string Membrures_StressRelieved {
            get {
                return ResourceManager.GetString("Membrures_StressRelieved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit si les membrures sont stabilisées en température ambiante (O/N).
        /// </summary>
        internal static string Membrures_StressRelieved_Desc {
            get {
                return ResourceManager.GetString("Membrures_StressRelieved_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Axe fort des dimensions.
        /// </summary>
        internal static string Membrures_StrongAxis {
            get {
                return ResourceManager.GetString("Membrures_StrongAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit si l&apos;axe fort des dimensions des membrures est aligné dans la direction X ou Y de la section du tronçon de tour.
        ///true: X est l&apos;axe fort et Y l&apos;axe faible
        ///false: Y est l&apos;axe fort et X l&apos;axe faible
        /// </summary>
        internal static string Membrures_StrongAxis_Desc {
            get {
                return ResourceManager.GetString("Membrures_StrongAxis_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales des membrures.
        /// </summary>
        internal static string Membrures_Summary {
            get {
                return ResourceManager.GetString("Membrures_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TC Klx.
        /// </summary>
        internal static string Membrures_TCKLx {
            get {
                return ResourceManager.GetString("Membrures_TCKLx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facteur d&apos;élancement en X - Entrez une valeur de 1 pour un élancement manuel ou .8 pour un élancement automatique.
        /// </summary>
        internal static string Membrures_TCKLx_Desc {
            get {
                return ResourceManager.GetString("Membrures_TCKLx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TC Kly.
        /// </summary>
        internal static string Membrures_TCKLy {
            get {
                return ResourceManager.GetString("Membrures_TCKLy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facteur d&apos;élancement en Y - Entrez une valeur de 1 pour un élancement manuel ou .8 pour un élancement automatique.
        /// </summary>
        internal static string Membrures_TCKLy_Desc {
            get {
                return ResourceManager.GetString("Membrures_TCKLy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torsion Mz.
        /// </summary>
        internal static string Membrures_TorsionMz {
            get {
                return ResourceManager.GetString("Membrures_TorsionMz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torsion en Z agissant dans les membrures.
        /// </summary>
        internal static string Membrures_TorsionMz_Desc {
            get {
                return ResourceManager.GetString("Membrures_TorsionMz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de plats.
        /// </summary>
        internal static string Membrures_TPlate {
            get {
                return ResourceManager.GetString("Membrures_TPlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de plats pour la section des membrures.
        /// </summary>
        internal static string Membrures_TPlate_Desc {
            get {
                return ResourceManager.GetString("Membrures_TPlate_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Panneau.
        /// </summary>
        internal static string Panneaux {
            get {
                return ResourceManager.GetString("Panneaux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aprecu.
        /// </summary>
        internal static string Panneaux_Bracing {
            get {
                return ResourceManager.GetString("Panneaux_Bracing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aprecu du panneau du tronçon de tour.
        /// </summary>
        internal static string Panneaux_Bracing_Desc {
            get {
                return ResourceManager.GetString("Panneaux_Bracing_Desc", resourceCulture);
            }
        }
        
        internal static string Panneaux_Desc {
            get {
                return ResourceManager.GetString("Panneaux_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation.
        /// </summary>
        internal static string Panneaux_Elevation {
            get {
                return ResourceManager.GetString("Panneaux_Elevation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation du panneau du tronçon de tour.
        /// </summary>
        internal static string Panneaux_Elevation_Desc {
            get {
                return ResourceManager.GetString("Panneaux_Elevation_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur.
        /// </summary>
        internal static string Panneaux_Height {
            get {
                return ResourceManager.GetString("Panneaux_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur du panneau du tronçon de tour.
        /// </summary>
        internal static string Panneaux_Height_Desc {
            get {
                return ResourceManager.GetString("Panneaux_Height_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Panneau du tronçon de tour.
        /// </summary>
        internal static string Panneaux_Summary {
            get {
                return ResourceManager.GetString("Panneaux_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure du haut.
        /// </summary>
        internal static string Panneaux_TopMember {
            get {
                return ResourceManager.GetString("Panneaux_TopMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure du haut du panneau du tronçon de tour.
        /// </summary>
        internal static string Panneaux_TopMember_Desc {
            get {
                return ResourceManager.GetString("Panneaux_TopMember_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type.
        /// </summary>
        internal static string Panneaux_Type {
            get {
                return ResourceManager.GetString("Panneaux_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type du panneau du tronçon de tour.
        /// </summary>
        internal static string Panneaux_Type_Desc {
            get {
                return ResourceManager.GetString("Panneaux_Type_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sections.
        /// </summary>
        internal static string Sections {
            get {
                return ResourceManager.GetString("Sections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coupure de bas.
        /// </summary>
        internal static string Sections_BottomCut {
            get {
                return ResourceManager.GetString("Sections_BottomCut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pente en ° de coupure de bas de la section.
        /// </summary>
        internal static string Sections_BottomCut_Desc {
            get {
                return ResourceManager.GetString("Sections_BottomCut_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur en bas.
        /// </summary>
        internal static string Sections_BottomWidth {
            get {
                return ResourceManager.GetString("Sections_BottomWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur en bas de la section.
        /// </summary>
        internal static string Sections_BottomWidth_Desc {
            get {
                return ResourceManager.GetString("Sections_BottomWidth_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Section.
        /// </summary>
        internal static string Sections_Desc {
            get {
                return ResourceManager.GetString("Sections_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur.
        /// </summary>
        internal static string Sections_Height {
            get {
                return ResourceManager.GetString("Sections_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur de la section.
        /// </summary>
        internal static string Sections_Height_Desc {
            get {
                return ResourceManager.GetString("Sections_Height_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation inférieure.
        /// </summary>
        internal static string Sections_LowerElevation {
            get {
                return ResourceManager.GetString("Sections_LowerElevation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation inférieure de la section. Élévation de la base de la section.
        /// </summary>
        internal static string Sections_LowerElevation_Desc {
            get {
                return ResourceManager.GetString("Sections_LowerElevation_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nb de panneaux.
        /// </summary>
        internal static string Sections_PanelCount {
            get {
                return ResourceManager.GetString("Sections_PanelCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de panneaux de la section.
        /// </summary>
        internal static string Sections_PanelCount_Desc {
            get {
                return ResourceManager.GetString("Sections_PanelCount_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quinconce.
        /// </summary>
        internal static string Sections_Quinconce {
            get {
                return ResourceManager.GetString("Sections_Quinconce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quinconce de la section.
        /// </summary>
        internal static string Sections_Quinconce_Desc {
            get {
                return ResourceManager.GetString("Sections_Quinconce_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type du premier panneau.
        /// </summary>
        internal static string Sections_Quinconce_First_Panel_Type {
            get {
                return ResourceManager.GetString("Sections_Quinconce_First_Panel_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type du premier panneau sur quinconce de la section.
        /// </summary>
        internal static string Sections_Quinconce_First_Panel_Type_Desc {
            get {
                return ResourceManager.GetString("Sections_Quinconce_First_Panel_Type_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales sur la section du tronçon de tour.
        /// </summary>
        internal static string Sections_Summary {
            get {
                return ResourceManager.GetString("Sections_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coupure de haut.
        /// </summary>
        internal static string Sections_TopCut {
            get {
                return ResourceManager.GetString("Sections_TopCut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pente en ° de coupure haut de la section.
        /// </summary>
        internal static string Sections_TopCut_Desc {
            get {
                return ResourceManager.GetString("Sections_TopCut_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur en haut.
        /// </summary>
        internal static string Sections_TopWidth {
            get {
                return ResourceManager.GetString("Sections_TopWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur en haut de la section.
        /// </summary>
        internal static string Sections_TopWidth_Desc {
            get {
                return ResourceManager.GetString("Sections_TopWidth_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stabilisateurs.
        /// </summary>
        internal static string Stabilisateurs {
            get {
                return ResourceManager.GetString("Stabilisateurs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dist. haut.
        /// </summary>
        internal static string Stabilisateurs_BottomHeight {
            get {
                return ResourceManager.GetString("Stabilisateurs_BottomHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance du haut des stabilisateurs.
        /// </summary>
        internal static string Stabilisateurs_BottomHeight_Desc {
            get {
                return ResourceManager.GetString("Stabilisateurs_BottomHeight_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stabilisateurs pour le tronçon.
        /// </summary>
        internal static string Stabilisateurs_Desc {
            get {
                return ResourceManager.GetString("Stabilisateurs_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dimension.
        /// </summary>
        internal static string Stabilisateurs_Dimension {
            get {
                return ResourceManager.GetString("Stabilisateurs_Dimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dimension des materiaux utilisé pour les stabilisateurs.
        /// </summary>
        internal static string Stabilisateurs_Dimension_Desc {
            get {
                return ResourceManager.GetString("Stabilisateurs_Dimension_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Formule de calcul.
        /// </summary>
        internal static string Stabilisateurs_Formula {
            get {
                return ResourceManager.GetString("Stabilisateurs_Formula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Formule utilisé pour le calcul de largeur des stabilisateur.
        /// </summary>
        internal static string Stabilisateurs_Formula_Desc {
            get {
                return ResourceManager.GetString("Stabilisateurs_Formula_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales des stabilisateurs.
        /// </summary>
        internal static string Stabilisateurs_Summary {
            get {
                return ResourceManager.GetString("Stabilisateurs_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dist. bas.
        /// </summary>
        internal static string Stabilisateurs_TopHeight {
            get {
                return ResourceManager.GetString("Stabilisateurs_TopHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance du bas des stabilisateurs.
        /// </summary>
        internal static string Stabilisateurs_TopHeight_Desc {
            get {
                return ResourceManager.GetString("Stabilisateurs_TopHeight_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type.
        /// </summary>
        internal static string Stabilisateurs_Type {
            get {
                return ResourceManager.GetString("Stabilisateurs_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur utilisé pour le type des stabilisateurs.
        /// </summary>
        internal static string Stabilisateurs_Type_Desc {
            get {
                return ResourceManager.GetString("Stabilisateurs_Type_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures {
            get {
                return ResourceManager.GetString("StabMembrures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire eff. de coupure.
        /// </summary>
        internal static string StabMembrures_AneX {
            get {
                return ResourceManager.GetString("StabMembrures_AneX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aire efficace de coupure des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_AneX_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_AneX_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à U.
        /// </summary>
        internal static string StabMembrures_AutoKt {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z ((U)).
        /// </summary>
        internal static string StabMembrures_AutoKt_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKt_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kx.
        /// </summary>
        internal static string StabMembrures_AutoKx {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction X.
        /// </summary>
        internal static string StabMembrures_AutoKx_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ky.
        /// </summary>
        internal static string StabMembrures_AutoKy {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Y.
        /// </summary>
        internal static string StabMembrures_AutoKy_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kz.
        /// </summary>
        internal static string StabMembrures_AutoKz {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z.
        /// </summary>
        internal static string StabMembrures_AutoKz_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_AutoKz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effort axial.
        /// </summary>
        internal static string StabMembrures_AxialFz {
            get {
                return ResourceManager.GetString("StabMembrures_AxialFz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effort axial agissant dans la direction Z des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_AxialFz_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_AxialFz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Mx.
        /// </summary>
        internal static string StabMembrures_BendingMx {
            get {
                return ResourceManager.GetString("StabMembrures_BendingMx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Mx agissant dans les membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_BendingMx_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_BendingMx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à My.
        /// </summary>
        internal static string StabMembrures_BendingMy {
            get {
                return ResourceManager.GetString("StabMembrures_BendingMy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Y agissant dans les membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_BendingMy_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_BendingMy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Beta.
        /// </summary>
        internal static string StabMembrures_BetaAngle {
            get {
                return ResourceManager.GetString("StabMembrures_BetaAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Angle du plan Beta utilisé pour les calculs de membrure des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_BetaAngle_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_BetaAngle_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexions boulonnées.
        /// </summary>
        internal static string StabMembrures_BoltedConnections {
            get {
                return ResourceManager.GetString("StabMembrures_BoltedConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Défini si les connexions des membrures des stabilisateurs sont boulonnées (O/N).
        /// </summary>
        internal static string StabMembrures_BoltedConnections_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_BoltedConnections_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nb de boulons.
        /// </summary>
        internal static string StabMembrures_BoltNb {
            get {
                return ResourceManager.GetString("StabMembrures_BoltNb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de boulons par trou d&apos;assemblage pour les membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_BoltNb_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_BoltNb_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrure.
        /// </summary>
        internal static string StabMembrures_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Critère de design.
        /// </summary>
        internal static string StabMembrures_DesignCriteria {
            get {
                return ResourceManager.GetString("StabMembrures_DesignCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le critère de design des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_DesignCriteria_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_DesignCriteria_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance 2L.
        /// </summary>
        internal static string StabMembrures_Distance2L {
            get {
                return ResourceManager.GetString("StabMembrures_Distance2L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance 2L des membrures des stabilisateurs de la section. Varie selon le profil.
        /// </summary>
        internal static string StabMembrures_Distance2L_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Distance2L_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fragements des membrures.
        /// </summary>
        internal static string StabMembrures_IntermittentFillers {
            get {
                return ResourceManager.GetString("StabMembrures_IntermittentFillers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définissent si le segment des membrures des stabilisateurs utilise des fragements intermittents (O/N).
        /// </summary>
        internal static string StabMembrures_IntermittentFillers_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_IntermittentFillers_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLx/r.
        /// </summary>
        internal static string StabMembrures_KLxr {
            get {
                return ResourceManager.GetString("StabMembrures_KLxr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement des membrures des stabilisateurs en X.
        /// </summary>
        internal static string StabMembrures_KLxr_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_KLxr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLy/r.
        /// </summary>
        internal static string StabMembrures_KLyr {
            get {
                return ResourceManager.GetString("StabMembrures_KLyr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement des membrures des stabilisateurs en Y.
        /// </summary>
        internal static string StabMembrures_KLyr_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_KLyr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KLz/r.
        /// </summary>
        internal static string StabMembrures_KLzr {
            get {
                return ResourceManager.GetString("StabMembrures_KLzr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement des membrures des stabilisateurs en Z.
        /// </summary>
        internal static string StabMembrures_KLzr_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_KLzr_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Km.
        /// </summary>
        internal static string StabMembrures_Km {
            get {
                return ResourceManager.GetString("StabMembrures_Km", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Km - Coefficient réduisant le moment agissant sur la tour. 
        ///Doit être entre 0 et 1 (exclusif).
        /// </summary>
        internal static string StabMembrures_Km_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Km_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à U.
        /// </summary>
        internal static string StabMembrures_Kt {
            get {
                return ResourceManager.GetString("StabMembrures_Kt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z ((U)) appliquée aux membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_Kt_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Kt_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kx.
        /// </summary>
        internal static string StabMembrures_Kx {
            get {
                return ResourceManager.GetString("StabMembrures_Kx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction X appliquée aux membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_Kx_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Kx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ky.
        /// </summary>
        internal static string StabMembrures_Ky {
            get {
                return ResourceManager.GetString("StabMembrures_Ky", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Y appliquée aux membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_Ky_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Ky_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kz.
        /// </summary>
        internal static string StabMembrures_Kz {
            get {
                return ResourceManager.GetString("StabMembrures_Kz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Poussée du haubanage dans la direction Z appliquée aux membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_Kz_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Kz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matériaux.
        /// </summary>
        internal static string StabMembrures_Material {
            get {
                return ResourceManager.GetString("StabMembrures_Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le matériau des membrures des stabilisateurs de la section.
        /// </summary>
        internal static string StabMembrures_Material_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Material_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élan. max.
        /// </summary>
        internal static string StabMembrures_MaxKLR {
            get {
                return ResourceManager.GetString("StabMembrures_MaxKLR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élancement maximum des haubanages des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_MaxKLR_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_MaxKLR_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matériau des plats.
        /// </summary>
        internal static string StabMembrures_PlateMaterial {
            get {
                return ResourceManager.GetString("StabMembrures_PlateMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le matériau des plats des membrures des stabilisateurs de la section.
        ///Le matériau doit être défini dans la section des matériaux.
        /// </summary>
        internal static string StabMembrures_PlateMaterial_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_PlateMaterial_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type modèle.
        /// </summary>
        internal static string StabMembrures_Profile {
            get {
                return ResourceManager.GetString("StabMembrures_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type modèle des membrures des stabilisateurs de la section.
        /// </summary>
        internal static string StabMembrures_Profile_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_Profile_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résistance spécifiée des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_SpecificationStrength {
            get {
                return ResourceManager.GetString("StabMembrures_SpecificationStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résistance spécifiée des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_SpecificationStrength_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_SpecificationStrength_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Membrures stabilisées en température ambiante.
        /// </summary>
        internal static string StabMembrures_StressRelieved {
            get {
                return ResourceManager.GetString("StabMembrures_StressRelieved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit si les membrures des stabilisateurs sont stabilisées en température ambiante (O/N).
        /// </summary>
        internal static string StabMembrures_StressRelieved_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_StressRelieved_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_Summary {
            get {
                return ResourceManager.GetString("StabMembrures_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TC Klx.
        /// </summary>
        internal static string StabMembrures_TCKLx {
            get {
                return ResourceManager.GetString("StabMembrures_TCKLx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facteur d&apos;élancement en X des membrures des stabilisateurs - Entrez une valeur de 1 pour un élancement manuel ou .8 pour un élancement automatique.
        /// </summary>
        internal static string StabMembrures_TCKLx_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_TCKLx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TC Kly.
        /// </summary>
        internal static string StabMembrures_TCKLy {
            get {
                return ResourceManager.GetString("StabMembrures_TCKLy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facteur d&apos;élancement en Y des membrures des stabilisateurs - Entrez une valeur de 1 pour un élancement manuel ou .8 pour un élancement automatique.
        /// </summary>
        internal static string StabMembrures_TCKLy_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_TCKLy_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torsion Mz.
        /// </summary>
        internal static string StabMembrures_TorsionMz {
            get {
                return ResourceManager.GetString("StabMembrures_TorsionMz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torsion en Z agissant dans les membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_TorsionMz_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_TorsionMz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de plats.
        /// </summary>
        internal static string StabMembrures_TPlate {
            get {
                return ResourceManager.GetString("StabMembrures_TPlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de plats pour la section des membrures des stabilisateurs.
        /// </summary>
        internal static string StabMembrures_TPlate_Desc {
            get {
                return ResourceManager.GetString("StabMembrures_TPlate_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supports.
        /// </summary>
        internal static string Supports {
            get {
                return ResourceManager.GetString("Supports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Support.
        /// </summary>
        internal static string Supports_Desc {
            get {
                return ResourceManager.GetString("Supports_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Élévation.
        /// </summary>
        internal static string Supports_Elevation {
            get {
                return ResourceManager.GetString("Supports_Elevation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mx.
        /// </summary>
        internal static string Supports_Mx {
            get {
                return ResourceManager.GetString("Supports_Mx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en X du support.
        /// </summary>
        internal static string Supports_Mx_Desc {
            get {
                return ResourceManager.GetString("Supports_Mx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à My.
        /// </summary>
        internal static string Supports_My {
            get {
                return ResourceManager.GetString("Supports_My", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Y du support.
        /// </summary>
        internal static string Supports_My_Desc {
            get {
                return ResourceManager.GetString("Supports_My_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mz.
        /// </summary>
        internal static string Supports_Mz {
            get {
                return ResourceManager.GetString("Supports_Mz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moment en Z du support.
        /// </summary>
        internal static string Supports_Mz_Desc {
            get {
                return ResourceManager.GetString("Supports_Mz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rx.
        /// </summary>
        internal static string Supports_Rx {
            get {
                return ResourceManager.GetString("Supports_Rx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en X du support par rapport à A.
        /// </summary>
        internal static string Supports_Rx_Desc {
            get {
                return ResourceManager.GetString("Supports_Rx_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ry.
        /// </summary>
        internal static string Supports_Ry {
            get {
                return ResourceManager.GetString("Supports_Ry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Y du support par rapport à A.
        /// </summary>
        internal static string Supports_Ry_Desc {
            get {
                return ResourceManager.GetString("Supports_Ry_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rz.
        /// </summary>
        internal static string Supports_Rz {
            get {
                return ResourceManager.GetString("Supports_Rz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation en Z du support par rapport à A.
        /// </summary>
        internal static string Supports_Rz_Desc {
            get {
                return ResourceManager.GetString("Supports_Rz_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations générales sur le support.
        /// </summary>
        internal static string Supports_Summary {
            get {
                return ResourceManager.GetString("Supports_Summary", resourceCulture);
            }
        }
    }
}
