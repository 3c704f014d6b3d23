/*
 * Asks the user how to resolve an imported linear equipment whose name clashes with one already
 * present, and returns the choice through its own DialogResult property. The caller sets the used
 * names, both equipments and the problem text after construction. The setters for the two
 * equipments and the problem text write straight into the window's text blocks. Each button leads
 * to one resolution and closes the window: rename the import to an unused name, take the existing
 * equipment instead, or mark the conflict unresolved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using LanteNor.ADAGTower.InputWindows;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower.LoadGenerator
{

	/// <summary>
	/// Interaction logic for ConflictNameOptionDialog.xaml
	/// </summary>
	public partial class ConflictNameOptionDialog : Window
	{
		private IEnumerable<string> _nameAlreadyUsed;
		private ILinearEquipmentDef	_importedEquipement;
		private ILinearEquipmentDef _existingEquipement;
		private string _problem;

		public IEnumerable<string> NameAlreadyUsed { get { return _nameAlreadyUsed; } set { _nameAlreadyUsed = value; } }
		public ILinearEquipmentDef ImportedEquipement { get { return _importedEquipement; } set { _importedEquipement = value;descEquipementToImport.Text = LinearEquipementToStringConverter.EquipementToString(value); } }
		public string Problem { get { return _problem; } set { _problem = value; messageBlock.Text = string.Format( ImportReportDialogRes.RESOLUTION_DIRECTIVE_TEXT_FORMAT, _problem); } }
		public ILinearEquipmentDef ExistingEquipement { get { return _existingEquipement; } set { _existingEquipement = value; descEquipementExist.Text = LinearEquipementToStringConverter.EquipementToString(value); } }
		/// <summary>
		/// Hides Window.DialogResult, so callers must read it through a ConflictNameOptionDialog
		/// reference to get the chosen action.
		/// </summary>
		public new ImportationAction DialogResult { get; set; }

		#region constructeur

		public ConflictNameOptionDialog()
		{
			InitializeComponent();
		}


		#endregion

		#region commandes




		private void OnRename()
		{
			// The suggested name comes from FindNewUnusedName and the validator rejects any name
			// in the used list, so NameAlreadyUsed must be set before the rename button is
			// pressed; cancelling the input leaves this window open.
			InputDialog d = new InputDialog
			{
				Title = ImportReportDialogRes.RENAME_EQUIPMENT_WINDOW_TITLE,
				Message = ImportReportDialogRes.RENAME_EQUIPMENT_DIRECTIVE,
				Input = FindNewUnusedName(_importedEquipement, _nameAlreadyUsed),
				InputValidator = x => !_nameAlreadyUsed.Contains(x)
			};
			if (d.ShowDialog() == true)
			{
				DialogResult = new RenameImportedEquipementResolution {NewName = d.Input, ImportedEquipement = ImportedEquipement};
				this.Close();
			}
		}

		public static string FindNewUnusedName(ILinearEquipmentDef equipement,IEnumerable<string> nameAlreadyUsed)
		{
			//trouve un nom disponible
			string newName = equipement.Type;
			int num = 2;
			
			// Numbering starts at 2 and rises until a name is free: type "Mast" with "Mast (2)"
			// taken gives "Mast (3)". The bare type is never returned.
			do
			{
				newName = String.Format("{0} ({1})", equipement.Type ,num++); 
			} while (nameAlreadyUsed.Contains(newName));
			return newName;
		}

		private void OnDiscard()
		{
			DialogResult = new TakeSimilarInDataBaseResolution{EquivalentEquipement=ExistingEquipement, ImportedEquipement = ImportedEquipement};
			this.Close();
		}

		private void OnDoNotImport()
		{
			DialogResult =  ImportationAction.UNRESOLVED_CONFLICT;
			this.Close();
		}

		#endregion

		#region UI events

		private void renameButton_Click(object sender, RoutedEventArgs e)
		{
			this.OnRename();
		}

		private void discardButton_Click(object sender, RoutedEventArgs e)
		{
			this.OnDiscard();
		}

		private void doNotImportButton_Click(object sender, RoutedEventArgs e)
		{
			this.OnDoNotImport();
		}
		#endregion

	}
}
