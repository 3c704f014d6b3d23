// Stand-in for the Xceed WPF Toolkit (not served by any package registry): only the members
// LanteNor.Controls (022) and the tower generator (025) call. Small working WPF controls, not the
// real library.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit.PropertyGrid")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>A text box (the watermark itself is not drawn).</summary>
    public class WatermarkTextBox : TextBox
    {
    }

    /// <summary>A text box holding a nullable double, shown with FormatString and parsed back when edited.</summary>
    public class DoubleUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double?), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DoubleUpDown)d).ShowValue()));

        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DoubleUpDown)d).ShowValue()));

        private bool _showing;

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        private void ShowValue()
        {
            _showing = true;
            Text = Value.HasValue ? Value.Value.ToString(FormatString, CultureInfo.CurrentCulture) : string.Empty;
            _showing = false;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            double value;
            if (!_showing && double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                SetCurrentValue(ValueProperty, value);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            ShowValue();
        }
    }
}
