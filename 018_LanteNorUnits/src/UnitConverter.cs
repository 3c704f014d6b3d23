using System;
using System.ComponentModel;
using System.Globalization;

namespace LanteNor.Units
{
    /// <summary>
    /// Converter for Model types.
    /// </summary>
    public class UnitConverter : TypeConverter
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public UnitConverter()
        {
            // With null, a null value shows as an empty string, and only blank text maps back to
            // null.
            DefaultNullRepresentation = null;
        }

        #endregion Constructor

        #region Public properties

        /// <summary>
        /// Return the string representation of null
        /// </summary>
        public string DefaultNullRepresentation
        {
            get;
            set;
        }

        #endregion Public properties

        /// <summary>
        /// Standard value supported
        /// </summary>
        /// <param name="context">The type description.</param>
        /// <returns>False.</returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        /// <summary>
        /// Verify if the converter can convert the specified object.
        /// </summary>
        /// <param name="context">The type description context.</param>
        /// <param name="sourceType">The object to convert.</param>
        /// <returns>True if it is possible of converting the object.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // String input is handled here only when the property carries a UnitAttribute. context
            // and its PropertyDescriptor must be non-null.
            return (sourceType == typeof(string) && context.PropertyDescriptor.Attributes[typeof(UnitAttribute)] != null) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Verify if the converter can convert to the specified type.
        /// </summary>
        /// <param name="context">The type description context.</param>
        /// <param name="destinationType">The type of the destination.</param>
        /// <returns>True if it is possible of converting to the destinationType.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            //Have to have a unit attribute and the destination type is a string
            return (destinationType == typeof(string) && context.PropertyDescriptor.Attributes[typeof(UnitAttribute)] != null)
                || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Convert to the destination type.
        /// </summary>
        /// <param name="context">The type description context.</param>
        /// <param name="culture">Not used.</param>
        /// <param name="value">The object to convert.</param>
        /// <param name="destinationType">The destination type.</param>
        /// <returns>The destination type the object was transformed to.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The attribute is assumed to be present, which CanConvertTo checked. Without it,
            // attrib is null and the next line throws.
            UnitAttribute attrib = context.PropertyDescriptor.Attributes[typeof(UnitAttribute)] as UnitAttribute;

            object obj = ConvertTo(attrib.UnitName, value, destinationType);
            if (obj == null)
            {
                // A null result means the unit group is unknown or the type is unsupported, so the
                // default TypeConverter behaviour is used.
                return base.ConvertTo(context, culture, value, destinationType);
            }

            return obj;
        }

        /// <summary>
        /// Convert an object of a specified type to the source type.
        /// </summary>
        /// <param name="context">The type description context.</param>
        /// <param name="culture">Not used.</param>
        /// <param name="value">The object to convert.</param>
        /// <returns>The object converted.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            UnitAttribute attrib = context.PropertyDescriptor.Attributes[typeof(UnitAttribute)] as UnitAttribute;

            // The property's own type decides whether the result is float, double or one of their
            // nullable forms.
            object obj = ConvertFrom(attrib.UnitName, value, context.PropertyDescriptor.PropertyType);
            if (obj == null && !IsNullText(value, context.PropertyDescriptor.PropertyType))
            {
                return base.ConvertFrom(context, culture, value);
            }

            return obj;
        }

        private bool IsNullText(object value, Type destType)
        {
            string s = value as string;
            return s != null && (destType == typeof(Nullable<float>) || destType == typeof(Nullable<double>)) &&
                (string.IsNullOrEmpty(s.Trim()) || s.CompareTo(DefaultNullRepresentation) == 0);
        }

        /// <summary>
        /// Convert to the destination type.
        /// </summary>
        /// <param name="unitName">The name of the UnitGroup.</param>
        /// <param name="value">The object to convert, in the base unit.</param>
        /// <param name="destinationType">The destination type.</param>
        /// <returns>The destination type the object was transformed to.</returns>
        protected object ConvertTo(string unitName, object value, Type destinationType)
        {
            // Values arrive in the base unit and are shown in the group's current unit, with the
            // unit symbol omitted.
            UnitCollection collectionUnit = UnitContainer.Instance.GetUnitGroup(unitName); //recherche du unitgroupe
            if (collectionUnit == null)
            {
                return null;
            }

            if (destinationType == typeof(string))
            {
                // A null value becomes DefaultNullRepresentation when one is set, otherwise an
                // empty string.
                if (value == null)
                {
                    if (DefaultNullRepresentation != null)
                    {
                        return DefaultNullRepresentation;
                    }
                    return "";
                }

                if (value.GetType() == typeof(float))
                {
                    var val = (float)value;
                    return collectionUnit.FormatInCurrentUnit(val, false);
                }
                if (value.GetType() == typeof(double))
                {
                    var val = (double)value;
                    return collectionUnit.FormatInCurrentUnit(val, false);
                }
                if (value.GetType() == typeof(double?))
                {
                    var val = ((double?)value).Value;
                    return collectionUnit.FormatInCurrentUnit(val, false);
                }
                if (value.GetType() == typeof(float?))
                {
                    var val = ((float?)value).Value;
                    return collectionUnit.FormatInCurrentUnit(val, false);
                }
            }

            return null;
        }

        /// <summary>
        /// Convert an object of a specified type to the source type.
        /// </summary>
        /// <param name="unitName">The name of the UnitGroup.</param>
        /// <param name="value">The object to convert.</param>
        /// <param name="destType">The destination type.</param>
        /// <returns>The object converted.</returns>
        protected object ConvertFrom(string unitName, object value, Type destType)
        {
            // Returning null makes the public ConvertFrom fall back to the base converter.
            UnitCollection collectionUnit = UnitContainer.Instance.GetUnitGroup(unitName); //recherche du unitgroupe

            if (collectionUnit == null)
            {
                return null;
            }

            // Only string input is parsed. value must be non-null, since GetType is called on it.
            if (value.GetType() == typeof(string))
            {
                string s = (string)value;

                double d;

                // Only nullable targets accept blank text or the null representation as null. For
                // float and double, blank text goes to the parser instead.
                if (IsNullText(s, destType))
                {
                    return null;
                }

                // Text is read in the current unit and stored in the base unit. For example, with
                // Foot current, "2" is stored as 0.6096 m.
                if (collectionUnit.ParseStringInBaseUnit(s, out d))
                {
                    if (destType == typeof(float))
                    {
                        // The double-to-float narrowing may lose precision.
                        return (float)d;
                    }
                    if (destType == typeof(Nullable<float>))
                    {
                        return new Nullable<float>((float)d);
                    }
                    if (destType == typeof(Nullable<double>))
                    {
                        return new Nullable<double>(d);
                    }

                    return d;
                }
                else
                {
                    // Unparseable text throws here rather than falling back to the base converter,
                    // so the property grid reports the error.
                    throw new FormatException("Invalid format");
                }
            }
            return null;
        }
    }
}
