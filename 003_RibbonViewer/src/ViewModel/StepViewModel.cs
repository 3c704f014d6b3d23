using LanteNor.Controls;

namespace RibbonViewer.ViewModel
{
    /// <summary>
    /// View model of one step tab: its title, whether the step can be used yet, and the text telling
    /// why it cannot (shown instead of the title while it is disabled).
    /// </summary>
    public class StepViewModel : ViewModelBase
    {
        private string _title;
        private bool _isEnabled = true;
        private string _disablingInformation;

        public string Title
        {
            get { return _title; }
            set
            {
                if (_title == value)
                    return;
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// True until a step controller disables the step.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value)
                    return;
                _isEnabled = value;
                RaisePropertyChanged("IsEnabled");
            }
        }

        public string DisablingInformation
        {
            get { return _disablingInformation; }
            set
            {
                if (_disablingInformation == value)
                    return;
                _disablingInformation = value;
                RaisePropertyChanged("DisablingInformation");
            }
        }
    }
}
