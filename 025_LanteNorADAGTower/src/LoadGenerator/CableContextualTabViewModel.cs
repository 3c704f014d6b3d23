/*
 * Drives a contextual ribbon tab for cables: setting SelectedCable shows the tab for a cable and
 * hides it when cleared, and ShowCableCommand asks the GUI's controller to open the table for that
 * cable.
 */
using System.Windows.Input;
using LanteNor.Controls;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower.LoadGenerator
{
    internal class CableContextualTabViewModel : ViewModelBase
    {
        private bool _isVisible;
        private ILinearEquipmentDef _cable;
        private ICommand _showCableCmd;
        private LoadGenRibbonGUI _ui;
        
        public CableContextualTabViewModel(LoadGenRibbonGUI ui)
        {
            _ui = ui;
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            private set
            {
                if (_isVisible == value)
                    return;

                _isVisible = value;
                RaisePropertyChanged("IsVisible");
            }
        }

        public ILinearEquipmentDef SelectedCable
        {
            get { return _cable; }
            set
            {
                if (_cable == value)
                    return;

                _cable = value;

                // A non-null value shows the tab and null hides it.
                IsVisible =  (value != null);

                RaisePropertyChanged("SelectedCable");
            }
        }

        public ICommand ShowCableCommand
        {
            get 
            {
                if (_showCableCmd == null)
                    _showCableCmd = new RelayCommand((x) => _ui.Controller.ShowCableTable(_cable), x => _ui.Controller != null && _cable != null);

                return _showCableCmd;
            }
        }
    }
}
