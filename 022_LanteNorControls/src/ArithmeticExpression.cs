/*
 * Works as a recursive-descent parser with one level per precedence: ParseSum handles + and -,
 * ParseProduct handles * and /, ParsePower handles ^, ParseUnary handles signs and parentheses,
 * and ParseNumber reads literals. Every level shares the single read position of one Parser.
 * TryEvaluate accepts the text only when the whole text is consumed and the result is finite, and
 * Evaluate falls back to the original text when it is not.
 */
using System;
using System.Globalization;

namespace LanteNor.Maths
{
    /// <summary>
    /// Evaluates the arithmetic expressions typed in a UnitTextbox after "=": numbers, + - * / ^,
    /// unary signs and parentheses, e.g. "2*3.5+1" gives "8". Numbers are read in the current
    /// culture. Text that is not a valid expression is returned unchanged.
    /// </summary>
    public static class ArithmeticExpression
    {
        public static string Evaluate(string expression)
        {
            double result;
            if (TryEvaluate(expression, out result))
                return result.ToString("R", CultureInfo.CurrentCulture);
            return expression;
        }

        public static bool TryEvaluate(string expression, out double result)
        {
            result = 0;
            if (string.IsNullOrWhiteSpace(expression))
                return false;
            var parser = new Parser(expression);
            try
            {
                result = parser.ParseSum();
                parser.SkipSpaces();
                // Leftover text such as "2 3" makes the text fail, as does a non-finite result
                // such as "1/0" or "0/0".
                return parser.AtEnd && !double.IsNaN(result) && !double.IsInfinity(result);
            }
            catch (FormatException)
            {
                // FormatException comes from an empty or unreadable number, as in "2+", or from a
                // missing ")".
                return false;
            }
        }

        private class Parser
        {
            private readonly string _text;
            /// <summary>
            /// Index of the next unread character; it only moves forward, except when an incomplete
            /// exponent is rolled back.
            /// </summary>
            private int _pos;

            public Parser(string text)
            {
                _text = text;
            }

            public bool AtEnd
            {
                get { return _pos >= _text.Length; }
            }

            public void SkipSpaces()
            {
                while (!AtEnd && char.IsWhiteSpace(_text[_pos]))
                    _pos++;
            }

            private bool Take(char c)
            {
                // Whitespace is skipped before every operator test, so spaces are allowed around
                // operators and parentheses.
                SkipSpaces();
                if (!AtEnd && _text[_pos] == c)
                {
                    _pos++;
                    return true;
                }
                return false;
            }

            public double ParseSum()
            {
                double value = ParseProduct();
                // The loop keeps the operators left-associative: "8-3-2" gives (8-3)-2 = 3.
                while (true)
                {
                    if (Take('+'))
                        value += ParseProduct();
                    else if (Take('-'))
                        value -= ParseProduct();
                    else
                        return value;
                }
            }

            private double ParseProduct()
            {
                double value = ParsePower();
                while (true)
                {
                    if (Take('*'))
                        value *= ParsePower();
                    else if (Take('/'))
                        value /= ParsePower();
                    else
                        return value;
                }
            }

            private double ParsePower()
            {
                double value = ParseUnary();
                if (Take('^'))
                    value = Math.Pow(value, ParsePower());
                return value;
            }

            private double ParseUnary()
            {
                // Signs recurse, so "--3" gives 3.
                if (Take('-'))
                    return -ParseUnary();
                if (Take('+'))
                    return ParseUnary();
                if (Take('('))
                {
                    double value = ParseSum();
                    if (!Take(')'))
                        throw new FormatException();
                    return value;
                }
                return ParseNumber();
            }

            private double ParseNumber()
            {
                SkipSpaces();
                string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                int start = _pos;
                // Accepts digits, '.', and the current culture's decimal separator; the text is
                // then parsed in the current culture and then in the invariant culture, so "1.5"
                // still reads under a comma culture.
                while (!AtEnd && (char.IsDigit(_text[_pos]) || _text[_pos] == '.' || separator.IndexOf(_text[_pos]) >= 0))
                    _pos++;
                // An exponent such as 1.5e-3.
                if (_pos > start && !AtEnd && (_text[_pos] == 'e' || _text[_pos] == 'E'))
                {
                    // mark points at the 'e'. If no digit follows it, after an optional sign, the
                    // position returns to mark and the 'e' is left unread, so "2e" fails as
                    // leftover text. "1.5e-3" reads as 0.0015.
                    int mark = _pos++;
                    if (!AtEnd && (_text[_pos] == '+' || _text[_pos] == '-'))
                        _pos++;
                    if (AtEnd || !char.IsDigit(_text[_pos]))
                        _pos = mark;
                    while (!AtEnd && char.IsDigit(_text[_pos]))
                        _pos++;
                }
                string number = _text.Substring(start, _pos - start);
                double value;
                if (double.TryParse(number, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ||
                    double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    return value;
                throw new FormatException();
            }
        }
    }
}
