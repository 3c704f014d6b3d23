/*
 * Keeps the main window's view model in step with the application. It copies the object manager's
 * dirty flag on each "State" change and the current file's name on each "CurrentFile" change. It
 * subscribes to both PropertyChanged events in its constructor and removes them in Dispose, which
 * also runs when the application exits.
 */
using System.Windows;
using System;
using System.ComponentModel;
using LanteNor.ADAGBridge.BridgeGenerator;


namespace LanteNor.ADAGBridge
{
	internal class TitleController : IDisposable
	{
		private MainWindowViewModel _viewModel;

		public TitleController(MainWindowViewModel viewModel)
		{
			if (viewModel == null) throw new ArgumentNullException("viewModel");
			_viewModel = viewModel;

			BridgeGeneratorApplication.Current.ModelManager.PropertyChanged += GeometryManager_PropertyChanged;
			BridgeGeneratorApplication.Current.SerializationService.Serializer.PropertyChanged += Serializer_PropertyChanged;
			BridgeGeneratorApplication.Current.Exit += Dispose;
		}

		private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "State")
			{
				// Reads the flag from the serialization service's object manager rather than from
				// the sender.
				_viewModel.IsDirty = BridgeGeneratorApplication.Current.SerializationService.ObjectManager.IsDirty;
			}
		}

		private void Serializer_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "CurrentFile") {
				var file = BridgeGeneratorApplication.Current.SerializationService.Serializer.CurrentFile;
				// With no current file, the title shows an empty name.
				_viewModel.CurrentFileName = file == null ? string.Empty : file.Name;
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Removes all three handlers; a second call does nothing more, since removing a handler
		/// that is absent has no effect.
		/// </summary>
		public void Dispose()
		{
			BridgeGeneratorApplication.Current.SerializationService.Serializer.PropertyChanged -= Serializer_PropertyChanged;
			BridgeGeneratorApplication.Current.ModelManager.PropertyChanged -= GeometryManager_PropertyChanged;
			BridgeGeneratorApplication.Current.Exit -= Dispose;
		}

		#endregion
	}
}
