using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanteNor.Controls.Chiffrier;

namespace LanteNor.Controls
{
    /// <summary>
    /// Permet l'affichage du formatage d'une case avec un convertisseur
    /// </summary>
    /// <remarks>https://devnet.kentico.com/articles/customizing-datagridview-cells</remarks>
    class CDEditBoxUniteCell : DataGridViewTextBoxCell
    {
        private string _defaultNullString;

        /// <summary>
        /// The converter is built lazily on the first parse or format, once the cell has an owning
        /// column.
        /// </summary>
        internal CDEditBoxUniteCell()
        {
           Converter = null;
        }

        /// <summary>
        /// Obtient ou définit la représentation de la valeur null dans le converstissuer daffichage dans le control
        /// </summary>
        internal string DefaultNullRepresentation
        {
            get { return _defaultNullString; }
            set
            {
                // Any change drops the converter, so the next format or parse rebuilds it with the
                // new null text. When no text has been set yet, the value is always taken.
                if (_defaultNullString == null || _defaultNullString.CompareTo(value) != 0)
                {
                    _defaultNullString = value;
                    Converter = null;
                }

            }
        }


        /// <summary>
        /// Obtient ou définit le convertisseur du control ;
        /// </summary>
        DgvUnitConverter Converter { get; set; }

        /// <summary>
        /// Obtient ou définit la valeur précédente de a case;
        /// </summary>
        double? OldValue { get; set; }

        /// <summary>
        /// Convertit la représentation affichée de la valeur d'une cellule sous sa forme exacte en mémoire.
        /// </summary>
        /// <param name="formattedValue">La représentation affichée de la valeur de la cellule.</param>
        /// <param name="cellStyle">Le System.Windows.Forms.DataGridViewCellStyle de la cellule.</param>
        /// <param name="formattedValueTypeConverter">Un System.ComponentModel.TypeConverter pour le type de mise en œuvre representatif de la valeur de la cellule.</param>
        /// <param name="valueTypeConverter">Un System.ComponentModel.TypeConverter pour le type valeur de la cellule.</param>
        /// <returns>La représentation sous sa forme exacte en mémoire de la valeur de l'objet formaté</returns>
        public override object ParseFormattedValue(object formattedValue,
            DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter,
            TypeConverter valueTypeConverter)
        {
            if (Converter == null)
                CreateConverter();

            try
            {
                // Both converters are replaced by the unit converter, so the text is read in the
                // column's current unit.
                object result = base.ParseFormattedValue(formattedValue, cellStyle, Converter, Converter);
                CDEditBoxUniteColumn col = this.OwningColumn as CDEditBoxUniteColumn;

                // An in-range value becomes the fallback for later invalid entries.
                if (col.CheckMinMax((double)result))
                {
                    OldValue = (double)result;
                    return result;
                }

                MessageBox.Show(col.GetBoundaryText());

                // When out of range, the last accepted value is kept. The column's valid value is
                // used instead when there is none or it no longer fits the bounds.
                if (!OldValue.HasValue || !col.CheckMinMax(OldValue.Value))
                    OldValue = col.GetValidValue();
            }
            catch (Exception)
            {
                // Unparsable text returns the last accepted value, which may be null.
                MessageBox.Show(SpreadSheetRes.ERR_FORMAT);
            }

            return OldValue;
        }


        /// <summary>
        /// Affiche la valeur dans la case de la grille;
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        /// <param name="cellStyle"></param>
        /// <param name="valueTypeConverter"></param>
        /// <param name="formattedValueTypeConverter"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override object GetFormattedValue(object value, int rowIndex,ref DataGridViewCellStyle cellStyle,
           TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (Converter == null)
                CreateConverter();

            // Non-double values and the column's null marker are formatted as null, so the
            // converter shows its null representation.
            if (!(value is double) || (OwningColumn is CDEditBoxUniteColumn && (OwningColumn as CDEditBoxUniteColumn).IsNullValue((double)value)))
                value = null;

            return base.GetFormattedValue(value, rowIndex, ref cellStyle, Converter, Converter, context);
        }

        /// <summary>
        /// Only the null text is copied. The clone builds its own converter and starts without a
        /// previous value.
        /// </summary>
        public override object Clone()
        {
            CDEditBoxUniteCell cell = new CDEditBoxUniteCell();
            cell._defaultNullString = _defaultNullString;
            return cell;
        }

        private void CreateConverter()
        {
            CDEditBoxUniteColumn col = this.OwningColumn as CDEditBoxUniteColumn;
            // Without a unit group description, Converter stays null and is retried on every parse
            // and format.
            if (col != null && col.GroupeUnites != null && !string.IsNullOrEmpty(col.GroupeUnites.Description))
            {
                Converter = new DgvUnitConverter(col.GroupeUnites.Description, this.ValueType);
                if (!string.IsNullOrEmpty(_defaultNullString))
                    Converter.DefaultNullRepresentation = _defaultNullString;
            }
        }
    }
}
