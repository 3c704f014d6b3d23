/*
 * Shows application settings for editing in a modal property-grid dialog. The constructor wraps
 * the selected object in the grid's view model and attaches commands from the overridable
 * factories. Only reset has a default; import and export are null here. ShowWindow saves the
 * settings when the dialog returns true and reloads them otherwise.
 */
using System;
using System.Configuration;
using System.Windows;
using System.Windows.Input;
using LanteNor.Controls;
using LanteNor.Controls.PropertyGrid;
using ICommand = System.Windows.Input.ICommand;

namespace LanteNor.JallaNix
{
  public class SettingsWindowController
  {
    private PGridWindowViewModel _pGridViewModel;
    private ApplicationSettingsBase _settings;

    public static SettingsWindowController Create<TSelectedObject>(ApplicationSettingsBase setting)
      where TSelectedObject : IDuplicated, new()
    {
      return new SettingsWindowController(setting, new TSelectedObject());
    }

    public SettingsWindowController(ApplicationSettingsBase setting, IDuplicated selectedObject)
    {
      if (setting == null) throw new ArgumentNullException("setting");
      if (selectedObject == null) throw new ArgumentNullException("selectedObjects");

      _settings = setting;

      _pGridViewModel = new PGridWindowViewModel(selectedObject);
      // The factories are virtual and are called inside this constructor, so overrides run before
      // a derived constructor's body.
      _pGridViewModel.CmdResetConfig = CreateResetCmd();
      _pGridViewModel.CmdExportConfig = CreateExportCmd();
      _pGridViewModel.CmdImportConfig = CreateImportCmd();
    }

    protected ApplicationSettingsBase Settings
    {
      get { return _settings; }
    }

    protected virtual ICommand CreateResetCmd()
    {
      return new RelayCommand(x =>
      {
        ResetAll();
      });
    }

    protected virtual ICommand CreateImportCmd()
    {
      return null;
    }

    protected virtual ICommand CreateExportCmd()
    {
      return null;
    }

    protected void ResetAll()
    {
      Settings.Reset();

      // Refreshes the grid so it shows the values after reset.
      _pGridViewModel.Refresh();
    }

    public virtual void ShowWindow(bool enableEdition)
    {
      _pGridViewModel.CanEdit = enableEdition;

      var win = new PGridWindowWPF();
      win.DataContext = _pGridViewModel;
      // Only an explicit true saves; false or null discards edits by reloading stored values.
      if (win.ShowDialog() == true)
      {
        Settings.Save();
      }
      else // reload current settings
      {
        Settings.Reload();
      }
    }
  }
}
