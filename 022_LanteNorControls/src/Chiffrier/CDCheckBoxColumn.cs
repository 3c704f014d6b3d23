using System.ComponentModel;
using System.Windows.Forms;

using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier.Constraints;

namespace LanteNor.Controls.Chiffrier
{
/// <summary>
/// DataGridView column that displays a checkbox
/// </summary>
[DataGridViewColumnDesignTimeVisible(true)]
public class CDCheckBoxColumn : DataGridViewCheckBoxColumn, IDefaultValue
{
	#region Attributes
	private BoolConstraints _constraints;
	#endregion

	#region Constructors
	/// <summary>
	/// Constructor
	/// </summary>
	public CDCheckBoxColumn():base(false)
	{
		// A new set of bool constraints is created, so Constraints is never null.
		_constraints = new BoolConstraints();
    }
    #endregion

	[Browsable(false)]
	public BoolConstraints Constraints
	{
		get { return this._constraints; }
	}

	/// <summary>
	/// Gets the default value of the underlying constraint group.
	/// </summary>
	public object GetDefaultValue()
	{
		// Returns the constraints' default, so the grid can fill new rows with it.
		if (_constraints == null)
			return null;

		return this.Constraints.GetDefaultValue();
	}//EoM
}//EoC

}
