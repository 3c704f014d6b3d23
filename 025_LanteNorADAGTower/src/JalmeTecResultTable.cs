/*
 * Shows a read-only grid of wind result rows, one for each WindResultsDecorator in the collection
 * passed in. The constructor builds the designer layout, assigns a unit group to each unit-aware
 * column, then binds the items to the binding source that feeds the grid. Each column finds its
 * value through its DataPropertyName, so decorator property names must match those strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LanteNor.Units;
using static LanteNor.ADAGTower.WindReportData;

namespace LanteNor.ADAGTower
{
    public partial class JalmeTecResultTable : Form
    {
        internal JalmeTecResultTable(ICollection<WindResultsDecorator> items)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the column fields this method writes
            // to.
            InitColumns();

            // Replaces the designer's type-only data source with the live collection, so rows
            // appear only here.
            _csaWindResultsDecoratorBindingSource.DataSource = items;
        }

        private void InitColumns()
        {
            // Groups are looked up by name in the shared UnitContainer instance, so these strings
            // must match its registered group names.
            var units = UnitContainer.Instance.GetUnitGroup("Area");
            var noMeasure = UnitContainer.Instance.GetUnitGroup("None");
            var lenght = UnitContainer.Instance.GetUnitGroup("Length");
            var force = UnitContainer.Instance.GetUnitGroup("Force");
            var pressure = UnitContainer.Instance.GetUnitGroup("Pressure");

            _startingElevationColumn.GroupeUnites = _endElevationColumn.GroupeUnites = lenght;
            _windLoadColumn.GroupeUnites = _windLoadWIceColumn.GroupeUnites = force;
            _windPressureColumn.GroupeUnites = _windVelocityColumn.GroupeUnites = pressure;
            _afEquipmentColumn.GroupeUnites = _afEquipmentWIceColumn.GroupeUnites = units;
            _afFaceColumn.GroupeUnites = _afFaceWIceColumn.GroupeUnites = units;
            _AiEquipmentColumn.GroupeUnites = units;
            _AiFaceColumn.GroupeUnites = units;
            _arEquipmentColumn.GroupeUnites = _arEquipmentWIceColumn.GroupeUnites = units;
            _arFaceColumn.GroupeUnites = _arFaceWIceColumn.GroupeUnites = units;
            _ctpColumn.GroupeUnites = _ctpWIceColumn.GroupeUnites = noMeasure;
            _crpColumn.GroupeUnites = _crpWIceColumn.GroupeUnites = noMeasure;
            _rsColumn.GroupeUnites = _rsWIceColumn.GroupeUnites = noMeasure;
            _asColumn.GroupeUnites = _asWIceColumn.GroupeUnites = units;
            _agColumn.GroupeUnites = _agWIceColumn.GroupeUnites = units;

            // Docking overrides the designer's fixed 240 by 150 size, so the grid resizes with the
            // form.
            _JalmeTecResultsTable.Dock = DockStyle.Fill;
        }
    }
}
