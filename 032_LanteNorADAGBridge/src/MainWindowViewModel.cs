/*
 * View model for the main window. It holds the current file name and a dirty flag, each raising a
 * change notification only when its value actually changes. It also exposes four step view models.
 */
using LanteNor.Controls;
using RibbonViewer.ViewModel;

namespace LanteNor.ADAGBridge
{
    public class MainWindowViewModel : ViewModelBase
    {
        #region Constructors
        #endregion

        #region Public Properties
        private string _currentFileName;
        public string CurrentFileName
        {
            get { return _currentFileName; }
            set
            {
                // Returning on an equal value means setting the same name twice raises no
                // notification.
                if (_currentFileName == value)
                    return;

                _currentFileName = value;
                RaisePropertyChanged("CurrentFileName");
            }
        }

        private bool _isDirty;
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isDirty == value)
                    return;

                _isDirty = value;
                RaisePropertyChanged("IsDirty");
            }
        }

        /// <summary>
        /// Auto-properties: replacing a step view model raises no change notification.
        /// </summary>
        public StepViewModel Members
        { get; set; }

        public StepViewModel Slabs
        { get; set; }

        public StepViewModel Traves
        { get; set; }

        public StepViewModel Largeurs
        { get; set; }
        #endregion
    }
}
