using System.Xml.Serialization;
using System.ComponentModel;
using LanteNor.Globalization;
using LanteNor.Controls.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints
{
    /// <summary>
    /// Constraints for boolean type
    /// </summary>
    [ExpandableObject()]
    [Editor(typeof(EmptyEditor), typeof(EmptyEditor))]
    public class BoolConstraints : GlobalizedObject, IDuplicated, IDefaultValue
    {
        /// <summary>
        /// null means no default value is set.
        /// </summary>
        private bool? _default;

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BoolConstraints()
        {
        }

        /// <summary>
        /// Initailize values with an other Constraint
        /// </summary>
        /// <param name="other">Other instance of a BoolConstraints</param>
        public BoolConstraints(BoolConstraints other)
        {
            // other must not be null. Only a nullable bool is copied, so the clone shares no state
            // with other.
            this.Default = other.Default;
        }
        #endregion

        #region Constraints Methods
        /// <summary>
        /// Set or gets the default value for the cell control
        /// </summary>
        [XmlElement()]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public bool? Default
        {
            get { return _default; }
            set
            { _default = value; }
        }
        #endregion

        #region IDuplicated Members

        /// <summary>
        /// Method to duplicate the constraints
        /// </summary>
        /// <returns>Duplicated element</returns>
        public IDuplicated Clone()
        {
            return new BoolConstraints(this);
        }

        /// <summary>
        /// Replace an element with an other
        /// </summary>
        /// <param name="other">Other instance</param>
        public void Replace(IDuplicated other)
        {
            // A null argument or one of another IDuplicated type is ignored and leaves Default
            // unchanged.
            if (other == null || (other as BoolConstraints) == null)
            {
                return;
            }

            BoolConstraints cast = other as BoolConstraints;
            this.Default = cast.Default;
        }
        #endregion

        #region IDefaultValue Members

        /// <summary>
        /// Getter for default value
        /// </summary>
        /// <returns>Default Value</returns>
        public object GetDefaultValue()
        {
            // The result is null or a boxed bool, never a boxed bool?.
            return this.Default;
        }
        #endregion
    }
}
