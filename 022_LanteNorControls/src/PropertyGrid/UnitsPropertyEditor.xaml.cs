/*
 * A WPF user control that acts as a property-grid editor for numeric properties with units. Each
 * ResolveEditor call builds a UnitsPropertyEditorVM for the property and makes it the panel's
 * DataContext. The view models are kept in a list and disposed in the finalizer, which detaches
 * their unit-collection handlers. VisibilityConverter maps a bool or nullable bool to Visible or
 * Collapsed.
 */
using System.Windows.Controls;
using Xceed.Wpf.Toolkit.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Editors;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows;
using System;
using LanteNor.Units;

namespace LanteNor.Controls.PropertyGrid
{
    public partial class UnitsPropertyEditor : UserControl, ITypeEditor
    {
        List<IDisposable> _objectToDispose = new List<IDisposable>();
        public UnitsPropertyEditor()
        {
            InitializeComponent();
        }

        ~UnitsPropertyEditor()
        {
            _objectToDispose.ForEach(x => x.Dispose());
            _objectToDispose.Clear();
        }

        public FrameworkElement ResolveEditor(PropertyItem propertyItem)
        {
            UnitsPropertyEditorVM vm = new UnitsPropertyEditorVM(propertyItem);
            // Each call adds another view model, and earlier ones stay in the list until
            // finalization.
            _objectToDispose.Add(vm);
            panel.DataContext = vm;
            return this;
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any selection change in the list closes the precision context menu.
            this.precisionContextMenu.IsOpen = false;
        }
    }

    public class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool visible = false;
            // Null, a null bool? and any non-bool value all give Collapsed.
            if (value is bool)
                visible = (bool)value;
            else if (value is bool?)
            {
                bool? nullableValue = (bool?)value;
                visible = nullableValue.HasValue ? nullableValue.Value : false;
            }
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion is one-way only, so binding back throws.
            throw new NotSupportedException();
        }
    }
}
