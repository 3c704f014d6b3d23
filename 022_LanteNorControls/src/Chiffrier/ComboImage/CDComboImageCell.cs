using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
/// <summary> DataGridView cell for CDComboImageColumn, edited with a ComboImageEditingControl.</summary>
class CDComboImageCell : DataGridViewTextBoxCell
{

    #region Constructors
    ///<summary>
    ///Public constructor.
    ///</summary>
    public CDComboImageCell() { }
	#endregion

	//****************** PUBLIC METHODS *******************************
	/// <summary> Fills the editing control with the column's items and the cell's value.</summary>
	public override void InitializeEditingControl(int rowIndex, object
		initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
	{
		base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
		var editingControl = this.DataGridView.EditingControl as ComboImageEditingControl;
		// The column's header text is used as the title of the image window.
		editingControl.ImageWindowTitle = this.OwningColumn.HeaderText;
		editingControl.Items.Clear();
		// The list is cleared and refilled from the column each time editing starts, so changes to
		// the column's items show up.
		editingControl.Items.AddRange((this.OwningColumn as CDComboImageColumn).Items.ToArray());
		if (this.Value == null)
        {
			// An empty cell opens with an empty string, the default for a new row.
			editingControl.Text = this.DefaultNewRowValue.ToString();
        }
		else
        {
			editingControl.Text = this.Value.ToString();
        }
	}//EoM

	/// <summary>Parses the input with the value parser of the owning column.</summary>
	protected override bool SetValue(int rowIndex, object value)
	{
		if (this.OwningColumn != null && (this.OwningColumn as CDComboImageColumn).ValueParser != null)
        {
			// Every value goes through the column's parser before it is stored; with no owning
			// column or no parser it is stored as given.
			value = (this.OwningColumn as CDComboImageColumn).ValueParser(value);
        }

		return base.SetValue(rowIndex, value);
	}//EoM

	/// <summary> Gets the type of the editing control to use.</summary>
	public override Type EditType { get { return typeof(ComboImageEditingControl); } }

	/// <summary> The type of the value for this cell.</summary>
	/// <remarks> This is always an Object.</remarks>
	public override Type ValueType { get { return typeof(object); } }

	/// <summary> The default value to use for cells in the Row.</summary>
	public override object DefaultNewRowValue { get { return string.Empty; } }

}//End of class ComboImageCell
}
