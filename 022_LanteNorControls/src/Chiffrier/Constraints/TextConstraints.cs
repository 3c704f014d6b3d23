/*
 * Holds the default text for a text column, exposed as an expandable, globalized property-grid
 * entry and serialized as an XML element. The copy constructor, Clone and Replace copy only
 * Default. GetDefaultValue hands that value to the grid when the user inserts a new row.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Globalization;
using Xceed.Wpf.Toolkit;


namespace LanteNor.Controls.Chiffrier.Constraints
{
    [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ExpandableObject]
    [Editor(typeof(EmptyEditor), typeof(EmptyEditor))]
    public class TextConstraints : GlobalizedObject, IDuplicated, IDefaultValue
    {
        public TextConstraints() { }
        /// <summary>
        /// Backs Clone; other must not be null, since its Default is read directly.
        /// </summary>
        public TextConstraints(TextConstraints other)
        {
            this.Default = other.Default;
        }

        string _default;
        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty(
            "PGrid_Default",
            Description = "PGrid_Default_Description",
            Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }

        public IDuplicated Clone()
        {
            return new TextConstraints(this);
        }

        public void Replace(IDuplicated other)
        {
            // Ignores null or any other constraint type and leaves Default unchanged.
            if (other == null || !(other is TextConstraints)) 
                return;

            TextConstraints c = other as TextConstraints;
            this.Default = c.Default;
        }

        #region IDefaultValue Membres
        /// <summary>
        /// Gets cell default value to apply when user inserts new row
        /// </summary>
        public object GetDefaultValue()
        {
            // Returns the stored string as is, so null if no default was ever set.
            return this.Default;
        }
        #endregion
    }
}
