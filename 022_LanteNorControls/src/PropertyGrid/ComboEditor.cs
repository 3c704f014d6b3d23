/*
 * Property-grid editors for the Xceed WPF toolkit. ComboEditor shows a combo box when
 * ItemsSourceEditor supplies values for the property, and falls back to a text box otherwise.
 * ItemsSourceEditor finds those values in a static registry of item sources, keyed by a substring
 * of the property's binding path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xceed.Wpf.Toolkit.PropertyGrid.Editors;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit.PropertyGrid;
using System.Collections;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.PropertyGrid
{
    public class ComboEditor : ITypeEditor
    {
        public FrameworkElement ResolveEditor(PropertyItem propertyItem)
        {
            var cb = new ItemsSourceEditor();
            var comboBox = ((TypeEditor<ComboBox>)cb).ResolveEditor(propertyItem);
            if (comboBox.Items.Count > 0)
            {
                // Selects the item whose text matches the current value's text, ignoring case.
                comboBox.SelectedItem = comboBox.Items.Cast<object>().FirstOrDefault(x => string.Equals(propertyItem.Value.IfNotNull(y => y.ToString()), x.ToString(), StringComparison.InvariantCultureIgnoreCase));
                return comboBox;
            }
            else
            {
                // With no items (no registry key matched, or the source was empty), a text box
                // holding the value's text is used instead.
                var tb = ((TypeEditor<WatermarkTextBox>)new TextBoxEditor()).ResolveEditor(propertyItem) as TextBox;
                tb.Text = propertyItem.Value.IfNotNull(x => x.ToString());
                return tb;
            }
        }
    }

    public class ItemsSourceEditor : ComboBoxEditor, ITypeEditor
    {
        public static Dictionary<string, IItemsSource> ItemsSourceRegistry = new Dictionary<string, IItemsSource>();
        
        protected override IList<object> CreateItemsSource(PropertyItem propertyItem)
        {
            try
            {
                // The first key found inside BindingPath wins, and the dictionary's enumeration
                // order decides between several matching keys. Any exception is swallowed and
                // treated as having no items.
                foreach(string itemKey in ItemsSourceRegistry.Keys)
                {
                    if(propertyItem.BindingPath.Contains(itemKey))
                        return ItemsSourceRegistry[itemKey].GetValues().Select(x => x.Value).ToList();
                }
            }
            catch
            {}
            return null;
        }
    }
}
