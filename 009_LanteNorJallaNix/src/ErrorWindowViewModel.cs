/*
 * Backs the errors window with error and option collections that are created once and exposed
 * without setters, so bindings keep the same instances, plus a title that raises PropertyChanged
 * only when its value actually differs.
 */
using System.Collections.ObjectModel;
using LanteNor.Controls;

namespace LanteNor.JallaNix
{
    public class ErrorWindowViewModel : ViewModelBase
    {
        #region Private Fields
        private string _title;
        #endregion
        
        private ObservableCollection<IError> _errors = new ObservableCollection<IError>();
        public ObservableCollection<IError> Errors
        {
            get { return _errors; }
        }

        private ObservableCollection<OptionViewModel> _options = new ObservableCollection<OptionViewModel>();
        public ObservableCollection<OptionViewModel> Options
        {
            get { return _options; }
        }

        public string Title
        {
            get{ return _title; }
            set
            {
                if (value == _title) return;
                _title = value;
                RaisePropertyChanged("Title");
            }
        }
    }
}
