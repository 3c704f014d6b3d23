/*
 * Hosts a Windows Forms cable-load table inside a WPF user control and passes the standard,
 * equipment, coordinate-system and configuration data on to it. The table is attached to the host
 * only on the first Loaded event. Both selection events are relayed straight to the table's own
 * events. Dispose unbinds the table's data before disposing the table and then the host.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using LanteNor.BaseClasses.Collections;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Logique d'interaction pour LoadCableTable.xaml
    /// </summary>
    public partial class LoadCableTable : System.Windows.Controls.UserControl, IDisposable
    {
        /// <summary>
        /// Handlers are attached to and removed from the inner table's event, so this control never
        /// raises it itself.
        /// </summary>
        internal event EventHandler<BuilderSelectionArgs> BuilderSelectionChanged
        {  add { _table.BuilderSelectionChanged += value; }  remove { _table.BuilderSelectionChanged -= value; } }
        /// <summary>
        /// Predefined systems that SetUcsItems lists ahead of the caller's ones; it must be
        /// assigned before that call, since it is enumerated without a null check.
        /// </summary>
        public ICollection<UcsDecorator> _systemeLocauxPredefinis;
        private ICollection<UcsDecorator> m_systemeLocaux = new BindingListWithEvents<UcsDecorator>();

        private static NORME_enum m_nNorme;
        internal event Action<ILinearEquipmentDef> CableSelectionChanged
        {  add { _table.CableSelectionChanged += value; }  remove { _table.CableSelectionChanged -= value; } }

        /// <summary>
        /// The field initializer runs before the constructor body, so the table first gets the
        /// static standard left by any earlier instance; the constructor's SetNorme call then
        /// replaces it.
        /// </summary>
        private WFTableCableLoad _table = new WFTableCableLoad(m_nNorme);

        private bool m_bFirstInitialization = true;

        public LoadCableTable(NORME_enum sc_Norme)
        {
            SetNorme(sc_Norme);

            LanteNor.Tower.Properties.Settings.Default.NormeTour = sc_Norme.ToString();
            InitializeComponent();
        }

        internal void SetEquipmentCollection(ICollection<ILinearEquipmentDef> coll)
        {
            _table.SetEquipmentComboItems(coll);
            _table.EquipmentValidating();
            _table.Refresh();
        }

        internal void SetNorme(NORME_enum norme)
        {
            m_nNorme = norme;
            _table.SetNorme(norme);
        }

        internal void SetUcsItems(ICollection<UcsDecorator> items)
        {
            // The list is rebuilt from scratch on each call: predefined systems first, then the
            // given ones, so predefined entries always come first in the table.
            m_systemeLocaux.Clear();

            foreach (UcsDecorator preDef in _systemeLocauxPredefinis)
            {
                m_systemeLocaux.Add(preDef);
            }

            foreach (UcsDecorator userDef in items)
            {
                m_systemeLocaux.Add(userDef);
            }

            _table.SetUcsItems(m_systemeLocaux);
        }

        internal void SetDataBinding(Configuration config)
        {
            if (config != null)
                _table.SetDataBinding(config.LinearEquipements);
        }

        internal void EndEdit()
        {
            _table.EndEdit();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the visual tree; the flag
            // keeps the table from being re-parented each time.
            if (m_bFirstInitialization)
            {
                _table.Dock = System.Windows.Forms.DockStyle.Fill;
                windowsFormsHost.Child = _table;
                m_bFirstInitialization = false;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (_table != null)
            {
                // The data source and combo items are cleared before the table itself is disposed.
                _table.SetDataBinding(null);
                _table.SetEquipmentComboItems(null);
                _table.Dispose();
                _table = null;
            }

            _table = null;
            _dockPanel.Children.Remove(windowsFormsHost);
            windowsFormsHost.Child = null;
            windowsFormsHost.Dispose();
        }

        #endregion

        public bool Disposable()
        {
            // Returns true only when the table's duplicate check on closing returns false.
            if (!_table.FormClosingWithDuplicates())
                return true;

            return false;
        }
    }
}
