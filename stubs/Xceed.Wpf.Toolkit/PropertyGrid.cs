// Stand-in for the Xceed WPF Toolkit property grid (see Controls.cs): lists the browsable
// properties of SelectedObject, one row each, with the editor its attributes name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using Xceed.Wpf.Toolkit.PropertyGrid.Editors;

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    /// <summary>One property of the selected object (or of an expanded child object).</summary>
    public class PropertyItem : ContentControl, INotifyPropertyChanged
    {
        private readonly List<PropertyItem> _properties = new List<PropertyItem>();

        public PropertyItem(object instance, PropertyDescriptor descriptor, string parentPath)
        {
            Instance = instance;
            PropertyDescriptor = descriptor;
            BindingPath = string.IsNullOrEmpty(parentPath) ? descriptor.Name : parentPath + "." + descriptor.Name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public object Instance { get; private set; }
        public PropertyDescriptor PropertyDescriptor { get; private set; }
        public string BindingPath { get; private set; }
        public string DisplayName { get { return PropertyDescriptor.DisplayName; } }
        public bool IsReadOnly { get { return PropertyDescriptor.IsReadOnly; } }
        public IList<PropertyItem> Properties { get { return _properties; } }
        public bool HasChildProperties { get { return _properties.Count > 0; } }

        public object Value
        {
            get { return PropertyDescriptor.GetValue(Instance); }
            set
            {
                PropertyDescriptor.SetValue(Instance, value);
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }

    public class PropertyGrid : ContentControl
    {
        public static readonly DependencyProperty SelectedObjectProperty = DependencyProperty.Register("SelectedObject", typeof(object), typeof(PropertyGrid),
            new FrameworkPropertyMetadata(null, (d, e) => ((PropertyGrid)d).Build()));

        public static readonly RoutedEvent SelectedPropertyItemChangedEvent = EventManager.RegisterRoutedEvent("SelectedPropertyItemChanged",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PropertyGrid));

        private readonly Grid _rows = new Grid();
        private PropertyItem _selected;

        public PropertyGrid()
        {
            _rows.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _rows.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            Content = new ScrollViewer { Content = _rows, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        public object SelectedObject
        {
            get { return GetValue(SelectedObjectProperty); }
            set { SetValue(SelectedObjectProperty, value); }
        }

        public PropertyItem SelectedPropertyItem
        {
            get { return _selected; }
            set
            {
                if (_selected == value)
                    return;
                _selected = value;
                RaiseEvent(new RoutedEventArgs(SelectedPropertyItemChangedEvent, this));
            }
        }

        public event RoutedEventHandler SelectedPropertyItemChanged
        {
            add { AddHandler(SelectedPropertyItemChangedEvent, value); }
            remove { RemoveHandler(SelectedPropertyItemChangedEvent, value); }
        }

        private void Build()
        {
            _rows.Children.Clear();
            _rows.RowDefinitions.Clear();
            _selected = null;
            if (SelectedObject != null)
                AddProperties(SelectedObject, string.Empty, 0);
        }

        /// <summary>Adds a row per browsable property, children of expandable objects beneath their parent.</summary>
        private List<PropertyItem> AddProperties(object instance, string parentPath, int level)
        {
            var items = new List<PropertyItem>();
            // Categories are ignored here: every browsable property goes into one flat list
            // ordered by PropertyOrder, with those lacking one last in their descriptor order,
            // whereas the Xceed grid groups properties under their Category by default.
            var descriptors = TypeDescriptor.GetProperties(instance).Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable)
                .OrderBy(p => p.Attributes.OfType<PropertyOrderAttribute>().Select(a => a.Order).DefaultIfEmpty(int.MaxValue).First());
            foreach (PropertyDescriptor descriptor in descriptors)
            {
                var item = new PropertyItem(instance, descriptor, parentPath);
                items.Add(item);
                int row = _rows.RowDefinitions.Count;
                _rows.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var label = new TextBlock { Text = item.DisplayName, ToolTip = descriptor.Description, Margin = new Thickness(4 + 12 * level, 2, 4, 2) };
                Grid.SetRow(label, row);
                _rows.Children.Add(label);

                item.Content = ResolveEditor(item);
                item.IsEnabled = item.IsEnabled && !(item.IsReadOnly && item.Content is TextBox);
                item.GotKeyboardFocus += (s, e) => SelectedPropertyItem = item;
                item.PreviewMouseDown += (s, e) => SelectedPropertyItem = item;
                label.MouseDown += (s, e) => SelectedPropertyItem = item;
                Grid.SetRow(item, row);
                Grid.SetColumn(item, 1);
                _rows.Children.Add(item);

                object value = item.Value;
                // Children of an expandable property with a non-null value are always laid out at
                // once as indented rows beneath it; the Xceed grid instead shows them under an
                // expander that the user opens.
                if (value != null && descriptor.Attributes.OfType<ExpandableObjectAttribute>().Any())
                    foreach (PropertyItem child in AddProperties(value, item.BindingPath, level + 1))
                        item.Properties.Add(child);
            }
            return items;
        }

        private static FrameworkElement ResolveEditor(PropertyItem item)
        {
            PropertyDescriptor descriptor = item.PropertyDescriptor;
            foreach (EditorAttribute attribute in descriptor.Attributes.OfType<EditorAttribute>())
            {
                Type type = Type.GetType(attribute.EditorTypeName);
                if (type != null && typeof(ITypeEditor).IsAssignableFrom(type))
                    return ((ITypeEditor)Activator.CreateInstance(type)).ResolveEditor(item);
            }

            ItemsSourceAttribute itemsSource = descriptor.Attributes.OfType<ItemsSourceAttribute>().FirstOrDefault();
            if (itemsSource != null)
                return new ItemsSourceAttributeEditor((IItemsSource)Activator.CreateInstance(itemsSource.Type)).ResolveEditor(item);

            if (descriptor.PropertyType == typeof(bool) || descriptor.PropertyType == typeof(bool?))
                return new CheckBoxEditor().ResolveEditor(item);
            if (descriptor.PropertyType.IsEnum)
                return new EnumComboBoxEditor().ResolveEditor(item);
            // Every other type, numbers and dates included, gets a plain text box bound to Value
            // through its Text; the Xceed grid picks dedicated editors, such as numeric up-down
            // controls, for these types.
            return new TextBoxEditor().ResolveEditor(item);
        }
    }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid.Editors
{
    public interface ITypeEditor
    {
        FrameworkElement ResolveEditor(PropertyItem propertyItem);
    }

    /// <summary>Creates a T and binds its value property to the property item's Value.</summary>
    public abstract class TypeEditor<T> : ITypeEditor where T : FrameworkElement, new()
    {
        protected T Editor { get; set; }
        protected DependencyProperty ValueProperty { get; set; }

        public virtual T ResolveEditor(PropertyItem propertyItem)
        {
            Editor = new T();
            SetValueDependencyProperty();
            SetControlProperties(propertyItem);
            var binding = new Binding("Value")
            {
                Source = propertyItem,
                Mode = propertyItem.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.LostFocus
            };
            BindingOperations.SetBinding(Editor, ValueProperty, binding);
            return Editor;
        }

        FrameworkElement ITypeEditor.ResolveEditor(PropertyItem propertyItem)
        {
            return ResolveEditor(propertyItem);
        }

        protected abstract void SetValueDependencyProperty();

        protected virtual void SetControlProperties(PropertyItem propertyItem)
        {
        }
    }

    public class TextBoxEditor : TypeEditor<WatermarkTextBox>
    {
        protected override void SetValueDependencyProperty()
        {
            ValueProperty = TextBox.TextProperty;
        }

        protected override void SetControlProperties(PropertyItem propertyItem)
        {
            Editor.IsReadOnly = propertyItem.IsReadOnly;
        }
    }

    public class CheckBoxEditor : TypeEditor<CheckBox>
    {
        protected override void SetValueDependencyProperty()
        {
            ValueProperty = System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty;
        }
    }

    /// <summary>A combo box whose items come from CreateItemsSource; the selected item is the value.</summary>
    public class ComboBoxEditor : TypeEditor<ComboBox>
    {
        protected override void SetValueDependencyProperty()
        {
            ValueProperty = System.Windows.Controls.Primitives.Selector.SelectedItemProperty;
        }

        /// <summary>The items are added before the value is bound, so the current value is selected.</summary>
        protected override void SetControlProperties(PropertyItem propertyItem)
        {
            IList<object> items = CreateItemsSource(propertyItem);
            if (items != null)
                foreach (object item in items)
                    Editor.Items.Add(item);
        }

        protected virtual IList<object> CreateItemsSource(PropertyItem propertyItem)
        {
            return null;
        }
    }

    public class EnumComboBoxEditor : ComboBoxEditor
    {
        protected override IList<object> CreateItemsSource(PropertyItem propertyItem)
        {
            return Enum.GetValues(propertyItem.PropertyDescriptor.PropertyType).Cast<object>().ToList();
        }
    }

    internal class ItemsSourceAttributeEditor : ComboBoxEditor
    {
        private readonly IItemsSource _source;

        public ItemsSourceAttributeEditor(IItemsSource source)
        {
            _source = source;
        }

        protected override void SetValueDependencyProperty()
        {
            ValueProperty = System.Windows.Controls.Primitives.Selector.SelectedValueProperty;
        }

        protected override void SetControlProperties(PropertyItem propertyItem)
        {
            Editor.SelectedValuePath = "Value";
            Editor.DisplayMemberPath = "DisplayName";
            base.SetControlProperties(propertyItem);
        }

        protected override IList<object> CreateItemsSource(PropertyItem propertyItem)
        {
            return _source.GetValues().Cast<object>().ToList();
        }
    }
}
