using System.Diagnostics.Contracts;
using LanteNor.Controls;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// View model for <see cref="T:MainWindow"/>.
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        #region Fields (5) 

        private string _currentFileName;
        private bool _isDirty;
private double fPas;
private double fDistance;
/// <summary>
/// The step count starts at one, the lowest value StepsValidation accepts.
/// </summary>
private int pPas = 1;

/// <summary>
/// One step view model per result table kind, matching the tables held by BridgeContext.
/// </summary>
public RibbonViewer.ViewModel.StepViewModel Cisaillements { get; set; }
public RibbonViewer.ViewModel.StepViewModel Moments { get; set; }
public RibbonViewer.ViewModel.StepViewModel Axiaux { get; set; }
public RibbonViewer.ViewModel.StepViewModel Reaction { get; set; }
public RibbonViewer.ViewModel.StepViewModel Deflexions { get; set; }
public RibbonViewer.ViewModel.StepViewModel Thetas { get; set; }
public RibbonViewer.ViewModel.StepViewModel RThetas { get; set; }
        public RibbonViewer.ViewModel.StepViewModel Extremums { get; set; }
        public RibbonViewer.ViewModel.StepViewModel Bearing { get; set; }
        public RibbonViewer.ViewModel.StepViewModel Contrainte { get; set; }


        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindowViewModel"/> class.
        /// </summary>
        public MainWindowViewModel()
        {
        }

        #endregion Constructors 

  /// <summary>
  /// Pas, PPas and Distance raise no change notification, so bound controls only see new values
  /// when they read them again.
  /// </summary>
  public double Pas
        {
            get { return fPas; }
            set { fPas = value; }
        }
        public int PPas
        {
            get { return pPas; }
            set { pPas = value; }
        }
        public double Distance
        {
            get { return fDistance; }
            set { fDistance = value; }
        }

        #region Properties (2) 

        /// <summary>
        /// Gets or sets the name of the current file.
        /// </summary>
        /// <value>The name of the current file.</value>
        public string CurrentFileName
        {
            get { return _currentFileName; }
            set
            {
                // Setting the same name again raises no notification.
                if (_currentFileName == value)
                {
                    return;
                }
                _currentFileName = value;
                RaisePropertyChanged("CurrentFileName");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the data has been modified.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                // Notification is raised only on an actual change, so repeated model events do not
                // refresh the title.
                if (_isDirty == value)
                {
                    return;
                }
                _isDirty = value;
                RaisePropertyChanged("IsDirty");
            }
        }

        #endregion Properties 
    }
}
