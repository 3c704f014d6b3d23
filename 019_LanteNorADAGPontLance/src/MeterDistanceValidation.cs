using System.Diagnostics.Contracts;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// A <see cref="T:System.Windows.Controls.ValidationRule"/> applied to <see cref="T:LanteNor.ADAGPontLance.GUI.Settings.SettingsPage"/>.
    /// </summary>
    public class MeterDistanceValidation : ValidationRule
    {
        private Regex _regexMeter = new Regex(@"^[0-9]+([\.,][0-9]+)*$");

        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Validates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo culture)
        {
            // Only the textual form is checked; zero is accepted and no numeric parse is done.
            if ((value == null) || (!_regexMeter.Match(value.ToString()).Success))
            {
                return new ValidationResult(false, "Value must be in meters");
            }
                return new ValidationResult(true, null);
        }

        #endregion Methods 
    }
}
