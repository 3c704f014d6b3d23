using System;
using System.Windows.Data;

namespace RibbonViewer
{
    public class StepToolTipConverter : IMultiValueConverter
    {
        #region IMultiValueConverter メンバ

        /// <summary>
        /// value[2] true selects value[0], otherwise value[1]; a null or non-string result becomes
        /// an empty string.
        /// </summary>
        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var check1 = value[0] as string;
            var check2 = value[1] as string;
            var check3 = value[2] as bool?;

            // A null or non-bool flag falls through to the second text.
            if (check3 != null && (bool)check3)
            {
                return (check1 == null) ? string.Empty : check1;
            }
            else
            {
                return (check2 == null) ? string.Empty : check2;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
