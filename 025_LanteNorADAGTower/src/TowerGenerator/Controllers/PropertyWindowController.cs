/*
 * Keeps one shared controller for the tower construction properties dialog. It builds the property
 * grid view model, makes sure a working config file exists in the installed data folder, loads it,
 * and lets the user edit, import, export or reset the values. InitializePropertyWindow must run
 * before ShowWindow, which otherwise throws, and before the Object property is read or written.
 * Accepting the dialog commits edits to the view model's original and writes them to the working
 * file; cancelling restores the original. The data folder comes from a registry value whose key
 * depends on the product version and on whether Windows is 64-bit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;


using LanteNor.JallaNix;
using LanteNor.JallaNix.Serialization;

using System.Windows;


using LanteNor.ADAGTower.TowerGenerator.Modele.PGModel;
using LanteNor.Controls;
using LanteNor.Controls.PropertyGrid;

using LanteNor.Maths;

using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;

using LanteNor.Units;

namespace LanteNor.ADAGTower.TowerGenerator.Controllers
{
  class PropertyWindowController : DefaultSerializableObjectManager<GlobalPGModel>, IDisposable
  {
    /// <summary>
    /// Created lazily by Instance and cleared by Dispose, so the next access after Dispose builds a
    /// fresh controller.
    /// </summary>
    private static PropertyWindowController _instance;
    private GenericSerializationService<GlobalPGModel> _serializationService;

    private bool _initialized;

    #region Fields
    private PGridWindowViewModel _pGridViewModel;
    #endregion

    #region Constructors
    private PropertyWindowController() 
    {
      // Passes itself as the object manager; the Object override below routes reads and writes to
      // the view model.
      _serializationService = new GenericSerializationService<GlobalPGModel>(new XmlSerialisationManager<GlobalPGModel>(), this);
      _initialized = false;
    }
    #endregion
    #region Properties
    /// <summary>
    /// Singleton property.
    /// </summary>
    public static PropertyWindowController Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new PropertyWindowController();
        }

        return _instance;
      }
    }

    private ISerializableObjectManager<GlobalPGModel> _objectManager = new DefaultSerializableObjectManager<GlobalPGModel>();

    /// <summary>
    /// Works on the values being edited in the view model, so it is only usable after
    /// InitializePropertyWindow has created it.
    /// </summary>
    public override GlobalPGModel Object
    {
      get
      {
        return (GlobalPGModel)_pGridViewModel.EditedElement;
      }

      set
      {
        _pGridViewModel.SetEditionElementValues(value);
      }
    }

    #endregion

    #region Methods
    void OnResetAll(object sender, EventArgs e)
    {
      ResetDefaultConfig();
    }

    #region pGridViewModel

    /// <summary>
    /// Initializes the properties editor dialog.
    /// </summary>
    /// <param name="tables">Contains all of the needed abstract tables </param>
    public void InitializePropertyWindow(Tables tables)
    {
      _pGridViewModel = new PGridWindowViewModel(new GlobalPGModel(tables));

      _pGridViewModel.CmdExportConfig = new RelayCommand(x =>
        _serializationService.SaveAs()
      );
      _pGridViewModel.CmdImportConfig = new RelayCommand(x =>
        _serializationService.Open()
      );
      _pGridViewModel.CmdResetConfig = new RelayCommand(x =>
        ResetDefaultConfig()
      );

      // Order matters: the working file is first created from the default, so the open step finds
      // something to load when only the default exists.
      InitConfigFile();
      OpenCurrentConfigFile();

      _initialized = true;
    }

    /// <summary>
    /// Shows the modal dialog for editing tower construction properties.
    /// </summary>
    /// <param name="enableEdition"><b>true</b> to enable the edition; otherwise, <b>false</b>. </param>
    public void ShowWindow(Boolean enableEdition)
    {
      if (!_initialized)
      {
        throw new NotSupportedException("ID window not yet initialized.");
      }

      _pGridViewModel.CanEdit = enableEdition;
      PGridWindowWPF window = new PGridWindowWPF();
      window.DataContext = _pGridViewModel;
      // ShowDialog gives null or false when the dialog closes without acceptance, and both cases
      // restore the original.
      Nullable<Boolean> result = window.ShowDialog();

      if (result == true)
      {
        _pGridViewModel.ApplyChangesToOriginal();
        SaveToCurrentConfigFile();
      }
      else
      {
        _pGridViewModel.RestoreOriginal();
      }
    }

    internal void ResetDefaultConfig()
    {
      // If the default file is missing, nothing changes. The reset only touches the edited values;
      // they reach the working file only when the dialog is accepted.
      FileInfo source = GenerateFileUsingConfigDirectory(Properties.Settings.Default.Tower_Constraints_Default_File);
      if (source.Exists)
      {
        _pGridViewModel.SetEditionElementValues(
          _serializationService.Serializer.Import(source));
      }
    }

    private void InitConfigFile()
    {
      FileInfo configFile = GenerateFileUsingConfigDirectory(Properties.Settings.Default.Tower_Constraints_File);
      // Like the other paths, the default file is resolved against the config directory.
      FileInfo defaultConfigFile = GenerateFileUsingConfigDirectory(Properties.Settings.Default.Tower_Constraints_Default_File);

      // An existing working file is never overwritten; the copy happens only when it is missing
      // and a default exists.
      if (!configFile.Exists && defaultConfigFile.Exists)
      {
        defaultConfigFile.CopyTo(configFile.FullName, true);
      }
    }

    private void OpenCurrentConfigFile()
    {
      FileInfo configFile = GenerateFileUsingConfigDirectory(Properties.Settings.Default.Tower_Constraints_File);

      if (configFile.Exists)
      {
        _pGridViewModel.SetEditionElementValues(
          _serializationService.Serializer.Import(configFile));

        // Applying right after import makes the loaded file the baseline that RestoreOriginal
        // returns to when a dialog is cancelled.
        _pGridViewModel.ApplyChangesToOriginal();
      }
    }

    internal void SaveToCurrentConfigFile()
    {
      // Writes the currently edited element, including changes just applied, over the working
      // file.
      _serializationService.Serializer.Export(GenerateFileUsingConfigDirectory(Properties.Settings.Default.Tower_Constraints_File),
        _pGridViewModel.EditedElement as GlobalPGModel);
    }

    private FileInfo GenerateFileUsingConfigDirectory(String file)
    {
      // When the registry lookup yields an empty string, Path.Combine returns the file name alone,
      // so it resolves against the process's current directory.
      return new FileInfo(Path.Combine(GetConfigDirectory(), file));
    }

    /// <summary>
    /// Gets the current path to the Tower Generator (x86 on Win 64bits).
    /// If the assembly is not installed using the ADAG Setup Engine, this method will return string.Empty.
    /// </summary>
    /// <returns>The path of the current installation.</returns>
    private string GetConfigDirectory()
    {
      System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
      // Only the major and minor product numbers select the key: for product version 3.2.x, major
      // holds "3.2".
      string major = versionInfo.ProductMajorPart + "." + versionInfo.ProductMinorPart;
      string file = string.Format(LanteNor.ADAGTower.Properties.Settings.Default.Data_Folders_Location_Registry_Key_Format, major);

      if (IsOS64Bit())
      {
        file = string.Format(LanteNor.ADAGTower.Properties.Settings.Default.Data_Folders_Location_Registry_Key_Format_64, major);
      }

      // GetValue returns null when the key is absent and the given default when only the value is
      // absent; both cases end as an empty string.
      return (string)Microsoft.Win32.Registry.GetValue(file, LanteNor.ADAGTower.Properties.Settings.Default.Data_Folders_Location_Registry_Value, string.Empty) ?? string.Empty;
    }

    public static bool IsOS64Bit()
    {
      // An 8-byte pointer means a 64-bit process, which implies 64-bit Windows; a 32-bit process
      // instead asks whether it runs under WOW64.
      if (IntPtr.Size == 8 || (IntPtr.Size == 4 && Is32BitProcessOn64BitProcessor()))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    private static IsWow64ProcessDelegate GetIsWow64ProcessDelegate()
    {
      // IsWow64Process is looked up at run time, so a kernel32 without it yields null here rather
      // than a load failure.
      IntPtr handle = LoadLibrary("kernel32");

      if (handle != IntPtr.Zero)
      {
        IntPtr fnPtr = GetProcAddress(handle, "IsWow64Process");

        if (fnPtr != IntPtr.Zero)
        {
          return (IsWow64ProcessDelegate)Marshal.GetDelegateForFunctionPointer(fnPtr, typeof(IsWow64ProcessDelegate));
        }
      }

      return null;
    }

    private static Boolean Is32BitProcessOn64BitProcessor()
    {
      IsWow64ProcessDelegate fnDelegate = GetIsWow64ProcessDelegate();

      if (fnDelegate == null)
      {
        return false;
      }

      Boolean isWow64;
      Boolean retVal = fnDelegate.Invoke(System.Diagnostics.Process.GetCurrentProcess().Handle, out isWow64);

      // If the call itself fails, the OS is treated as 32-bit.
      if (retVal == false)
      {
        return false;
      }
      else
      {
        return isWow64;
      }
    }

    private delegate bool IsWow64ProcessDelegate([In] IntPtr handle, [Out] out bool isWow64Process);

    [DllImport("kernel32", SetLastError = true)]
    public static extern IntPtr LoadLibrary(string libraryName);

    [DllImport("kernel32", SetLastError = true)]
    public static extern IntPtr GetProcAddress(IntPtr hwnd, string procedureName);
    #endregion pGridViewModel
    #endregion Methods

    #region IDisposable
    public void Dispose()
    {
      // Only an initialized controller resets the singleton; disposing an uninitialized one leaves
      // Instance returning the same object.
      if (_initialized)
      {
        _initialized = false;
        _instance = null;
      }
    }
    #endregion IDisposable
  }
}
