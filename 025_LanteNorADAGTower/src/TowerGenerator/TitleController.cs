/*
 * Mirrors the application's geometry state and current file into the view model's IsDirty and
 * CurrentFileName.
 */
using System;
using System.ComponentModel;

namespace LanteNor.ADAGTower.TowerGenerator
{
    /// <summary>
    /// Keeps the window title's file name and unsaved-changes mark in step with the tower file.
    /// </summary>
    internal class TitleController : IDisposable
    {
        private MainWindowViewModel _viewModel;

        public TitleController(MainWindowViewModel viewModel)
        {
            if (viewModel == null) throw new ArgumentNullException("viewModel");
            _viewModel = viewModel;

            // Both handlers hang on application-wide objects, so Dispose must run to unhook them;
            // otherwise those objects keep this controller reachable and keep updating the view
            // model.
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged += GeometryManager_PropertyChanged;
            TowerGeneratorApplication.Current.SerializationService.Serializer.PropertyChanged += Serializer_PropertyChanged;
        }

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "State")
            {
                // A State change only triggers the refresh; the dirty flag itself comes from the
                // serialization service's ObjectManager.
                _viewModel.IsDirty = TowerGeneratorApplication.Current.SerializationService.ObjectManager.IsDirty;
            }
        }

        private void Serializer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentFile")
            {
                var file = TowerGeneratorApplication.Current.SerializationService.Serializer.CurrentFile;
                // No current file gives an empty name, not null.
                _viewModel.CurrentFileName = file == null ? string.Empty : file.Name;
            }
        }

        public void Dispose()
        {
            TowerGeneratorApplication.Current.SerializationService.Serializer.PropertyChanged -= Serializer_PropertyChanged;
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged -= GeometryManager_PropertyChanged;
        }
    }
}
