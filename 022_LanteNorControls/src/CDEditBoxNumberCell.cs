/*
 * A grid text cell whose value is an unsigned 32-bit integer. Both formatting and parsing go
 * through a UInt32Converter that is created on first use. Each parsed value is checked against the
 * owning column's bounds. The last accepted value is kept, and a rejected entry returns it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.Controls
{
    class CDEditBoxNumberCell : DataGridViewTextBoxCell
    {
        string _defaultNullString = "";

        internal CDEditBoxNumberCell() { }

        internal string DefaultNullRepresentation
        {
            get { return _defaultNullString; }
            set
            {
                if ((_defaultNullString == null) || (_defaultNullString.CompareTo(value) != 0))
                {
                    _defaultNullString = value;
                }
            }
        }

        /// <summary>
        /// Last value that passed the range check; null until one has.
        /// </summary>
        private uint? OldValue { get; set; }
        private BaseNumberConverter Converter { get; set; }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // Created lazily and shared with GetFormattedValue. It replaces the converters the
            // grid passes in.
            if (Converter == null)
                Converter = new UInt32Converter();

            try
            {
                object res = base.ParseFormattedValue(formattedValue, cellStyle, Converter, Converter);

                CDEditBoxNumberColumn column = this.OwningColumn as CDEditBoxNumberColumn;
                // An out-of-range value falls through to return OldValue with no message. For
                // example, with an inclusive maximum of 10, typing 12 brings back the previous
                // value.
                if (column.CheckMinMax((uint)res))
                {                   
                    OldValue = (uint?)res;
                    return res;
                }
            }
            catch (Exception)
            {
                // Parse failures, such as "abc" or "-1", show the format error and then also
                // return OldValue.
                MessageBox.Show(SpreadSheetRes.ERR_FORMAT);
            }

            return OldValue;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (Converter == null)
                Converter = new UInt32Converter();
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, Converter, Converter, context);
        }

        public override object Clone()
        {
            // Only the null representation is copied; the clone starts with no OldValue and no
            // Converter.
            CDEditBoxNumberCell cell = new CDEditBoxNumberCell();
            cell._defaultNullString = _defaultNullString;
            return cell;

        }
    }
}
