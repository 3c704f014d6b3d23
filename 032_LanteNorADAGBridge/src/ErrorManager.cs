using System;
using LanteNor.JallaNix;
using RibbonViewer.Utils;
using System.Windows.Media;
using Divelements.SandDock;
using RibbonViewer.ViewModel;
using System.Windows.Input;

namespace LanteNor.ADAGBridge
{ 
    /// <summary>
    /// Gère et contrôle la fenêtre d'affichage des erreurs/avertissement.
    /// </summary>
    class ErrorManager : ErrorListController, IDisposable
    {

        /// <summary>
        /// Instance unique de ErrorManager
        /// </summary>
        private static ErrorManager _instance = null;
        /// <summary>
        /// Crée une instance de ErrorManager
        /// </summary>
        /// <param name="docksite">DockSite contenant la fenêtre des erreurs</param>
        /// <returns>Instance de ErrorManager</returns>
        public static ErrorManager Create(DockSite docksite)
        {
            // Later calls return the first instance and ignore the docksite passed in.
            if (_instance == null)
            {
                _instance = new ErrorManager(docksite);
            }
            return _instance;
        }
        /// <summary>
        /// Instance de la classe ErrorManager
        /// </summary>
        public static ErrorManager Instance
        {
            // Null until Create is called and again after Dispose.
            get { return _instance; }
        }

        /// <summary>
        /// Image associée aux messages d'erreur
        /// </summary>
        private static ImageSource _image = null;


        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="docksite">Le conteneur des fenêtres d'affichage des erreurs</param>
        private ErrorManager(DockSite docksite)
            : base(docksite)
        {
            SetTitle("Erreurs");

            // Registers an option with a null first argument.
            AddOption(null, "dummy option");
        }

        /// <summary>
        /// Crée le lien popur la cellule du DataGrid associé
        /// </summary>
        /// <param name="tableGuid">Guid de la table</param>
        /// <param name="objectToLink">Objet associé à la cellule</param>
        /// <returns>ICommand</returns>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink)
        {
            // Same as the overload with a null property, which links to the whole object.
            return GetLinkToUI(tableGuid, objectToLink, null);
        }

        /// <summary>
        /// Crée le lien popur la cellule du DataGrid associé
        /// </summary>
        /// <param name="tableGuid">Guid de la table</param>
        /// <param name="objectToLink">Objet associé à la cellule</param>
        /// <param name="property">Propriété de l'objet</param>
        /// <returns>ICommand</returns>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink, string property)
        {
            // No link command is ever built; callers always receive null.
            return null;
        }

        /// <summary>
        /// Retourne l'image associée aux messages d'erreur
        /// </summary>
        /// <returns>ImageSource de l'image associée aux erreurs</returns>
        private ImageSource GetErrorIcon()
        {
            // The icon is loaded once and shared by all instances through the static field.
            if (_image == null)
            {
                _image = ImageSourceHelper.ExtractImage(new Uri(@"pack://application:,,,/LanteNor.ADAGTower;component/resources/error_24.png"));
            }
            return _image;
        }

        /// <summary>
        /// Implémentation de IDisposable
        /// </summary>
        public void Dispose()
        {
            // Only clears the singleton, so the next Create builds a fresh instance; the base
            // controller is left untouched.
            _instance = null;
        }
    }
}
