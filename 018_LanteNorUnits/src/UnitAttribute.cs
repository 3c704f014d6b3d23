using System;

namespace LanteNor.Units
{
    /// <summary>
    /// Custom attribute used to define the owner collection of a specified variable.
    /// </summary>
    /// <example>
    /// <code>
    /// [UnitAttribute( "ForcePerLength" )]
    /// public double MyForcePerLength;
    /// </code>
    /// </example>
    public class UnitAttribute : Attribute
    {
        /// <summary>
        /// Stored as given. Nothing checks that a collection of that name exists. The setter also
        /// allows a named argument in the attribute usage.
        /// </summary>
        string _unitName = string.Empty;

        /// <summary>
        /// Create a new unit attribute by specifying the unit name.
        /// </summary>
        /// <param name="unitName">Unit name</param>
        /// <example>
        /// <code>
        /// [UnitAttribute( "ForcePerLength" )]
        /// public double MyForcePerLength;
        /// </code>
        /// </example>
        public UnitAttribute(string unitName)
        {
            this._unitName = unitName;
        }

        /// <summary>
        /// Name of the unit
        /// </summary>
        public string UnitName
        {
            get { return this._unitName; }
            set { this._unitName = value; }
        }
    }
}
