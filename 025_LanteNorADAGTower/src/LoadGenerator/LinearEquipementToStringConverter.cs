/*
 * Formats a linear equipment definition as multi-line text for one-way WPF bindings. Convert falls
 * back to an empty string for any value that is not an ILinearEquipmentDef and otherwise delegates
 * to EquipementToString, which can also be called directly.
 */
namespace LanteNor.ADAGTower.LoadGenerator
{
    #region Using_directives

    using System;
    using System.Globalization;
    using System.Text;
    using System.Windows.Data;
    using CTC = LanteNor.Tower.ConceptualModel;
    #endregion
    /// <remarks>
    /// <para><u>Historique des versions</u> :</para>
    /// <list type="bullet">
    ///         <item>
    ///             <term> Version 5.7 : </term>
    ///             <description> Création de la classe.  </description>
    ///         </item>
    ///     </list>
    /// </remarks>
    [ValueConversion(typeof(CTC.ILinearEquipmentDef), typeof(string))]
    public class LinearEquipementToStringConverter : IValueConverter
    {
        #region Public_interface

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The "as" cast turns null or a value of another type into null instead of throwing.
            CTC.ILinearEquipmentDef equip = value as CTC.ILinearEquipmentDef;
            if (equip == null)
            {
                return string.Empty;
            }
            return EquipementToString(equip);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported; a binding that pushes a value back fails here.
            throw new NotSupportedException();
        }
        #endregion

        #region Public methods

        public static string EquipementToString(CTC.ILinearEquipmentDef equip)
        {
            // Builds four "label = value" lines (model, cable type, linear weight, id), each
            // ending with a line break, so the result ends with a newline.
            return new StringBuilder()
                .Append(ImportReportDialogRes.EQUIPMENT_MODEL_TEXT)
                .Append(" = ").Append(equip.Type)
                .AppendLine()
                .Append(ImportReportDialogRes.EQUIPMENT_TYPE_TEXT)
                .Append(" = ").Append(CTC.CABLE_TYPE.ToString(equip.CableType))
                .AppendLine()
                .Append(ImportReportDialogRes.EQUIPMENT_LINEAR_WEIGHT_TEXT)
                .Append(" = ").Append(equip.LinearWeight)
                .AppendLine()
                .Append(ImportReportDialogRes.EQUIPMENT_ID)
                .Append(" = ").Append((object)equip.Id)
                .AppendLine()
                .ToString();
        }
        #endregion
    }
}
