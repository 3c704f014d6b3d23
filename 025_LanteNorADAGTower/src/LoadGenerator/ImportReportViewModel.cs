/*
 * Turns an import report into a flat list of report items for display: substitutions first, then
 * plain imports, then name conflicts, each carrying its action, the imported equipment, any
 * equivalent equipment and a message. An auto-resolve command gives every item not shown as
 * resolved a rename action, with a new name chosen against the types already stored in the
 * repository. That command is enabled only while at least one such item remains.
 */
using LanteNor.Controls;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.ConfigXml_001;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace LanteNor.ADAGTower.LoadGenerator
{
    public class ImportReportViewModel
    {
        /// <summary>
        /// Created on first read, so GenerateViewModel can add to it straight away. The
        /// auto-resolve methods read the backing field directly, so they expect the list to have
        /// been created through this property already.
        /// </summary>
        public ObservableCollection<ReportItemViewModel> ReportItems
        {
            get
            {
                if (_reportItems == null)
                {
                    _reportItems = new ObservableCollection<ReportItemViewModel>();
                }
                return _reportItems;
            }
        }
        ObservableCollection<ReportItemViewModel> _reportItems;

        public ICommand AutoResolveCommand
        {
            get
            {
                if (_autoResolveCommand == null)
                {
                    // Built once and then reused. The second lambda decides whether the command
                    // can run, so its enabled state follows CanAutoResolveConflictItems.
                    _autoResolveCommand = new RelayCommand((x) => AutoResolveConflictItems(), (x) => CanAutoResolveConflictItems());
                }
                return _autoResolveCommand;
            }
        }
        private ICommand _autoResolveCommand;

        private void AutoResolveConflictItems()
        {
            // This is a deferred query over the Type of every entry in the repository, so it is
            // evaluated each time it is enumerated, not at this line.
            var usedNames = Factory.Instance.GetBDRepo(null).GetAll().Select((y) => y.Type);
            // Récupère tous les items non résolus
            foreach (var item in _reportItems.Where((x) => !x.DisplayAsResolved))
            {
                // Replaces the item's current action with a rename of its imported equipment,
                // using the name returned by FindNewUnusedName.
                item.Action = new RenameImportedEquipementResolution() { ImportedEquipement = item.ImportedEquipement, NewName = ConflictNameOptionDialog.FindNewUnusedName(item.ImportedEquipement, usedNames)};
            }
        }

        private bool CanAutoResolveConflictItems()
        {
            return _reportItems.Any((x) => !x.DisplayAsResolved);
        }

        public static ImportReportViewModel GenerateViewModel(ImportReport report)
        {        
            ImportReportViewModel result = new ImportReportViewModel();
            //Pour les remplacements
            foreach (var substitution in report.Substitutions)
            {
                result.ReportItems.Add(new ReportItemViewModel()
                {
                    Action = ImportationAction.SUBSTITUTED,
                    ImportedEquipement = substitution.Old,
                    EquivalentEquipement = substitution.New,
                    Message = ImportReportDialogRes.PROBLEM_SUBSTITUTED
                });
            }

            foreach (var import in report.Importations)
            {
                result.ReportItems.Add(new ReportItemViewModel()
                {
                    Action = ImportationAction.IMPORTED,
                    ImportedEquipement = import,
                    EquivalentEquipement = null,
                    Message = ImportReportDialogRes.PROBLEM_IMPORTED
                });
            }

            foreach (var conflict in report.Conflicts)
            {
                result.ReportItems.Add(new ReportItemViewModel()
                {
                    Action = ImportationAction.UNRESOLVED_CONFLICT,
                    ImportedEquipement = conflict.Imported,
                    EquivalentEquipement = conflict.Existing,
                    Message = string.Format(ImportReportDialogRes.PROBLEM_NAME_DUPLICATED, conflict.Imported.Type)
                });
            }
            
            return result;
        }
    }
}
