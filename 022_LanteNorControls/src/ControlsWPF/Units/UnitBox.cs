using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using LanteNor.Units;

namespace LanteNor.ControlsWPF.Units
{
    /// <summary>
    /// WPF text box of a length (or any unit group) value: Value is kept in the base unit and shown
    /// in the current unit of the group named by UnitGroup; the text typed is read back in that unit
    /// when the box loses focus.
    /// </summary>
    public class UnitBox : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(double), typeof(UnitBox),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged)
            { DefaultUpdateSourceTrigger = UpdateSourceTrigger.LostFocus });

        public static readonly DependencyProperty UnitGroupProperty = DependencyProperty.Register(
            "UnitGroup", typeof(string), typeof(UnitBox), new PropertyMetadata(UnitContainer.GroupLength, OnValueChanged));

        /// <summary>Value in the base unit.</summary>
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>Name of the unit group in UnitContainer.Instance (Length unless set).</summary>
        public string UnitGroup
        {
            get { return (string)GetValue(UnitGroupProperty); }
            set { SetValue(UnitGroupProperty, value); }
        }

        private UnitCollection Group
        {
            get { return UnitGroup == null ? null : UnitContainer.Instance.GetUnitGroup(UnitGroup); }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UnitBox)d).ShowValue();
        }

        private void ShowValue()
        {
            UnitCollection group = Group;
            Text = group != null ? group.FormatInCurrentUnit(Value, true) : Value.ToString();
        }

        /// <summary>
        /// Text that does not parse leaves Value as it was and shows it again.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            double value;
            UnitCollection group = Group;
            bool ok = group != null ? group.ParseStringInBaseUnit(Text, out value) : double.TryParse(Text, out value);
            if (ok)
                Value = value;
            ShowValue();
            base.OnLostFocus(e);
        }
    }
}
