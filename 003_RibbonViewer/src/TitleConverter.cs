/*
 * Multi-binding converter that builds a window title from a base name, an optional document name
 * and a dirty flag. For example, ("Viewer", "a.xls", true) gives "Viewer - a.xls*".
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Data;

namespace RibbonViewer
{
    class TitleConverter : IMultiValueConverter
    {
        #region IMultiValueConverter メンバ

        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null first value throws here. With an empty second value and a false flag,
            // "Viewer" becomes "Viewer " with a trailing space.
            var sb = new StringBuilder(value[0].ToString()).Append(' ');

            if (!string.IsNullOrEmpty(value[1] as string))
            {
                sb.Append("- ").Append(value[1].ToString());
            }

            var isdirty = value[2] as bool?;

            if (isdirty != null && isdirty.Value)
            {
                sb.Append('*');
            }

            return sb.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
