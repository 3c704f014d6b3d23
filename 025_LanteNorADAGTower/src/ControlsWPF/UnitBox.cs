using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LanteNor.Units;

namespace LanteNor.ControlsWPF.Units
{
    /// <summary>
    /// Text box of a length: Value is in the base unit; the text shows it in the current unit of
    /// the unit group (Length by default) and a typed text is read back in that unit.
    /// </summary>
    public class UnitBox : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(UnitBox),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((UnitBox)d).ShowValue()));

        public UnitBox()
        {
            UnitGroup = "Length";
            ShowValue();
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>Name of the UnitContainer group the value is shown in.</summary>
        public string UnitGroup { get; set; }

        private void ShowValue()
        {
            UnitCollection units = UnitContainer.Instance.GetUnitGroup(UnitGroup ?? "Length");
            Text = units != null ? units.FormatInCurrentUnit(Value, true) : Value.ToString();
        }

        private void ReadValue()
        {
            UnitCollection units = UnitContainer.Instance.GetUnitGroup(UnitGroup ?? "Length");
            double value;
            if (units != null ? units.ParseStringInBaseUnit(Text, out value) : double.TryParse(Text, out value))
            {
                SetCurrentValue(ValueProperty, value);
            }
            ShowValue();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            ReadValue();
            base.OnLostKeyboardFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                ReadValue();
            }
            base.OnKeyDown(e);
        }
    }
}
