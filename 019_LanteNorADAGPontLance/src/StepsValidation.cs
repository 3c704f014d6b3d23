using System.Diagnostics.Contracts;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// A <see cref="T:System.Windows.Controls.ValidationRule"/> applied to <see cref="T:LanteNor.ADAGPontLance.GUI.Settings.SettingsPage"/>.
    /// </summary>
    public class StepsValidation : ValidationRule
    {
        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Validates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        private Regex _regexSteps = new Regex(@"^[0-9]+$");
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo culture)
        {
            // Only plain digits pass, so signs, decimals and separators are rejected before
            // parsing.
            if ((value == null) || (!_regexSteps.Match(value.ToString()).Success))
            {
                return new ValidationResult(false, "Must be a number");
            }
            // The pattern guarantees digits, so the parse only separates zero ("0", "000") from
            // positive counts.
            if (double.Parse(value.ToString()) > 0)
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
