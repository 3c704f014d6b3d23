/*
 * Code-behind for a WPF dialog that edits a PGridWindowViewModel in a property grid. It exposes
 * its import, export and reset menu items so the caller can attach handlers to them. OK and Close
 * set DialogResult to true, and Cancel sets it to false. When the view model disallows editing,
 * any selected leaf property is disabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace LanteNor.Controls.PropertyGrid
{
    public partial class PGridWindowWPF : Window
    {
        public PGridWindowWPF()
        {
            InitializeComponent();
        }

        #region Propriétés

        /// <summary>
        /// Hides the base property with a typed view; the cast throws if another type was set
        /// through the base DataContext.
        /// </summary>
        public new PGridWindowViewModel DataContext
        {
            get
            {
                return (PGridWindowViewModel)base.DataContext;
            }
            set
            {
                base.DataContext = value;
            }
        }

        public MenuItem ImportButton
        {
            get
            {
                return _tsmImport;
            }
        }

        public MenuItem ExportButton
        {
            get
            {
                return _tsmExport;
            }
        }

        public MenuItem ResetButton
        {
            get
            {
                return _tsmReset;
            }
        }

        #endregion

        #region Gestion des évènements IHM

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = false;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            DialogResult = true;
        }

        private void _tsmClose_Click(object sender, EventArgs e)
        {
            DialogResult = true;
        }

        private void _propertyGrid_SelectedPropertyItemChanged(object sender, RoutedEventArgs e)
        {
            // Only leaf items are disabled, so expandable nodes can still be opened to view their
            // children.
            if (!DataContext.CanEdit && _propertyGrid.SelectedPropertyItem != null && !_propertyGrid.SelectedPropertyItem.HasChildProperties)
            {
                _propertyGrid.SelectedPropertyItem.IsEnabled = false;
            }
        }
        #endregion
    }
}
