/*
 * Holds the state that the tower generator's main window binds to: the application name, the
 * current file name, a dirty flag, and one step view model per generation step. The three scalar
 * properties raise a change notification only when the value actually changes. The step properties
 * are plain auto-properties that raise no notification.
 */
using LanteNor.Controls;
using RibbonViewer.ViewModel;
using LanteNor.BaseClasses.Collections;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class MainWindowViewModel : ViewModelBase
    {
        #region Fields
        private string _applicationName;
        private string _currentFileName;
        private bool _isDirty;
        #endregion

        #region Properties
        public string ApplicationName
        {
            set
            {
                // Equal strings, compared by value, return early, so no notification is raised.
                if (_applicationName == value)
                    return;

                _applicationName = value;
                RaisePropertyChanged("ApplicationName");
            }
            get
            {
                return _applicationName;
            }
        }

        public string CurrentFileName
        {
            set
            {
                if (_currentFileName == value)
                    return;

                _currentFileName = value;
                RaisePropertyChanged("CurrentFileName");
            }
            get
            {
                return _currentFileName;
            }
        }

        public bool IsDirty
        {
            set
            {
                // Setting the flag to its current value raises nothing.
                if (_isDirty == value)
                    return;

                _isDirty = value;
                RaisePropertyChanged("IsDirty");
            }
            get
            {
                return _isDirty;
            }
        }

        /// <summary>
        /// Views bound to these steps are not told when a step is replaced, so assign each step
        /// before the window binds to it.
        /// </summary>
        public StepViewModel Supports
        {
            get;
            set;
        }
        public StepViewModel Sections
        {
            get;
            set;
        }
        public StepViewModel Panels
        {
            get;
            set;
        }
        public StepViewModel Members
        {
            get;
            set;
        }
        public StepViewModel Assemblages
        {
            get;
            set;
        }
        public StepViewModel StabConfig
        {
            get;
            set;
        }
        public StepViewModel StabMembers
        {
            get;
            set;
        }
        public StepViewModel Anchors
        {
            get;
            set;
        }
        public StepViewModel Haubans
        {
            get;
            set;
        }
        #endregion
    }
}
