/*
 * Twelve constraint objects for the columns of an anchorage spreadsheet, exposed as localized,
 * XML-serialized properties for a property grid. A model is built either from a live spreadsheet,
 * taking each named column's Constraints, or empty, with its properties filled in afterward. Clone
 * gives a new model holding a Clone of each of the twelve constraints. Replace works the other
 * way, keeping this model's own instances and passing each one its counterpart from the other
 * model.
 */
using System;
using System.Xml.Serialization;

using LanteNor.Globalization;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier;
using System.ComponentModel;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    public class AncragesPGModel : GlobalizedObject, IDuplicated
    {
        /// <summary>
        /// Resource table from which every GlobalizedProperty attribute below reads its
        /// display-name and description keys.
        /// </summary>
        private const string PGRID_RESOURCES = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources";

        #region Variables locales
        /// <summary>
        /// Constraints of the coordinate-mode combo-box column.
        /// </summary>
        private ComboBoxConstraints _ancragesCoordinates;
        /// <summary>
        /// The next five fields hold unit constraints for radius, azimuth, X, Y and elevation.
        /// </summary>
        private UnitsConstraints _ancragesRadius;
        private UnitsConstraints _ancragesAzimut;
        private UnitsConstraints _ancragesXCoordinate;
        private UnitsConstraints _ancragesYCoordinate;
        private UnitsConstraints _ancragesHeight;
        /// <summary>
        /// The six bool constraints for the Rx to Rz displacement checkbox columns and the Mx to Mz
        /// rotation checkbox columns.
        /// </summary>
        private BoolConstraints _ancragesOffsetRx;
        private BoolConstraints _ancragesOffsetRy;
        private BoolConstraints _ancragesOffsetRz;
        private BoolConstraints _ancragesRotationMx;
        private BoolConstraints _ancragesRotationMy;
        private BoolConstraints _ancragesRotationMz;

        #endregion

        #region Constructeurs
        /// <summary>
        /// Precondition: the table has all twelve named columns, each of the type cast to here. A
        /// missing or differently typed column makes the cast return null, and reading Constraints
        /// then throws NullReferenceException.
        /// </summary>
        public AncragesPGModel(CDChiffrier table)
        {
            CDComboBoxColumn combo = table.Columns["_ancrageColumnCoordonnees"] as CDComboBoxColumn;
            _ancragesCoordinates = combo.Constraints;

            CDEditBoxUniteColumn editRayon = table.Columns["_ancrageColumnRayon"] as CDEditBoxUniteColumn;
            _ancragesRadius = editRayon.Constraints;

            CDEditBoxUniteColumn editAzimuth = table.Columns["_ancrageColumnAzimut"] as CDEditBoxUniteColumn;
            _ancragesAzimut = editAzimuth.Constraints;

            CDEditBoxUniteColumn editX = table.Columns["_ancrageColumnCoordonneX"] as CDEditBoxUniteColumn;
            _ancragesXCoordinate = editX.Constraints;

            CDEditBoxUniteColumn editY = table.Columns["_ancrageColumnCoordonneY"] as CDEditBoxUniteColumn;
            _ancragesYCoordinate = editY.Constraints;

            CDEditBoxUniteColumn editZ = table.Columns["_ancrageColumnElevationZ"] as CDEditBoxUniteColumn;
            _ancragesHeight = editZ.Constraints;

            CDCheckBoxColumn checkRx = table.Columns["_ancrageColumnDeplacementRx"] as CDCheckBoxColumn;
            _ancragesOffsetRx = checkRx.Constraints;

            CDCheckBoxColumn checkRy = table.Columns["_ancrageColumnDeplacementRy"] as CDCheckBoxColumn;
            _ancragesOffsetRy = checkRy.Constraints;

            CDCheckBoxColumn checkRz = table.Columns["_ancrageColumnDeplacementRz"] as CDCheckBoxColumn;
            _ancragesOffsetRz = checkRz.Constraints;

            CDCheckBoxColumn chedkMx = table.Columns["_ancrageColumnRotationMx"] as CDCheckBoxColumn;
            _ancragesRotationMx = chedkMx.Constraints;

            CDCheckBoxColumn checkMy = table.Columns["_ancrageColumnRotationMy"] as CDCheckBoxColumn;
            _ancragesRotationMy = checkMy.Constraints;

            CDCheckBoxColumn checkMz = table.Columns["_ancrageColumnRotationMz"] as CDCheckBoxColumn;
            _ancragesRotationMz = checkMz.Constraints;

        }
        /// <summary>
        /// Leaves all twelve fields null. It is the public parameterless constructor that
        /// XmlSerializer needs, and the property setters fill the fields during deserialization.
        /// </summary>
        public AncragesPGModel()
        {
        }
        /// <summary>
        /// Every property of other must be non-null, since each one is cloned without a check. The
        /// `as` cast gives null if a Clone returns an object of another type.
        /// </summary>
        private AncragesPGModel(AncragesPGModel other)
        {
            _ancragesCoordinates = other.AncragesCoordinates.Clone() as ComboBoxConstraints;
            _ancragesRadius = other.AncragesRadius.Clone() as UnitsConstraints;
            _ancragesAzimut = other.AncragesAzimut.Clone() as UnitsConstraints;
            _ancragesXCoordinate = other.AncragesXCoordinate.Clone() as UnitsConstraints;
            _ancragesYCoordinate = other.AncragesYCoordinate.Clone() as UnitsConstraints;
            _ancragesHeight = other.AncragesHeight.Clone() as UnitsConstraints;
            _ancragesOffsetRx = other.AncragesOffsetRx.Clone() as BoolConstraints;
            _ancragesOffsetRy = other.AncragesOffsetRy.Clone() as BoolConstraints;
            _ancragesOffsetRz = other.AncragesOffsetRz.Clone() as BoolConstraints;
            _ancragesRotationMx = other.AncragesRotationMx.Clone() as BoolConstraints;
            _ancragesRotationMy = other.AncragesRotationMy.Clone() as BoolConstraints;
            _ancragesRotationMz = other.AncragesRotationMz.Clone() as BoolConstraints;

        }

        #endregion

        #region Propriétées
        /// <summary>
        /// Browsable(true) shows the property in the property grid, and XmlElement serializes it as
        /// a child element. The GlobalizedProperty arguments are the resource keys for its name and
        /// description.
        /// </summary>
        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_Coordinates", Table = PGRID_RESOURCES, Description = "Ancrages_Coordinates_Desc")]
        public ComboBoxConstraints AncragesCoordinates
        {
            get { return _ancragesCoordinates; }
            set { _ancragesCoordinates = value; }
        }


        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_Radius", Table = PGRID_RESOURCES, Description = "Ancrages_Radius_Desc")]
        public UnitsConstraints AncragesRadius
        {
            get { return _ancragesRadius; }
            set { _ancragesRadius = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_Azimut", Table = PGRID_RESOURCES, Description = "Ancrages_Azimut_Desc")]
        public UnitsConstraints AncragesAzimut
        {
            get { return _ancragesAzimut; }
            set { _ancragesAzimut = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_XCoordinate", Table = PGRID_RESOURCES, Description = "Ancrages_XCoordinate_Desc")]
        public UnitsConstraints AncragesXCoordinate
        {
            get { return _ancragesXCoordinate; }
            set { _ancragesXCoordinate = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_YCoordinate", Table = PGRID_RESOURCES, Description = "Ancrages_YCoordinate_Desc")]
        public UnitsConstraints AncragesYCoordinate
        {
            get { return _ancragesYCoordinate; }
            set { _ancragesYCoordinate = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_Height", Table = PGRID_RESOURCES, Description = "Ancrages_Height_Desc")]
        public UnitsConstraints AncragesHeight
        {
            get { return _ancragesHeight; }
            set { _ancragesHeight = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_OffsetRx", Table = PGRID_RESOURCES, Description = "Ancrages_OffsetRx_Desc")]
        public BoolConstraints AncragesOffsetRx
        {
            get { return _ancragesOffsetRx; }
            set { _ancragesOffsetRx = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_OffsetRy", Table = PGRID_RESOURCES, Description = "Ancrages_OffsetRy_Desc")]
        public BoolConstraints AncragesOffsetRy
        {
            get { return _ancragesOffsetRy; }
            set { _ancragesOffsetRy = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_OffsetRz", Table = PGRID_RESOURCES, Description = "Ancrages_OffsetRz_Desc")]
        public BoolConstraints AncragesOffsetRz
        {
            get { return _ancragesOffsetRz; }
            set { _ancragesOffsetRz = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_RotationMx", Table = PGRID_RESOURCES, Description = "Ancrages_RotationMx_Desc")]
        public BoolConstraints AncragesRotationMx
        {
            get { return _ancragesRotationMx; }
            set { _ancragesRotationMx = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_RotationMy", Table = PGRID_RESOURCES, Description = "Ancrages_RotationMy_Desc", Name = "Ancrages_RotationMy")]
        public BoolConstraints AncragesRotationMy
        {
            get { return _ancragesRotationMy; }
            set { _ancragesRotationMy = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Ancrages_RotationMz", Table = PGRID_RESOURCES, Description = "Ancrages_RotationMz_Desc")]
        public BoolConstraints AncragesRotationMz
        {
            get { return _ancragesRotationMz; }
            set { _ancragesRotationMz = value; }
        }

        #endregion

        #region Interface IDuplicated

        /// <summary>
        /// Delegates to the private copy constructor, so the preconditions there apply here too.
        /// </summary>
        public IDuplicated Clone()
        {
            return new AncragesPGModel(this);
        }

        /// <summary>
        /// A null argument or one that is not an AncragesPGModel is ignored with no error.
        /// </summary>
        public void Replace(IDuplicated other)
        {
            if (other == null) return;

            if (!(other is AncragesPGModel)) return;

            AncragesPGModel grp = other as AncragesPGModel;
            // Replace is called on this model's existing instances, so all twelve fields must
            // already be non-null, for example after the table constructor or deserialization.
            // References held elsewhere to these instances stay attached to this model.
            this._ancragesCoordinates.Replace(grp.AncragesCoordinates);
            this._ancragesRadius.Replace(grp.AncragesRadius);
            this._ancragesAzimut.Replace(grp.AncragesAzimut);
            this._ancragesXCoordinate.Replace(grp.AncragesXCoordinate);
            this._ancragesYCoordinate.Replace(grp.AncragesYCoordinate);
            this._ancragesHeight.Replace(grp.AncragesHeight);
            this._ancragesOffsetRx.Replace(grp.AncragesOffsetRx);
            this._ancragesOffsetRy.Replace(grp.AncragesOffsetRy);
            this._ancragesOffsetRz.Replace(grp.AncragesOffsetRz);
            this._ancragesRotationMx.Replace(grp.AncragesRotationMx);
            this._ancragesRotationMy.Replace(grp.AncragesRotationMy);
            this._ancragesRotationMz.Replace(grp.AncragesRotationMz);
        }

        #endregion
    }
}
