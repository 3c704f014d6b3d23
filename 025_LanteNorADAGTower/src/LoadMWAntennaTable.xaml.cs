/*
 * Wraps a Windows Forms microwave-equipment table in a WPF user control through a
 * WindowsFormsHost. Callers supply the equipment choices, the local coordinate systems and the
 * configuration whose MicrowaveEquipments list the table binds to. The table is placed in the host
 * on the first Loaded event, and Dispose tears down both the table and the host.
 */
using LanteNor.BaseClasses.Collections;
using LanteNor.Tower.ConceptualModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using LanteNor.Tower.ConceptualModel.Config;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Interaction logic for LoadMWAntennaTable.xaml
    /// </summary>
    public partial class LoadMWAntennaTable : System.Windows.Controls.UserControl, IDisposable
    {
        public ICollection<UcsDecorator> _systemeLocauxPredefinis;
        private ICollection<UcsDecorator> _systemeLocaux = new BindingListWithEvents<UcsDecorator>();
        private WFTableMWAntennaLoad _table = new WFTableMWAntennaLoad();
        /// <summary>
        /// Loaded can be raised more than once for the same control, so this flag keeps the host
        /// from being given the table a second time.
        /// </summary>
        private bool _firstInitialization = true;


        public LoadMWAntennaTable()
        {
            InitializeComponent();
        }


        internal void SetEquipmentCollection(ICollection<MicrowaveEquipmentDef> coll)
        {
            _table.SetEquipmentComboItems(coll);
            _table.Refresh();
        }

        /// <summary>
        /// Rebuilds the list from scratch, with the predefined systems first and then the given
        /// items. _systemeLocauxPredefinis must be set before this call, because it is enumerated
        /// without a null check.
        /// </summary>
        internal void SetUcsItems(ICollection<UcsDecorator> items)
        {
            //on ajoute les systèmes locaux de la catégorie
            _systemeLocaux.Clear();

            foreach (var ucs in _systemeLocauxPredefinis)
            {
                _systemeLocaux.Add(ucs);
            }

            foreach (var ucs in items)
            {
                _systemeLocaux.Add(ucs);
            }
        }

        internal void SetDataBinding(Configuration config)
        {
            // A null configuration leaves the current binding unchanged.
            if (config != null)
            {
                _table.SetDataBinding(config.MicrowaveEquipments);
            }
        }

        internal void EndEdit()
        {
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_firstInitialization)
            {

                _table.Dock = DockStyle.Fill;
                windowsFormsHost.Child = _table;
                _firstInitialization = false;
            }
        }

        public void Dispose()
        {
            if (_table != null)
            {
                _table.Dispose();
                _table = null;
            }
            _table = null;

            // The host is removed from the panel and detached from the table before it is
            // disposed.
            _dockPanel.Children.Remove(windowsFormsHost);
            windowsFormsHost.Child = null;
            windowsFormsHost.Dispose();
        }

        public bool Disposable()
        {
            return true;
        }
    }
}
