/*
 * Gathers the constraint objects of a supports grid's seven columns: one unit-based elevation
 * column and six checkbox columns. They can then be shown in a property grid and serialized as XML
 * elements. An instance is filled either from a CDChiffrier by column name, or by XmlSerializer
 * through the parameterless constructor and the setters. Clone builds a new model from each
 * constraint's Clone, while Replace copies another model's constraints into the objects this model
 * already holds.
 */
using System;
using System.ComponentModel;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls;
using LanteNor.Globalization;
using System.Xml.Serialization;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    /// <summary>
    /// PropertyGrid class for the constraints of the supports grid columns.
    /// </summary>
    public class SupportsPGModel : GlobalizedObject, IDuplicated
    {
        #region Attributs
        /// <summary>
        /// All fields stay null until filled by the table constructor, the setters or
        /// deserialization. Clone and Replace call methods on each of them, so none may be null at
        /// that point.
        /// </summary>
        private UnitsConstraints _supportsElevation = null;
        private BoolConstraints _supportsRx = null;
        private BoolConstraints _supportsRy = null;
        private BoolConstraints _supportsRz = null;
        private BoolConstraints _supportsMx = null;
        private BoolConstraints _supportsMy = null;
        private BoolConstraints _supportsMz = null;
        #endregion

        #region Constructeur
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SupportsPGModel"/> class.
        /// </summary>
        /// <param name="table">The table.</param>
        public SupportsPGModel(CDChiffrier table)
        {
            // Columns are found by their designer names. A missing column, or one of another type,
            // makes the as-cast give null, and reading Constraints on the next line then throws
            // NullReferenceException.
            var supportsElevation = table.Columns["elevationDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn;
            _supportsElevation = supportsElevation.Constraints;
            var supportsRx = table.Columns["rxDataGridViewCheckBoxColumn"] as CDCheckBoxColumn;
            _supportsRx = supportsRx.Constraints;
            var supportsRy = table.Columns["ryDataGridViewCheckBoxColumn"] as CDCheckBoxColumn;
            _supportsRy = supportsRy.Constraints;
            var supportsRz = table.Columns["rzDataGridViewCheckBoxColumn"] as CDCheckBoxColumn;
            _supportsRz = supportsRz.Constraints;
            var supportsMx = table.Columns["mxDataGridViewCheckBoxColumn"] as CDCheckBoxColumn;
            _supportsMx = supportsMx.Constraints;
            var supportsMy = table.Columns["myDataGridViewCheckBoxColumn"] as CDCheckBoxColumn;
            _supportsMy = supportsMy.Constraints;
            var supportsMz = table.Columns["mzDataGridViewCheckBoxColumn"] as CDCheckBoxColumn;
            _supportsMz = supportsMz.Constraints;

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SupportsPGModel"/> class.
        /// </summary>
        public SupportsPGModel()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportsPGModel"/> class.
        /// </summary>
        /// <param name="other">The other.</param>
        private SupportsPGModel(SupportsPGModel other)
        {
            // Duplicates through each constraint's Clone instead of assigning other's references.
            // A Clone result of another type would leave the field null after the as-cast.
            _supportsElevation = other.SupportsElevation.Clone() as UnitsConstraints;
            _supportsRx = other.SupportsRx.Clone() as BoolConstraints;
            _supportsRy = other.SupportsRy.Clone() as BoolConstraints;
            _supportsRz = other.SupportsRz.Clone() as BoolConstraints;
            _supportsMx = other.SupportsMx.Clone() as BoolConstraints;
            _supportsMy = other.SupportsMy.Clone() as BoolConstraints;
            _supportsMz = other.SupportsMz.Clone() as BoolConstraints;

           
        }
        #endregion

        #region Attributs Publics
        /// <summary>
        /// Gets or sets the supports elevation.
        /// </summary>
        /// <value>The supports elevation.</value>
        [XmlElement]
        [GlobalizedProperty("Supports_Elevation", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_Elevation_Desc")]
        [Browsable(true)]
        public UnitsConstraints SupportsElevation
        {
            // The getter hands out the stored constraint object itself. The GlobalizedProperty
            // keys name the display text and description in the PGridResources table, and
            // XmlElement writes the constraint as a child element; the six checkbox properties
            // below follow the same pattern.
            get { return _supportsElevation; }
            set { _supportsElevation = value; }
        }

        /// <summary>
        /// Gets or sets the rx.
        /// </summary>
        /// <value>The rx.</value>
        [XmlElement]
        [GlobalizedProperty("Supports_Rx", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_Rx_Desc")]
        [Browsable(true)]
        public BoolConstraints SupportsRx
        {
            get { return _supportsRx; }
            set { _supportsRx = value; }
        }

        /// <summary>
        /// Gets or sets the ry.
        /// </summary>
        /// <value>The ry.</value>
         [XmlElement]
        [GlobalizedProperty("Supports_Ry", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_Ry_Desc")]
        [Browsable(true)]
        public BoolConstraints SupportsRy
        {
            get { return _supportsRy; }
            set { _supportsRy = value; }
        }

        /// <summary>
        /// Gets or sets the rz.
        /// </summary>
        /// <value>The rz.</value>
         [XmlElement]
        [GlobalizedProperty("Supports_Rz", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_Rz_Desc")]
        [Browsable(true)]
        public BoolConstraints SupportsRz
        {
            get { return _supportsRz; }
            set { _supportsRz = value; }
        }

        /// <summary>
        /// Gets or sets the mx.
        /// </summary>
        /// <value>The mx.</value>
         [XmlElement]
        [GlobalizedProperty("Supports_Mx", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_Mx_Desc")]
        [Browsable(true)]
        public BoolConstraints SupportsMx
        {
            get { return _supportsMx; }
            set { _supportsMx = value; }
        }

        /// <summary>
        /// Gets or sets the my.
        /// </summary>
        /// <value>The my.</value>
         [XmlElement]
        [GlobalizedProperty("Supports_My", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_My_Desc")]
        [Browsable(true)]
        public BoolConstraints SupportsMy
        {
            get { return _supportsMy; }
            set { _supportsMy = value; }
        }

        /// <summary>
        /// Gets or sets the mz.
        /// </summary>
        /// <value>The mz.</value>
        [XmlElement]
        [GlobalizedProperty("Supports_Mz", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Description = "Supports_Mz_Desc")]
        [Browsable(true)]
        public BoolConstraints SupportsMz
        {
            get { return _supportsMz; }
            set { _supportsMz = value; }
        }
        #endregion

        #region IDuplicated Members
        /// <summary>
        /// The copy holds the Clone results of this model's constraints, built by the private copy
        /// constructor.
        /// </summary>
        public IDuplicated Clone()
        {
            return new SupportsPGModel(this);
        }

        public void Replace(IDuplicated other)
        {
            // Null, or any IDuplicated that is not a SupportsPGModel, is ignored without error.
            if (other == null || !(other is SupportsPGModel)) return;
            SupportsPGModel otherModel = other as SupportsPGModel;
            // Keeps the current constraint instances and forwards each of the other model's
            // constraints to their Replace, so code already holding these objects keeps valid
            // references.
            _supportsElevation.Replace(otherModel.SupportsElevation);
            _supportsRx.Replace(otherModel.SupportsRx);
            _supportsRy.Replace(otherModel.SupportsRy);
            _supportsRz.Replace(otherModel.SupportsRz);
            _supportsMx.Replace(otherModel.SupportsMx);
            _supportsMy.Replace(otherModel.SupportsMy);
            _supportsMz.Replace(otherModel.SupportsMz);
        }
        #endregion
    }
}
