/*
 * Form that edits a collection of UcsDecorator rows in a spreadsheet. The constructor sets up
 * units, the duplication rule and name sorting, SetDataSource binds the data, and rows without a
 * name are deleted when the form closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.BaseClasses;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls;

namespace LanteNor.ADAGTower
{
    public partial class UcsTable : Form
    {
        public UcsTable()
        {
            InitializeComponent();
            _spreadSheet.Dock = DockStyle.Fill;
            InitColumns();

            _spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(_columnName));

            // The property is looked up through the binding source, whose DataSource is the
            // UcsDecorator type until SetDataSource is called, so the lookup works in the
            // constructor.
            var columnNameProperty = ucsDecoratorBindingSource.GetItemProperties(null)[_columnName.DataPropertyName];
            _spreadSheet.AddComparer(new AlphaNumComparer<UcsDecorator>(columnNameProperty, System.ComponentModel.ListSortDirection.Ascending));

            SpreadsheetStyle.Apply(_spreadSheet);
        }

        internal void SetDataSource(ICollection<UcsDecorator> data)
        {
            ucsDecoratorBindingSource.DataSource = data;
        }

        private void InitColumns()
        {
            // The designer leaves the unit groups null. The origins take length units, and the
            // in-plane angle takes angle units.
            UnitCollection lengthCollection = UnitContainer.Instance.GetUnitGroup("Length");
            UnitCollection angleCollection = UnitContainer.Instance.GetUnitGroup("Angle");

            _columnXOrigin.GroupeUnites = lengthCollection;
            _columnYOrigin.GroupeUnites = lengthCollection;
            _columnAngleInPlane.GroupeUnites = angleCollection;

        }

        internal void DeleteUnnamedUCS()
        {
            // The method returns early when the data source is not a UcsDecorator collection, as
            // is the case before SetDataSource is called.
            ICollection<UcsDecorator> collection = ucsDecoratorBindingSource.DataSource as ICollection<UcsDecorator>;

            if (collection == null)
                return;

            // Walking backwards keeps the indices of the items not yet visited stable while items
            // are removed.
            for(int i = collection.Count-1 ; i >=0 ; i--)
            {
                UcsDecorator uCSTemp = collection.ElementAt(i);

                if (uCSTemp.Name == "" || uCSTemp.Name == null)
                {
                    collection.Remove(uCSTemp);
                }
            }
        }

        private void UcsTable_FormClosing(object sender, FormClosingEventArgs e)
        {
            DeleteUnnamedUCS();
        }
    }

}
