/*
 * Validates a step value typed in a settings field, accepting it only when it is a decimal number
 * greater than 0.01. It checks the text's shape with a regular expression first, then parses it
 * and tests the range.
 */
using System.Diagnostics.Contracts;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// A <see cref="T:System.Windows.Controls.ValidationRule"/> applied to <see cref="T:LanteNor.ADAGPontLance.GUI.Settings.SettingsPage"/>.
    /// </summary>
    public class MeterPasValidation : ValidationRule
    {
        /// <summary>
        /// Digits, optionally followed by groups of '.' or ',' and more digits; "1.2.3" passes this
        /// pattern even though it is not one number.
        /// </summary>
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
            if ((value == null) || (!_regexMeter.Match(value.ToString()).Success))
            {
                return new ValidationResult(false, "Value must be in meters");
            }
            double parsed;
            // TryParse uses the current culture rather than the culture argument, so text the
            // pattern accepted can still be rejected here.
            if (!double.TryParse(value.ToString(), out parsed))
            {
                return new ValidationResult(false, "Value must be in meters");
            }
            // The bound is exclusive: 0.02 passes, while 0.01 and 0 fail with the "positive"
            // message.
            if (parsed > 0.01)
            {
                return new ValidationResult(true, null);
            }
            else
            {
                return new ValidationResult(false, "Value must be positive");
            }
        }

        #endregion Methods 
    }
}
