namespace AdvanceShape.Properties {

    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez de nouveau ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AdvanceShape.Properties.Message", typeof(Message).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Analyser le fichier maillé ?.
        /// </summary>
        public static string AnalyseFEM {
            get {
                return ResourceManager.GetString("AnalyseFEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention.
        /// </summary>
        public static string attention {
            get {
                return ResourceManager.GetString("attention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichiers DXF (*.dxf)|*.dxf.
        /// </summary>
        public static string DlgDXFFiles {
            get {
                return ResourceManager.GetString("DlgDXFFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichiers TEXT (*.txt)|*.txt.
        /// </summary>
        public static string DlgTextFiles {
            get {
                return ResourceManager.GetString("DlgTextFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tous les fichiers (*.*)|*.*.
        /// </summary>
        public static string DlgTousLesFichiers {
            get {
                return ResourceManager.GetString("DlgTousLesFichiers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ecriture dans le fichier en cours....
        /// </summary>
        public static string EcritureFichier {
            get {
                return ResourceManager.GetString("EcritureFichier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est survenue, veuillez nous contacter.
        /// </summary>
        public static string Err_AideEnLigne {
            get {
                return ResourceManager.GetString("Err_AideEnLigne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le dessin contient des lignes sécantes. Veuillez corriger.
        /// </summary>
        public static string Err_Crossing_Lines {
            get {
                return ResourceManager.GetString("Err_Crossing_Lines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du drag/drop.
        /// </summary>
        public static string Err_DragDrop {
            get {
                return ResourceManager.GetString("Err_DragDrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de trouver le fichier.
        /// </summary>
        public static string Err_FichierIntrouvable {
            get {
                return ResourceManager.GetString("Err_FichierIntrouvable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur doit être un nombre supérieur à 0.
        /// </summary>
        public static string Err_Invalid_Max_Area {
            get {
                return ResourceManager.GetString("Err_Invalid_Max_Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier maillé n&apos;est de type polyligne fermée.
        /// </summary>
        public static string Err_No_PolygonMesh {
            get {
                return ResourceManager.GetString("Err_No_PolygonMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun polygone dans le fichier dxf.
        /// </summary>
        public static string Err_NoPolygonInDXF {
            get {
                return ResourceManager.GetString("Err_NoPolygonInDXF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;initialiser le dessin, veuillez vous assurer que le fichier DXF contient un polygone..
        /// </summary>
        public static string Err_Not_A_Polygon {
            get {
                return ResourceManager.GetString("Err_Not_A_Polygon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;exécuter l&apos;opération, vous devez avoir maillé le polygone (F10)..
        /// </summary>
        public static string Err_Not_Mesh_Calculate {
            get {
                return ResourceManager.GetString("Err_Not_Mesh_Calculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;ouvrir le fichier.
        /// </summary>
        public static string Err_Opening_File {
            get {
                return ResourceManager.GetString("Err_Opening_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le dessin contient des lignes superposées. Veuillez corriger.
        /// </summary>
        public static string Err_Overlapping_Lines {
            get {
                return ResourceManager.GetString("Err_Overlapping_Lines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de lire le fichier DXF. Le fichier est peut être corrompu.
        /// </summary>
        public static string Err_ReadDxfFile {
            get {
                return ResourceManager.GetString("Err_ReadDxfFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Saisir la limite d&apos;aire d&apos;un élément ( &gt; 0.0 ) : .
        /// </summary>
        public static string InputboxMaxArea {
            get {
                return ResourceManager.GetString("InputboxMaxArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention !.
        /// </summary>
        public static string msg_Attention {
            get {
                return ResourceManager.GetString("msg_Attention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre dessin contient des éléments ne pouvant pas être sauvegardés dans le fichier de sortie. Vous pouvez consulter la liste du message d&apos;erreur ..
        /// </summary>
        public static string msg_AvertissementImportation {
            get {
                return ResourceManager.GetString("msg_AvertissementImportation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre fichier de sortie ne peut pas être créé.
        ///
        ///Veuillez vérifier :
        ///- que votre fichier n&apos;est pas En lecture seule
        ///- que votre fichier n&apos;est pas ouvert dans un autre programme.
        ///- que vous avez les droits d&apos;écriture nécessaire.
        /// </summary>
        public static string msg_AvertissementImportation2 {
            get {
                return ResourceManager.GetString("msg_AvertissementImportation2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à - Le titre.
        ///- Les informations de Projet, N° Plan, Indice, Ech., Annotation.
        ///- Les hachurages.
        ///- Le point de topographie
        ///- Les lignes de contrôle.
        /// </summary>
        public static string msg_AvertissementImportation3 {
            get {
                return ResourceManager.GetString("msg_AvertissementImportation3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entités dxf non considérées :.
        /// </summary>
        public static string msg_EntiteNonConsidere {
            get {
                return ResourceManager.GetString("msg_EntiteNonConsidere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seules les polylignes ferm&amp;#233;es et hachur&amp;#233;es sont pris en compte..
        /// </summary>
        public static string msg_PolylineOnly {
            get {
                return ResourceManager.GetString("msg_PolylineOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not authorized key. Please contact the seller.
        /// </summary>
        public static string NoLicense {
            get {
                return ResourceManager.GetString("NoLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du fichier : .
        /// </summary>
        public static string NomFichier {
            get {
                return ResourceManager.GetString("NomFichier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Terminé !.
        /// </summary>
        public static string Termine {
            get {
                return ResourceManager.GetString("Termine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Triangulation en cours...
        /// </summary>
        public static string Triangulation {
            get {
                return ResourceManager.GetString("Triangulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur : les unités doivenet être en mm..
        /// </summary>
        public static string Unitmm6 {
            get {
                return ResourceManager.GetString("Unitmm6", resourceCulture);
            }
        }
    }
}
