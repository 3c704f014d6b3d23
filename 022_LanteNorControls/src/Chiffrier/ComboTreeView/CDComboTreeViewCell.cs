/*
 * A grid text cell that is edited through a ComboTreeViewEditingControl. When editing starts, it
 * loads the owning CDComboTreeViewColumn's header text, items and tree view into the grid's
 * editing control, then seeds the control's text from the cell value. String values written back
 * to the cell go through the column's valueParser before they are stored. InitializeEditingControl
 * needs the owning column to be a CDComboTreeViewColumn, because its casts are used without a null
 * check.
 */
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier.ComboTreeView
{
	class CDComboTreeViewCell : DataGridViewTextBoxCell
	{
        public CDComboTreeViewCell()
			: base()
		{
            this.ReadOnly = false;
		}

        public override void InitializeEditingControl(
            int rowIndex,
            object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
		{
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var control = this.DataGridView.EditingControl as ComboTreeViewEditingControl;
            control.ImageWindowTitle = this.OwningColumn.HeaderText;

            // The grid can reuse one editing control across cells, so the previous cell's items
            // are removed before this column's items are added.
            control.Items.Clear();
            control.Items.AddRange((this.OwningColumn as CDComboTreeViewColumn).Items.ToArray());

            control.setTreeView((this.OwningColumn as CDComboTreeViewColumn).getTreeView());

            // A cell with no value shows DefaultNewRowValue, which is an empty string.
            if (this.Value == null)
            {
                control.Text = DefaultNewRowValue.ToString();
            }
            else
            {
                control.Text = this.Value.ToString();
            }
		}

		protected override bool SetValue(int rowIndex, object value)
		{
            // Only strings in a CDComboTreeViewColumn are parsed; any other value is stored
            // unchanged.
            if (this.OwningColumn is CDComboTreeViewColumn && value is string)
            {
                value = (this.OwningColumn as CDComboTreeViewColumn).valueParser(value as string);
            }
            return base.SetValue(rowIndex, value);
		}

		public override System.Type EditType
		{
			get
			{
				return typeof(ComboTreeViewEditingControl);
			}
		}

		public override System.Type ValueType
		{
			get
			{ //Le type de la valeur que la cellule va retourner
                return typeof(object);
			}
		}
		public override object DefaultNewRowValue
		{
			get
			{ //New val pour la ligne à la fin
                return string.Empty;
			}
		}
	}
}
