using System;
using System.Windows.Input;

namespace LanteNor.Controls.PropertyGrid
{
    /// <summary>
    /// Edits happen on a clone; the original changes only through ApplyChangesToOriginal.
    /// </summary>
    public class PGridWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Copie de l'original que le viewModel va modifier.
        /// </summary>
        private IDuplicated _editedElement;

        private IDuplicated _original;


        public IDuplicated Original
        {
            get
            {
                return _original;

            }
            // Assigning Original always replaces EditedElement with a fresh clone, or with null,
            // discarding pending edits.
            private set
            {
                _original = value;
                if (_original != null)
                {
                    //Si l'original n'est pas null, on lui crée un double pour effectuer les modifs avant de les appliquer à l'original.
                    EditedElement = _original.Clone();
                }
                else
                {
                    EditedElement = null;
                }
            }
        }

        public IDuplicated EditedElement
        {
            get
            {
                return _editedElement;
            }
            private set
            {
                _editedElement = value;
                RaisePropertyChanged("EditedElement");
            }
        }

        public bool CanEdit
        {
            get;
            set;
        }

        public ICommand CmdResetConfig
        {
            get;
            set;
        }

        public ICommand CmdExportConfig
        {
            get;
            set;
        }

        public ICommand CmdImportConfig
        {
            get;
            set;
        }

        public PGridWindowViewModel(IDuplicated original)
        {
            Original = original;
        }

        /// <summary>
        /// Remet EditedValue comme l'élément Original
        /// </summary>
        public void RestoreOriginal()
        {
            // Values are copied into the same edited instance rather than re-cloning, so the bound
            // object keeps its identity.
            EditedElement.Replace(Original);
            Refresh();
        }

        /// <summary>
        /// Force le rafraîchissement de l'élément édité
        /// </summary>
        public void Refresh()
        {
            // The property grid is rebound by setting null and then the same object; raising the
            // event with an unchanged reference may not refresh the grid.
            var tmp = EditedElement;
            EditedElement = null;
            EditedElement = tmp;
        }

        /// <summary>
        /// Applique les modifications faites à l'originale.
        /// </summary>
        public void ApplyChangesToOriginal()
        {
            // Throws if Original is null, since EditedElement is then null too.
            Original.Replace(EditedElement);
        }

        /// <summary>
        /// Remplace les valeurs de l'élément à modifier par les valeurs de l'élément importé.
        /// </summary>
        /// <param name="importedElement"></param>
        public void SetEditionElementValues(IDuplicated importedElement)
        {
            // Import overwrites the edited copy only; the original stays untouched until
            // ApplyChangesToOriginal.
            EditedElement.Replace(importedElement);
            Refresh();
        }
    }
}
