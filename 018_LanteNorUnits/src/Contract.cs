using System;
using System.Globalization;

namespace LanteNor.Units
{
    /// <summary>
    /// Unit Globalizer
    /// </summary>
    public interface IUnitGlobalizer
    {
        /// <param name="unitName">unitname - Can be Power of 10 units name too.</param>
        /// <returns>Returns the symbol associated to the unit.</returns>
        string GetGlobalizeDefaultSymbol(string unitName);
    }

    /// <summary>
    /// Unit of measurement Interface describe behavior of weight and measure
    /// </summary>
    public interface IUnitOfMeasurement : ICloneable
    {      

        /// <summary>
        /// Name of the unit 
        /// </summary>
        string Name { get; }

        /// <summary>
        /// This label is used to identify this instance 
        /// during the deserialization of another object.
        /// Return label by default
        /// </summary>
        string DefaultSymbol { get; set; }

        /// <summary>
        /// Returns if this item is an International Unit of Measurement - SI - NF EN ISO 80000-1
        /// </summary>
        bool IsInternationalSystem { get; }

        /// <summary>
        /// Returns if this item is a base Unit - NF EN ISO 80000-1
        /// </summary>
        bool IsBaseUnit { get; }

        /// <summary>
        /// Provides a class to globalize symbols
        /// </summary>
        IUnitGlobalizer Globalizer { get; set; }

        /// <summary>
        /// Converts value in BaseUnit to value in the current Unit
        /// </summary>
        /// <param name="value">Value in BaseUnit</param>
        /// <returns>Value in current Unit</returns>
        double ConvertToUnit(double value);

        /// <summary>
        /// Converts value in current Unit to value in BaseUnit
        /// </summary>
        /// <param name="valueInActiveUnit">Value in ActiveUnit</param>
        /// <returns>Value in BaseUnit</returns>
        double ConvertToBaseUnit(double valueInActiveUnit);

        /// <summary>
        /// Tries to convert value from ActiveUnit to BaseUnit value.
        /// </summary>
        /// <param name="value">Value in ActiveUnit to convert to BaseUnit.</param>
        /// <exception cref="System.FormatException"/>
        /// <exception cref="System.InvalidOperationException"/>
        /// <exception cref="System.IndexOutOfRangeException"/>
        /// <returns>True if the convertion has succeded else otherwise</returns>
        bool TryConvertToBaseUnit(ref double value);

        /// <summary>
        /// Tries to convert value from BaseUnit to ActiveUnit value.
        /// </summary>
        /// <param name="value">Value in BaseUnit to convert to ActiveUnit.</param>
        /// <exception cref="System.FormatException"/>
        /// <exception cref="System.InvalidOperationException"/>
        /// <exception cref="System.IndexOutOfRangeException"/>
        /// <returns>True if the convertion has succeded else otherwise</returns>
        bool TryConvertToUnit(ref double value);

        /// <summary>
        /// Format a double in a string
        /// </summary>
        /// <param name="valueInBaseUnit">value in base unit (m, N)</param>
        /// <param name="precision">digit after floating point accept negative value to indicate .55 instead of 0.55</param>
        /// <returns>formated value</returns>
        string Format(double valueInBaseUnit, int precision, bool symbol);

        /// <summary>
        /// Tries to convert a string in ActiveUnit to BaseUnit value.
        /// </summary>
        /// <param name="str">string to convert in BaseUnit.</param>
        /// <param name="result">double value convert in BaseUnit</param>
        /// <returns>True if the convertion has succeded else otherwise</returns>
        bool TryParseInBaseUnit(string str, out double result);

        /// <summary>
        /// Return a string representation of double with an appropriate number of digits after floating point
        /// </summary>
        /// <param name="precision">Returns the number of digits after floating point taking negative value in account.</param>
        /// <param name="culture">culture info to use</param>
        /// <returns>double String representation</returns>
        string GetStringPrecision(int precision, CultureInfo culture);

    }
}
