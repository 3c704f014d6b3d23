/*
 * A WPF binding converter that turns a command into a visibility value, so controls bound to a
 * command are hidden when there is nothing to run.
 */
namespace LanteNor.Controls {
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;

    [ValueConversion(typeof(ICommand), typeof(Visibility))]
    internal class CommandVisibilityConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            if (value == null) {
                return Visibility.Collapsed;
            }
            // Compared by Equals, so a command compared equal to NotACommand collapses the control
            // as null does.
            if (value.Equals(ApplicationCommands.NotACommand)) {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
}
