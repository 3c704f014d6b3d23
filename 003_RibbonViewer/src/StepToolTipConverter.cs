/*
 * Multi-binding converter that picks the text of a step's tooltip. The step's title is shown only
 * when the third value is true; a false, null or non-bool third value shows the reason it is
 * disabled instead.
 */
using System;
using System.Windows.Data;

namespace RibbonViewer
{
    public class StepToolTipConverter : IMultiValueConverter
    {
        #region IMultiValueConverter メンバ

        /// <summary>
        /// Expects at least three values, in the order title, disabling text, enabled flag. Fewer
        /// values throw an index exception. Either string being null or not a string yields
        /// string.Empty rather than null.
        /// </summary>
        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var title = value[0] as string;
            var disablingInformation = value[1] as string;
            var isEnabled = value[2] as bool?;

            if (isEnabled != null && (bool)isEnabled)
            {
                return (title == null) ? string.Empty : title;
            }
            else
            {
                return (disablingInformation == null) ? string.Empty : disablingInformation;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
