using System;
using System.Resources;
using System.Globalization;

namespace LanteNor.Units
{
    /// <summary>
    /// Unité de mesure quelconque.
    /// 
    /// Contient les informations définissant une unité de mesure.
    /// </summary>
    public class DefaultUnitOfMeasurement : BaseUnitOfMeasurement, IUnitOfMeasurement, ICloneable
    {
        /// <summary>
        /// Base value = value × scale + add. Scale 0.01 turns 250 into 2.5. Scale 1 with add 273.15
        /// turns 20 into 293.15.
        /// </summary>
        private double _addFactor;

        #region Construction n°1
        internal DefaultUnitOfMeasurement(string Label)
            : this(Label, null)
        {
        }

        internal DefaultUnitOfMeasurement(string Label, string[] SupLabel)
            : this(Label, SupLabel, 1, 0)
        {
        }

        internal DefaultUnitOfMeasurement(string label, double scaleFactor, double addFactor)
            : this(label, null, scaleFactor, addFactor)
        {
        }

        internal DefaultUnitOfMeasurement(string label, double scaleFactor)
            : this(label, null, scaleFactor, 0)
        {
        }


        internal DefaultUnitOfMeasurement(string label, double scaleFactor, bool isInternational)
            : this(label, null, scaleFactor, 0, isInternational, null)
        {
        }

        internal DefaultUnitOfMeasurement(string label, string[] supLabels, double scaleFactor, double addFactor)
            : this(label, supLabels, scaleFactor, addFactor, true, null)
        {
        }
        /// <summary>
        /// A zero scale makes every base-to-unit conversion infinite or NaN, so TryConvertToUnit
        /// returns false.
        /// </summary>
        private double _scaleFactor = 1;

        #endregion Construction

        #region Construction n°2

        internal DefaultUnitOfMeasurement(string label, string[] supLabels, double scaleFactor, double addFactor, bool isInternational, IUnitGlobalizer globalizer)
            : base(label, supLabels, isInternational, globalizer)
        {
            this._addFactor = addFactor;

            this._scaleFactor = scaleFactor;
        }

        internal DefaultUnitOfMeasurement(string label, string[] supLabel, double scaleFactor)
            : this(label, supLabel, scaleFactor, 0)
        {
        }

        internal DefaultUnitOfMeasurement(string label, string[] supLabel, double scaleFactor, bool isInternational)
            : this(label, supLabel, scaleFactor, 0, isInternational, null)
        {
        }

        internal DefaultUnitOfMeasurement(string label, string[] supLabel, double scaleFactor, bool isInternational, IUnitGlobalizer globalizer)
            : this(label, supLabel, scaleFactor, 0, isInternational, globalizer)
        {
        }

        #endregion  Construction

        #region Convert

        public static bool Convert(ref double value, IUnitOfMeasurement from, IUnitOfMeasurement to)
        {
            // Goes through the base unit. On false, value may already hold the altered
            // intermediate result.
            if (!from.TryConvertToBaseUnit(ref value))
                return false;

            if (!to.TryConvertToUnit(ref value))
                return false;

            return true;
        }

        #endregion Convert

        // явная реализация
        #region IUnitOfMeasurementpartie 2

        #region TryConvertToBaseUnit(ref double valueInActiveUnit)
        bool IUnitOfMeasurement.TryConvertToBaseUnit(ref double valueInActiveUnit)
        {
            // Multiply first, then add. TryConvertToUnit undoes these steps in the reverse order.
            valueInActiveUnit = valueInActiveUnit * this._scaleFactor;
            valueInActiveUnit = valueInActiveUnit + this._addFactor;

            // A NaN or infinite result is reported as failure, but it is still written back to the
            // ref argument.
            if (Double.IsNaN(valueInActiveUnit) || Double.IsInfinity(valueInActiveUnit))
                return false;

            return true;
        }
        #endregion TryConvertToBaseUnit(ref double valueInActiveUnit)

        #region ConvertToBaseUnit(double valueInActiveUnit)
        double IUnitOfMeasurement.ConvertToBaseUnit(double valueInActiveUnit)
        {
            double result = valueInActiveUnit;

            // The success flag is ignored, so NaN or infinity is returned as is.
            this.GetInterface().TryConvertToBaseUnit(ref result);

            return result;
        }
        #endregion ConvertToBaseUnit(double valueInActiveUnit)

        #region TryConvertToUnit(ref double valueInBaseUnit)
        bool IUnitOfMeasurement.TryConvertToUnit(ref double valueInBaseUnit)
        {
            // Reverse of TryConvertToBaseUnit: 293.15 − 273.15 = 20, then 20 / 1 = 20.
            valueInBaseUnit = valueInBaseUnit - this._addFactor;

            valueInBaseUnit = valueInBaseUnit / this._scaleFactor;

            if (Double.IsInfinity(valueInBaseUnit) || Double.IsNaN(valueInBaseUnit))
                return false;

            return true;
        }
        #endregion TryConvertToUnit(ref double valueInBaseUnit)

        #region ConvertToUnit(double valueInBaseUnit)
        double IUnitOfMeasurement.ConvertToUnit(double valueInBaseUnit)
        {
            double result = valueInBaseUnit;

            this.GetInterface().TryConvertToUnit(ref result);

            return result;
        }
        #endregion ConvertToUnit(double valueInBaseUnit)

        #region IsBaseUnit
        bool IUnitOfMeasurement.IsBaseUnit
        {
            // Exact comparison. Only a scale of exactly 1 and an offset of exactly 0 count.
            get { return (this._addFactor == 0 && this._scaleFactor == 1); }
        }
        #endregion IsBaseUnit

        #endregion IUnitOfMeasurement

        // Autres méthodes 
        #region Other methods

        #region Format
        /// <summary>
        /// Convertir un nombre au format de la collection d'unités.  La valeur fournie est attendue en unité de base.
        /// </summary>
        /// <param name="valueInBaseUnit">Valeur à convertir</param>
        /// <param name="precision">Precision</param>
        /// <param name="symbol">Affichage du symbole d'unité</param>
        /// <returns>Chaîne formatée.</returns>
        public string Format(double valueInBaseUnit, int precision, bool symbol)
        {
            double valueInActiveUnit = this.GetInterface().ConvertToUnit(valueInBaseUnit);

            // GetStringPrecision starts with a literal 1, which the next line turns into a 0
            // placeholder. Precision 2 gives "1.00", then "0.00", so 3.14159 prints as "3.14";
            // precision -2 gives ".00", so 0.55 prints as ".55". The "." in the pattern prints the
            // current culture's separator.
            string style = GetStringPrecision(precision, CultureInfo.InvariantCulture);
            style = style.Replace("1", "0"); // чтобы всегда отображалось число справа и слева в ед. измерения

            if (symbol == true)
            {
                string data = valueInActiveUnit.ToString(style) + " " + this.DefaultSymbol;

                return data;
            }
            else
            {
                return valueInActiveUnit.ToString(style);
            }
        }
        #endregion Format

        #region TryParseInBaseUnit
        /// <summary>
        /// R&eacute;cup&eacute;rer la valeur  d'une chaine, dans l'unit&#233; de base correspondante.
        /// </summary>
        /// <param name="str">Chaine &agrave; convertir.</param>
        /// <param name="resultInBaseUnit">Valeur retourn&#233;e.</param>
        /// <returns>Return false if conversion didn't take place</returns>
        public bool TryParseInBaseUnit(string str, out double resultInBaseUnit)
        {
            // The out value is assigned before any return.
            resultInBaseUnit = Double.NaN;
            if (string.IsNullOrEmpty(str))
            {
                resultInBaseUnit = Double.NaN;
                return false;
            }
            // если записали с указанием конкретных едениц, убираем их - должны сработать слова вроде 10 m = 10 mm

            int ind = str.LastIndexOf(this.DefaultSymbol);
            if (ind != -1)
            {
                // Only the last occurrence of DefaultSymbol is removed. Other entries of
                // AllSymbols are not stripped here.
                str = str.Remove(ind, this.DefaultSymbol.Length);
            }

            bool looksokay = false;
            // The current culture is tried first, and the invariant culture only if that fails.
            looksokay = Double.TryParse(str, out resultInBaseUnit);
            if (!looksokay)
            {
                // Делаем вторую попытку отформатировать строку, используя инвариантные разделители
                // результат может получится не вполне корректный, для строк: 1.43
                // хотя символ "." является разделителем дробной части в текущем CurrentCulture
                looksokay = Double.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out resultInBaseUnit);
            }
            if (looksokay)
            {
                // Until this call the parsed number is taken as being in this unit. After it, the
                // value is in base unit.
                if (this.GetInterface().TryConvertToBaseUnit(ref resultInBaseUnit))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion TryParseInBaseUnit

        /// <summary>
        /// Return the number format string for the given precision.
        /// </summary>
        /// <param name="precision">Number of decimals</param>
        /// <param name="culture">Culture giving the decimal separator</param>
        /// <returns>Formated string.</returns>
        public string GetStringPrecision(int precision, CultureInfo culture)
        {
            // Starts with a literal 1. Precision 0 gives "1" with no separator. Precision 3 gives
            // "1.000" in the invariant culture, and precision -2 gives ".00" (no leading digit).
            string numformat = precision < 0 ? "" : "1";

            if (precision != 0)
            {
                numformat += culture.NumberFormat.NumberDecimalSeparator;
            }

            // A negative precision adds as many zeros as its absolute value.
            for (byte i = 0; i < Math.Abs(precision); i++)
            {
                numformat += "0";
            }
            return numformat;
        }

        #region ICloneable Members

        /// <summary>
		/// Cloner une unit&#233; de mesure pour en obtenir une copie profonde.
		/// </summary>
		/// <returns>Unit&#233; de mesure copi&#233;e.</returns>
		public object Clone()
		{
			// The label array and globalizer are passed by reference, so the copy shares them.
			return new DefaultUnitOfMeasurement(this._name, this._allLabels, this._scaleFactor, this._addFactor, this.IsInternationalSystem, this.Globalizer);
		}

		#endregion

        /// <summary>
        /// Lets this class call its own explicitly implemented interface members.
        /// </summary>
        private IUnitOfMeasurement GetInterface()
        {
            return this;
        }

        #endregion Other methods

    }
}
