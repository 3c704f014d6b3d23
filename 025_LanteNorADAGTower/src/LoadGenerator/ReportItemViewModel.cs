/*
 * Holds one entry of an import report: a message, the imported equipment definition, its existing
 * equivalent and the chosen import action. The resolve command opens a conflict dialog seeded with
 * these values and with the type names already stored in the repository. A non-null dialog result
 * replaces the action, and the two flags derived from the action are then re-notified.
 */
using System.Linq;
using System.Windows.Input;
using LanteNor.Controls;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower.LoadGenerator
{
    public class ReportItemViewModel : ViewModelBase
    {
        private string _message;

        public string Message
        {
            get { return _message; }
            set
            {
                // Returning early on an unchanged value avoids raising a change notification that
                // would refresh bound controls for nothing.
                if (value == _message) return;
                _message = value;
                RaisePropertyChanged("Message");
            }
        }

        private ILinearEquipmentDef _importedEquipement;

        public ILinearEquipmentDef ImportedEquipement
        {
            get { return _importedEquipement; }
            set
            {
                if (value == _importedEquipement) return;
                _importedEquipement = value;
                RaisePropertyChanged("ImportedEquipement");
            }
        }

        private ILinearEquipmentDef _existingEquipement;

        public ILinearEquipmentDef EquivalentEquipement
        {
            get { return _existingEquipement; }
            set
            {
                if (value == _existingEquipement) return;
                _existingEquipement = value;
                RaisePropertyChanged("EquivalentEquipement");
            }
        }

        private ImportationAction _action;

        public ICommand ResolveCommand
        {
            get
            {
                // The command is created on first access and then reused, so every binding gets
                // the same instance.
                if (_resolveCommand == null)
                {
                    _resolveCommand = new RelayCommand(x => AskForResolution());
                }
                return _resolveCommand;
            }            
        }

        public ImportationAction Action
        {
            get { return _action; }
            set
            {
                if (value == _action) return;
                _action = value;
                RaisePropertyChanged("Action");
                // DisplayAsResolved and CanResolve are computed from the action and have no
                // setters, so they must be raised here or bound views keep stale values.
                RaisePropertyChanged("DisplayAsResolved");
                RaisePropertyChanged("CanResolve");
            }
        }

        public bool DisplayAsResolved
        {
            // A required but unresolved action gives false; an action needing no resolution shows
            // as resolved at once.
            get { return !_action.IsResolutionRequired || _action.IsResolved; }
        }

        public bool CanResolve
        {
            get { return _action.IsResolutionRequired; }
        }

  

        #region Private methods
        
        private void AskForResolution()
        {
            var dialogue = new ConflictNameOptionDialog();
            dialogue.Problem = Message;
            dialogue.ImportedEquipement = ImportedEquipement;
            dialogue.ExistingEquipement = EquivalentEquipement;
            // The dialog receives the Type of every item the repository returns.
            dialogue.NameAlreadyUsed = LanteNor.Tower.ConceptualModel.Equipement.Repos.Factory.Instance.GetBDRepo(null).GetAll().Select(x => x.Type).ToList();
            dialogue.ShowDialog();                    
            
            // A null result returns early, leaving the action and its derived flags unchanged.
            if (dialogue.DialogResult == null)
            {
                return;
            }

            Action = dialogue.DialogResult;
        }

        #region Fields

        private ICommand _resolveCommand;

        #endregion
        
        #endregion
    }
}
