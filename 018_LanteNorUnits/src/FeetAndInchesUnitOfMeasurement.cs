/*
 * Converts, formats and parses lengths written in feet and inches, with meters as the base value.
 * The numeric conversions treat a value in this unit as decimal feet and scale it by the foot
 * factor. Format splits a meter value into whole feet, whole inches and a power-of-two fraction of
 * an inch, carries any overflow upward and reduces the fraction. TryParseInBaseUnit tries a fixed
 * sequence of regex-based parsers. Each parser reads integer parts and passes them to
 * ConvertToMeter, which spreads the sign of the leading part onto the rest. The class keeps no
 * state of its own, so Clone just builds a new instance.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace LanteNor.Units
{
    /// <summary>
    /// For managing Feet and Inches.
    /// </summary>
    internal class FeetAndInchesUnitOfMeasurement : BaseUnitOfMeasurement, IUnitOfMeasurement, ICloneable
    {
        /// <summary>
        /// Meters per foot. The conversion methods use only this factor, so a numeric value in this
        /// unit is decimal feet; e.g. 10 becomes 3.048 m.
        /// </summary>
        private const double _footFactor = 0.3048;
        /// <summary>
        /// Meters per inch; it sets Format's rounding grid and the inch term in ConvertToMeter.
        /// </summary>
        private const double _inchFactor = 0.0254;

        /// <summary>
        /// Init the new instance of the class <see cref="FeetAndInchesUnitOfMeasurement"/>.
        /// </summary>
        internal FeetAndInchesUnitOfMeasurement()
            : base("FeetAndInches", null, false, null)
        {
        }

        /// <summary>
        /// Verify if the unit is the base unit.
        /// </summary>
        public bool IsBaseUnit
        {
            // Meters, not this unit, are the base that values are exchanged in.
            get { return false; }
        }

        public double ConvertToUnit(double value)
        {
            var resultValue = value;
            // The success flag is discarded, so on NaN or infinite input the non-finite result is
            // returned as is.
            TryConvertToUnit(ref resultValue);
            return resultValue;
        }

        public double ConvertToBaseUnit(double valueInActiveUnit)
        {
            var resultValue = valueInActiveUnit;
            TryConvertToBaseUnit(ref resultValue);
            return resultValue;
        }

        /// <summary>
        /// Try convert to the base unit.
        /// </summary>
        /// <param name="value">The value to convert to the base unit, meter.</param>
        /// <returns>True if the convert was successfuly.</returns>
        public bool TryConvertToBaseUnit(ref double value)
        {
            // Scaling happens before the check, so value is changed even when false is returned;
            // e.g. 2 ft becomes 0.6096.
            value *= _footFactor;
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                return false;
            }

            return true;
        }

        ///<summary>
        /// Try convert to the meter.
        /// </summary>
        /// <param name="value">The value to convert to this unit from meters.</param>
        /// <returns>True if the convert was successfuly.</returns>
        public bool TryConvertToUnit(ref double value)
        {
            // Dividing by a nonzero constant only yields NaN or infinity when the input already is
            // one; e.g. 0.9144 m becomes 3 ft.
            value /= _footFactor;
            if (double.IsInfinity(value) || double.IsNaN(value))
            {
                return false;
            }

            return true;
        }

        public string Format(double valueInBaseUnit, int precision, bool symbol)
        {
            //Get sign - if negative
            string str = "";
            // The sign is peeled off so that every later truncation and modulo works on a
            // non-negative value; it is put back in front of the final text.
            if (valueInBaseUnit < 0)
            {
                str = "-";
                valueInBaseUnit = Math.Abs(valueInBaseUnit);
            }

            //Decimal to inch with precision
            int dec = precision > 0 ? (int)(Math.Pow(2, precision)) : 1;
            // One grid step is 1/dec inch, expressed in meters. With precision 4, dec is 16 and a
            // step is 0.0015875 m. A precision of 0 or below rounds to whole inches.
            var units = _inchFactor / dec;


            // Snapping to the grid first keeps the later parts consistent; e.g. 1.0 m is 629.92
            // steps, which rounds to 630 and gives 1.000125 m.
            valueInBaseUnit = Math.Round(valueInBaseUnit / units, 0) * units;

            //Feet to inches
            int intFeet = (int)(valueInBaseUnit / _footFactor);
            // Continuing the example: 1.000125 / 0.3048 truncates to 3 ft, leaving 0.085725 m.
            valueInBaseUnit = valueInBaseUnit - (intFeet * _footFactor);

            //Inch to decimal
            int intInch = (int)(valueInBaseUnit / _inchFactor);
            // 0.085725 / 0.0254 truncates to 3 in, leaving 0.009525 m, which is 6 sixteenths.
            valueInBaseUnit = valueInBaseUnit - (intInch * _inchFactor);

            int intDecimalPart = (int)Math.Round(valueInBaseUnit / units, 0);


            // Floating error can make the remainder round to a full dec steps, e.g. 16/16; that
            // carries one inch and leaves zero.
            if (intDecimalPart / dec >= 1) //12/16 for example
            {
                intInch += intDecimalPart / dec;
                intDecimalPart %= dec;
            }

            // In the same way, a carry can push the inches to 12, which becomes one more foot.
            if (intInch > 11)
            {
                intFeet += intInch / 12;
                intInch = intInch % 12;
            }

            //Simplify fracion
            if (intDecimalPart > 0)
            {
                // Halving while even reduces the fraction, so 6/16 becomes 3/8; the dec != 1 guard
                // stops the loop at whole inches.
                while (dec != 1 && intDecimalPart % 2 == 0)
                {
                    intDecimalPart = intDecimalPart / 2;
                    dec = dec / 2;
                }
            }

            //Creating display text
            if (dec != 1 && intDecimalPart > 0)
            {
                // The worked example ends as 3'-3 3/8".
                return str + intFeet + "'-" + intInch + " " + intDecimalPart + "/" + dec + "\"";
            }

            // Reached when no fraction remains or precision is 0; e.g. 0.3048 m gives 1'-0".
            return str + intFeet + "'-" + intInch + "\"";
        }

        public bool TryParseInBaseUnit(string str, out double result)
        {
            // no chars to parse, exit.
            if (string.IsNullOrEmpty(str))
            {
                result = double.NaN;
                return false;
            }

            // The order matters: fraction patterns are tried first, and a bare number falls
            // through to TryParseFeet. So "5" means 5 ft, while "5 7" is read by
            // TryParseFeetInches as 5 ft 7 in.
            if (TryParseFeetInchesFraction(str, out result))
            {
                return true;
            }

            if (TryParseInchesFraction(str, out result))
            {
                return true;
            }

            if (TryParseFeetInches(str, out result))
            {
                return true;
            }

            if (TryParseInches(str, out result))
            {
                return true;
            }

            if (TryParseFeet(str, out result))
            {
                return true;
            }

            // result holds the NaN set by the last parser tried.
            return false;
        }

        public string GetStringPrecision(int precision, CultureInfo culture)
        {
            if (precision == 0)
            {
                return "[1]";
            }

            // Precision 3 gives [1/8], the same denominator Format rounds to; culture is not read.
            int dec = (int)(Math.Pow(2, precision));

            return "[1/" + dec + "]";
        }

        private double ConvertToMeter(int feet, int inches, int num, int denum)
        {
            // Negative feet pull positive inches to the same sign. Example: -5 ft 6 in gives
            // -5*0.3048 - 6*0.0254 = -1.6764 m instead of -1.3716 m.
            if (feet != 0 && feet < 0 && inches > 0)
            {
                inches *= -1;
            }

            // The fraction then follows the sign of the inches, so -6 in with 1/2 gives -6.5 in.
            if (inches < 0 && num > 0)
            {
                num *= -1;
            }

            // A zero denominator drops the fraction instead of dividing by zero; the whole feet
            // and inches still count.
            if (denum == 0)
            {
                num = 0;
                denum = 1;
            }

            double fraction = (double)num / denum;

            return feet * _footFactor + (inches + fraction) * _inchFactor;
        }

        private bool TryParseFeetInchesFraction(string str, out double result)
        {
            result = double.NaN;

            // These patterns, built anew on each call, accept forms such as 5'-6 1/2", 5 6 1/2 and
            // 5'-6" 1/2; only the feet part may carry a minus sign.
            Regex[] regs =
            {
                new Regex(@"^(?<feet>-?\d+)'\s*-?\s*?(?<inches>\d+)\s*(?<num>\d+)/(?<denum>\d+)\s*""$"),
                new Regex(@"^(?<feet>-?\d+)\s+?(?<inches>\d+)\s+?(?<num>\d+)/(?<denum>\d+)\s*$"),
                new Regex(@"^(?<feet>-?\d+)'\s*-?\s*?(?<inches>\d+)""\s*(?<num>\d+)/(?<denum>\d+)\s*$")
            };

            foreach (Regex reg in regs)
            {
                Match m = reg.Match(str);
                if (m.Success)
                {
                    try
                    {
                        // int.Parse throws on values beyond int range; the empty catch swallows
                        // that, and the next pattern is tried.
                        result = ConvertToMeter(int.Parse(m.Result("${feet}")), int.Parse(m.Result("${inches}")), int.Parse(m.Result("${num}")), int.Parse(m.Result("${denum}")));
                        // "-0" parses to 0 and loses its sign; this check restores it, so -0'-6
                        // 1/2" gives -0.1651 m.
                        if (m.Result("${feet}").StartsWith("-", StringComparison.Ordinal) && result > 0)
                        {
                            result = -result;
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return false;
        }

        private bool TryParseInchesFraction(string str, out double result)
        {
            result = double.NaN;

            // Accepts 6" 1/2 and 6 1/2, meaning inches plus a fraction. The inches part may be
            // negative, and ConvertToMeter carries that sign to the fraction.
            Regex[] regs =
            {
                new Regex(@"^(?<inches>-?\d+)""\s*?(?<num>\d+)/(?<denum>\d+)\s*$"),
                new Regex(@"^(?<inches>-?\d+)\s+?(?<num>\d+)/(?<denum>\d+)\s*$")
            };

            foreach (Regex reg in regs)
            {
                Match m = reg.Match(str);
                if (m.Success)
                {
                    try
                    {
                        result = ConvertToMeter(0, int.Parse(m.Result("${inches}")), int.Parse(m.Result("${num}")), int.Parse(m.Result("${denum}")));
                        return true;
                    }
                    catch (Exception)
                    {
                        /* Do Nothing */
                    }
                }
            }

            return false;
        }

        private bool TryParseFeetInches(string str, out double result)
        {
            result = double.NaN;

            // Accepts 5'-6" and 5 6, so two numbers without a fraction are read as feet and then
            // inches.
            Regex[] regs =
            {
                new Regex(@"^(?<feet>-?\d+)'-?\s*(?<inches>\d+)""\s*$"),
                new Regex(@"^(?<feet>-?\d+)\s+(?<inches>\d+)\s*$")
            };

            foreach (Regex reg in regs)
            {
                Match m = reg.Match(str);
                if (m.Success)
                {
                    try
                    {
                        result = ConvertToMeter(int.Parse(m.Result("${feet}")), int.Parse(m.Result("${inches}")), 0, 1);
                        // Same -0 restore as in the fraction parser, so -0'6" gives -0.1524 m.
                        if (m.Result("${feet}").StartsWith("-", StringComparison.Ordinal) && result > 0)
                        {
                            result = -result;
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                        /* Do Nothing */
                    }
                }
            }

            return false;
        }

        private bool TryParseFeet(string str, out double result)
        {
            result = double.NaN;

            // Last resort: digits with an optional foot mark, so a plain 12 is read as 12 ft
            // (3.6576 m).
            Regex reg = new Regex(@"^(?<feet>-?\d+)'?\s*$");

            Match m = reg.Match(str);
            if (m.Success)
            {
                try
                {
                    result = ConvertToMeter(int.Parse(m.Result("${feet}")), 0, 0, 1);
                    return true;
                }
                catch (Exception)
                {
                    /* Do Nothing */
                }
            }

            return false;
        }

        private bool TryParseInches(string str, out double result)
        {
            result = double.NaN;

            // Only unsigned digits followed directly by a double quote match, with no trailing
            // whitespace; e.g. 12" gives 0.3048 m.
            Regex reg = new Regex(@"^(?<inches>\d+)""$");

            Match m = reg.Match(str);
            if (m.Success)
            {
                try
                {
                    result = ConvertToMeter(0, int.Parse(m.Result("${inches}")), 0, 1);
                    return true;
                }
                catch (Exception)
                {
                    /* Do Nothing */
                }
            }

            return false;
        }

        public object Clone()
        {
            // A fresh instance is equivalent, because every field of this class is a constant.
            return new FeetAndInchesUnitOfMeasurement();
        }
    }
}
