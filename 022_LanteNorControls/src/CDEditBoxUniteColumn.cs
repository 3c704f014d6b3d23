using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanteNor.Globalization;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.PropertyGrid;

namespace LanteNor.Controls
{
/// <summary>
/// DataGridView column that can be linked to an editbox element with units
/// </summary>
[DataGridViewColumnDesignTimeVisible(true)]
public class CDEditBoxUniteColumn : DataGridViewColumn, IDefaultValue
{
    #region Attributes
    /// <summary>
    /// The unit group whose current unit and precision drive this column's header and display.
    /// </summary>
    private UnitCollection _groupeUnites;
    private UnitContextMenuHelper _helper;
    private LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _constraints;

	/// <summary>
	/// No null value by default, so IsNullValue is false for every number until one is set.
	/// </summary>
	private double? _nullValue = default(double?);
    #endregion

    /// <summary>
    /// Constructor of CDEditBoxUniteColumn
    /// </summary>
    public CDEditBoxUniteColumn() : base(new CDEditBoxUniteCell())
    {
        // Values sort automatically when the header is clicked.
        this.SortMode = DataGridViewColumnSortMode.Automatic;
    }

    /// <summary>
    /// Gets or set the group of units that the column will represent
    /// </summary>
    [Browsable(true)]
    [Description("Groupe d'unites relie a la colonne")]
    public UnitCollection GroupeUnites
    {
        get { return _groupeUnites; }
        set
        {
            // The header is changed from the old group's unit symbol to the new one's before the
            // field is replaced.
            UpdateHeaderWithUnitText(_groupeUnites == null ? null : _groupeUnites.CurrentUnit, value == null ? null : value.CurrentUnit);

            if (value != null)
            {
                // Handlers are attached to the new group before they are removed from the old one;
                // when the same group is set again it keeps exactly one subscription.
                value.CurrentUnitChanged += this.OnCurrentUnitChanged;
                value.PrecisionChanged += this.OnPrecisionChanged;
            }

            if (_groupeUnites != null)
            {
                _groupeUnites.CurrentUnitChanged -= this.OnCurrentUnitChanged;
                _groupeUnites.PrecisionChanged -= this.OnPrecisionChanged;
            }

            _groupeUnites = value;

            // The cell affixor is only available for groups
            if (_groupeUnites != null)
            {
                // The constraints are looked up by the group's description; setting null leaves
                // the earlier constraints and helper in place.
                _constraints = Chiffrier.Constraints.ConstraintGroups.Instance.GetConstraintGroupPrototype(_groupeUnites.Description);
                // The menu helper is created only once, bound to the first group set, with a
                // precision of 6.
                if (_helper == null)
                    _helper = new UnitContextMenuHelper(_groupeUnites, 6);

            }
        }
    }

    /// <summary>
    /// Sets the menus to be controlled
    /// </summary>
    /// <param name="unitsMenu">Unit menu item</param>
    /// <param name="precisionMenu">Precision menu item</param>
    public void SetMenus(ToolStripMenuItem unitsMenu, ToolStripMenuItem precisionMenu)
    {
        if (_helper != null)
            _helper.SetMenus(unitsMenu, precisionMenu);
    }

    /// <summary>
    /// Unset the menus that are currently used by this object.
    /// </summary>
    public void UnsetMenus()
    {
        if (_helper != null)
            _helper.UnsetMenus();
    }

    [Browsable(false)]
    public LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints Constraints
    {
        get { return _constraints; }
    }

	/// <summary>
	/// Gets or sets the value that is treated as a null value in the cell.
	/// </summary>
	[Browsable(false)]
	public double? NullValue
	{
		get { return _nullValue; }
		set { _nullValue = value; }
	}
	
	/// <summary> 
	/// Gets or sets the cell template used by the column, which must be a 
	/// CDEditBoxUniteCell.
	/// </summary>
	/// <exception cref="System.InvalidCastException">
	/// The value is neither null nor a CDEditBoxUniteCell.
	/// </exception>
	public override DataGridViewCell CellTemplate
	{
		get
		{
			return base.CellTemplate;
		}
		set
		{
			// Null is allowed; any other template must be a CDEditBoxUniteCell so
			// DefaultNullRepresentation can work.
			if (value != null && !(value is CDEditBoxUniteCell))
			{
				throw new InvalidCastException("CDEditBoxUniteCell");
			}

			base.CellTemplate = value;
		}
	}//EoCellTemplate

	/// <summary>
	/// Gets or sets the text that will be displayed when a cell value contains a nullable value
	/// </summary>
	/// <exception cref="System.InvalidCastException">
	/// The cell template is not a CDEditBoxUniteCell.
	/// </exception>		
	[System.ComponentModel.DefaultValue("--")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Define the symbol for the null values when the type is nullable")]
	public string DefaultNullRepresentation
	{
		get 
		{
			CDEditBoxUniteCell cell = this.CellTemplate as CDEditBoxUniteCell;
			if (cell != null)
				return cell.DefaultNullRepresentation;
			return null;
		}
		set 
		{
			// Setting this with no template of the right type throws, where the getter returns
			// null instead.
			CDEditBoxUniteCell cell = this.CellTemplate as CDEditBoxUniteCell;
			if (cell != null)
				cell.DefaultNullRepresentation = value;
			else
				throw new InvalidCastException("CDEditBoxUniteCell");
		}
	}//EoP

    /// <summary>
    /// Method called when the current unit of unit group associated with this column has been changed
    /// </summary>
    /// <param name="sender">Object raising the event</param>
    /// <param name="e">Event arguments</param>
    private void OnCurrentUnitChanged(object sender, LanteNor.Units.UnitChangedEventArgs e)
    {
        // The old unit's symbol is removed from the header and the new one added, then the column
        // is redrawn in the new unit.
        UpdateHeaderWithUnitText(e.OldUnit, e.NewUnit);
        //  Updates the displayed column of the DataGridView
        if (this.DataGridView != null)
            this.DataGridView.InvalidateColumn(this.Index);
    }

    /// <summary>
    /// Method called when the precision of the unit group associated with this column has been changed
    /// </summary>
    /// <param name="sender">Object raising the event</param>
    /// <param name="e">Event arguments</param>
    private void OnPrecisionChanged(object sender, EventArgs e)
    {
        // Updates the displayed column of the DataGridView
        if (this.DataGridView != null)
            this.DataGridView.InvalidateColumn(this.Index);
    }

	/// <summary>
	/// Checks if the value being tested is equivalent to the null value
	/// </summary>
	/// <param name="num">The number to check</param>
	public bool IsNullValue(double num)
	{
		if (NullValue.HasValue)
			return num == NullValue.GetValueOrDefault() && NullValue.HasValue;
		return false;
	}//EoM

	/// <summary>
	/// Checks the min and max values.
	/// </summary>
	/// <param name="num">The number to check</param>
	/// <returns>True if the number is the null value or satisfies the constraints</returns>
	public bool CheckMinMax(double num)
	{
		// The null value always passes, whatever the constraints; with no constraints every number
		// passes.
		if (num == NullValue.GetValueOrDefault() && NullValue.HasValue)
			return true;

		if (_constraints == null || _constraints.CheckMinMax(num))
			return true;

		return false;
	}//EoM

	public string GetBoundaryText()
	{
        // Needs constraints, which exist only once GroupeUnites has been set.
        return this._constraints.GetBoundaryText();
	}//EoM

    /// <summary>
    /// Valid value.
    /// </summary>
    public double GetValidValue()
    {
        // Picks a value that meets the constraints, in this order: the default, an inclusive
        // minimum, the middle of an exclusive range, then values near the maximum. For example an
        // exclusive minimum of 0 and a maximum of 10 gives 5; an exclusive minimum of 0 with no
        // maximum gives 1.
        double min, max;
        BoundaryCheck valMin, valMax;

        double? def = this._constraints.Default;

        if (def.HasValue)
            return this._constraints.Default.Value;

        min = _constraints.MinimumConstraints.Value;
        max = _constraints.MaximumConstraints.Value;
        valMin = _constraints.MinimumConstraints.Validation;
        valMax = _constraints.MaximumConstraints.Validation;

        if (valMin == BoundaryCheck.Inclusive)
            return min;

        if (valMin == BoundaryCheck.Exclusive)
        {
            if (valMax == BoundaryCheck.None)
                return min + 1;
            else
                return (max - min) / 2 + min;
        }
        else
        {
            // With no usable minimum: 0 when there is no maximum, the maximum when it is
            // inclusive, and otherwise the maximum minus 1.
            if (valMax == BoundaryCheck.None)
                return 0;
            else if (valMax == BoundaryCheck.Inclusive)
                return max;
            else
                return max - 1;
        }

    }//EoM


    /// <summary>
    /// Updates the column header's text with the symbol of the current units
    /// </summary>
    /// <param name="oldUnit">Old unit</param>
    /// <param name="newUnit">New unit</param>
    private void UpdateHeaderWithUnitText(IUnitOfMeasurement oldUnit, IUnitOfMeasurement newUnit)
    {
        // The unit symbol is kept on its own line as "\n[symbol]", so the old symbol can be
        // removed by text replacement. For example "Length\n[m]" becomes "Length\n[ft]".
        string headerText = this.HeaderText;

        if (oldUnit != null && oldUnit != UnitFactory.None)
            headerText = headerText.Replace("\n[" + oldUnit.DefaultSymbol + "]", "");

        if (newUnit != null && newUnit != UnitFactory.None)
            headerText = headerText.Insert(headerText.Length, "\n[" + newUnit.DefaultSymbol + "]");

        this.HeaderText = headerText;

    }

    /// <summary>
    /// Disposes of the resources used by the instance
    /// </summary>
    /// <param name="disposing">
    /// Flag indicating whether managed resources should be 
    /// disposed of. 
    /// </param>
    /// <remarks>Called from the public Dispose method and the object destructor.</remarks>
    protected override void Dispose(bool disposing)
    {
        // Unregistering the events
        if (_groupeUnites != null)
        {
            _groupeUnites.CurrentUnitChanged -= this.OnCurrentUnitChanged;
            _groupeUnites.PrecisionChanged -= this.OnPrecisionChanged;
        }

        if (_helper != null)
            _helper.Dispose();
        
        base.Dispose(disposing);
    }//EoM


	/// <summary>
	/// Gets the default value of the underlying constraint group.
	/// </summary>
	public object GetDefaultValue()
	{
		if (_constraints == null)
			return null;

		return this.Constraints.GetDefaultValue();
	}//EoM

}//End of class CDEditBoxUniteColumn

}
