/*
 * Keeps a single error-list panel, titled "Erreurs", hosted in a SandDock dock site. Create builds
 * it on the first call and hands back that same object afterwards, while Instance only reads the
 * stored reference and never creates one. Dispose clears that reference so a later Create builds a
 * fresh panel. The error icon is loaded from a pack URI once and cached in a static field that
 * every instance shares.
 */
namespace LanteNor.ADAGPontLance
{
    using System;
    using System.Windows.Input;
    using System.Windows.Media;
    using LanteNor.JallaNix;
    using LanteNor.ADAGPontLance.PontLanceGenerator;
    using Divelements.SandDock;
    using RibbonViewer.Utils;

    internal class ErrorManager : ErrorListController, IDisposable
    {
        private static ErrorManager _instance;
        private static ImageSource _image;

        /// <summary>
        /// Only the first call uses docksite; later calls return the existing panel and ignore
        /// their argument until Dispose resets it.
        /// </summary>
        public static ErrorManager Create(DockSite docksite)
        {
            if (_instance == null)
            {
                _instance = new ErrorManager(docksite);
            }

            return _instance;
        }

        /// <summary>
        /// Null before Create runs and again after Dispose.
        /// </summary>
        public static ErrorManager Instance
        {
            get
            {
                return _instance;
            }
        }

        private ErrorManager(DockSite docksite)
            : base(docksite)
        {
            this.SetTitle("Erreurs");

            this.AddOption(null, "dummy option");
        }

        /// <summary>
        /// Returns the <see cref="ICommand"/> that can be used to
        /// navigate to the specified object.
        /// </summary>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink)
        {
            return this.GetLinkToUI(tableGuid, objectToLink, null);
        }

        /// <summary>
        /// Returns the <see cref="ICommand"/> that can be used to
        /// navigate to the specified object.
        /// </summary>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink, string property)
        {
            return null;
        }

        /// <summary>
        /// The static cache survives Dispose, so a rebuilt manager reuses the already loaded image.
        /// </summary>
        private ImageSource GetErrorIcon()
        {
            if (_image == null)
            {
                _image = ImageSourceHelper.ExtractImage(new Uri("pack://application:,,,/LanteNor.ADAGTower;component/resources/error_24.png"));
            }

            return _image;
        }

        /// <summary>
        /// Only drops the static reference; the next Create call then constructs a new panel.
        /// </summary>
        public void Dispose()
        {
            _instance = null;
        }
    }
}
