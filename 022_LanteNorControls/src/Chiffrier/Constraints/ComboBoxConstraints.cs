namespace LanteNor.Controls.Chiffrier.Constraints {
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using LanteNor.Controls.PropertyGrid;
    using LanteNor.Globalization;
    using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

    /// <summary>Contains Write settings for combo boxes constraints in the datagrid.</summary>
    /// <seealso cref="Column_Specific_Column_Per_Column"/>
    [ExpandableObject]
    [Editor(typeof(EmptyEditor), typeof(EmptyEditor))]
    public class ComboBoxConstraints : GlobalizedObject, IDuplicated, IDefaultValue {

        /// <summary>Creates a new instance of the class <see cref="ComboBoxConstraints"/>.</summary>
        /// <seealso cref="Column_Specific_Column_Per_Column"/>
        public ComboBoxConstraints() {
        }

        /// <summary>Creates a new instance of the class <see cref="ComboBoxConstraints"/>.</summary>
        /// <param name="other">The other combo box constraints</param>
        /// <remarks>Initialize the new instance to values of the other</remarks>
        /// <seealso cref="Column_Specific_Column_Per_Column"/>
        public ComboBoxConstraints(ComboBoxConstraints other) {
            // Only Default is copied; a null other throws here.
            this.Default = other.Default;
        }

        /// <summary>the _default.</summary>
        /// <seealso cref="Default"/>
        private string _default;

        /// <summary>Gets or sets the default value of cells using these constraints.</summary>
        /// <value>The default value.</value>
        /// <remarks>As this is an combo box, you don't have to set an <see cref="DataGridViewComboBoxColumn.Items"/></remarks>
        /// <seealso cref="DataGridViewComboBoxCell"/>
        /// <seealso cref="DataGridViewComboBoxColumn"/>
        [XmlElement]
        [Editor(typeof(ComboEditor), typeof(ComboEditor))]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Browsable(true)]
        public string Default {
            get {
                return this._default;
            }
            set {
                this._default = value;
            }
        }

        /// <summary>Clones this instance.</summary>
        /// <returns>a copy of this ComboBoxColumn constraints</returns>
        public IDuplicated Clone() {
            return new ComboBoxConstraints(this);
        }

        /// <summary>Replaces this gridView constraints with the values of the other.</summary>
        /// <param name="other">The combobox constraints</param>
        /// <seealso cref="Column_Specific_Column_Per_Column"/>
        public void Replace(IDuplicated other) {
            // Other types and null are ignored silently, leaving this instance unchanged.
            if (other == null || !(other is ComboBoxConstraints)) {
                return;
            }
            ComboBoxConstraints obj = other as ComboBoxConstraints;
            this.Default = obj.Default;
        }

        /// <summary>
        /// May return null when no default has been set.
        /// </summary>
        public object GetDefaultValue() {
            return this.Default;
        }
    }
}
