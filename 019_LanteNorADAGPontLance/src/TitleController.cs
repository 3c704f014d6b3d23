/*
 * Keeps the main window's title data in step with the application: it copies the dirty flag when
 * the model state changes and the current file name when the serializer's file changes. The
 * constructor subscribes to three application events, including Exit, which runs Dispose to remove
 * all three.
 */
using System;
using System.ComponentModel;
using System.IO;
using LanteNor.ADAGPontLance.PontLanceGenerator;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Controls the title for the <see cref="T:LanteNor.ADAGPontLance.MainWindow"/>.
    /// </summary>
    class TitleController : IDisposable
    {
        #region Fields (1) 

        private MainWindowViewModel _viewModel;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="TitleController"/> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <exception cref="System.ArgumentNullException">viewModel</exception>
        public TitleController(MainWindowViewModel viewModel)
        {
            // A view model is required; every handler below writes to it.
            if (viewModel == null) throw new ArgumentNullException("viewModel");
            _viewModel = viewModel;
            // Subscribing to Exit makes cleanup happen on shutdown even if no one calls Dispose
            // directly.
            PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged += new PropertyChangedEventHandler(GeometryManager_PropertyChanged);
            PontLanceGeneratorApplication.Current.SerializationService.Serializer.PropertyChanged += new PropertyChangedEventHandler(Serializer_PropertyChanged);
            PontLanceGeneratorApplication.Current.Exit += new Action(Dispose);
        }

        #endregion Constructors 

        #region Methods (3) 

        // Private Methods (3) 

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a "State" change refreshes IsDirty; the flag is read from the serialization
            // service's ObjectManager, not from the sender.
            if (e.PropertyName == "State")
            {
                _viewModel.IsDirty = PontLanceGeneratorApplication.Current.SerializationService.ObjectManager.IsDirty;
            }
        }

        private void Serializer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentFile")
            {
                FileInfo fi = PontLanceGeneratorApplication.Current.SerializationService.Serializer.CurrentFile;
                // Shows only the file name without its folder, or an empty string when no file is
                // open.
                _viewModel.CurrentFileName = fi == null ? string.Empty : fi.Name;
            }
        }
        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            // Removing a handler that is no longer attached does nothing, so a second Dispose,
            // whether called directly or through Exit, is harmless.
            PontLanceGeneratorApplication.Current.SerializationService.Serializer.PropertyChanged -= new PropertyChangedEventHandler(Serializer_PropertyChanged);
            PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged -= new PropertyChangedEventHandler(GeometryManager_PropertyChanged);
            PontLanceGeneratorApplication.Current.Exit -= new Action(Dispose);
        }
        #endregion Methods 
    }
}
