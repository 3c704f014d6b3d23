/*
 * Gathers the constraint objects of one CDChiffrier table, one per column, into a model that can
 * be XML-serialized, cloned and restored. The table constructor looks up nineteen columns by name
 * and keeps each column's Constraints object: unit constraints from edit-box unit columns, bool
 * constraints from check-box columns and one integer constraint from a number column. The
 * parameterless constructor leaves every field null; a public parameterless constructor is what
 * XmlSerializer needs to rebuild an instance from the [XmlElement] properties. Clone builds new
 * copies of every constraint, while Replace writes another model's values into the constraint
 * objects already held.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;

using LanteNor.Globalization;
using LanteNor.Controls;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.Constraints;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    /// <summary>
    /// This class is used by the property grid to display a pseudo parameter table in the property grid
    /// </summary>
    public class StabMembruresPGModel : GlobalizedObject, IDuplicated
    {
        /// <summary>
        /// Values with units are held as UnitsConstraints, on/off options as BoolConstraints and
        /// the single count as IntegerConstraints. Each field is filled by the table constructor,
        /// by the copy constructor, or through its property setter, which includes XML
        /// deserialization.
        /// </summary>
        private UnitsConstraints _stabMembruresBetaAngle;
        private UnitsConstraints _stabMembruresDistance2L;
        private BoolConstraints _stabMembruresDesignCriteria;
        private UnitsConstraints _stabMembruresMaxKLR;
        private BoolConstraints _stabMembruresAutoKx;
        private UnitsConstraints _stabMembruresKx;
        private BoolConstraints _stabMembruresAutoKy;
        private UnitsConstraints _stabMembruresKy;
        private BoolConstraints _stabMembruresAutoKt;
        private UnitsConstraints _stabMembruresKt;
        private BoolConstraints _stabMembruresAutoKz;
        private UnitsConstraints _stabMembruresKz;
        private UnitsConstraints _stabMembruresAneX;
        private BoolConstraints _stabMembruresStressRelieved;
        private IntegerConstraints _stabMembruresIntermittentFillers;
        private UnitsConstraints _stabMembruresKm;
        private UnitsConstraints _stabMembruresTPlate;
        private BoolConstraints _stabMembruresTCKLx;
        private BoolConstraints _stabMembruresTCKLy;

        /// <summary>
        /// Each lookup uses the column's Name string and an explicit cast. If the table holds a
        /// column of another class under one of these names, the cast throws InvalidCastException.
        /// Renaming a column in the table breaks the lookup here.
        /// </summary>
        public StabMembruresPGModel(CDChiffrier table)
        {
            // One local per column class is reused for every lookup of that class; only the
            // constraint reference taken from each column is kept.
            CDEditBoxUniteColumn col;

            col = (CDEditBoxUniteColumn) table.Columns["angleBetaDataGridViewTextBoxColumn"];
            this._stabMembruresBetaAngle = col.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["distance2LDataGridViewTextBoxColumn"];
            this._stabMembruresDistance2L = col.Constraints;

            // Check-box columns give BoolConstraints, so they go through the separate colbool
            // local rather than col.
            CDCheckBoxColumn colbool = (CDCheckBoxColumn)table.Columns["activerCritereDesignDataGridViewCheckBoxColumn"];
            this._stabMembruresDesignCriteria = colbool.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["elancementMaxDataGridViewTextBoxColumn"];
            this._stabMembruresMaxKLR = col.Constraints;

            // Each auto flag column (Kx, Ky, Kt, Kz) is read just before its value column, but the
            // model stores the flag and the value as two independent constraints and does nothing
            // to link them.
            colbool = (CDCheckBoxColumn)table.Columns["KxAuto"];
            this._stabMembruresAutoKx = colbool.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["kxDataGridViewTextBoxColumn"];
            this._stabMembruresKx = col.Constraints;

            colbool = (CDCheckBoxColumn)table.Columns["KyAuto"];
            this._stabMembruresAutoKy = colbool.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["kyDataGridViewTextBoxColumn"];
            this._stabMembruresKy = col.Constraints;

            colbool = (CDCheckBoxColumn)table.Columns["KtAuto"];
            this._stabMembruresAutoKt = colbool.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["ktDataGridViewTextBoxColumn"];
            this._stabMembruresKt = col.Constraints;

            colbool = (CDCheckBoxColumn)table.Columns["KzAuto"];
            this._stabMembruresAutoKz = colbool.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["kzDataGridViewTextBoxColumn"];
            this._stabMembruresKz = col.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["anexDataGridViewTextBoxColumn"];
            this._stabMembruresAneX = col.Constraints;

            colbool = (CDCheckBoxColumn)table.Columns["relaxationContraintesDataGridViewCheckBoxColumn"];
            this._stabMembruresStressRelieved = colbool.Constraints;

            // This is the only integer-valued column; it is read through CDEditBoxNumberColumn,
            // and its constraint is stored as IntegerConstraints.
            CDEditBoxNumberColumn num = (CDEditBoxNumberColumn)table.Columns["nbAttacheRepriseDataGridViewTextBoxColumn"];
            this._stabMembruresIntermittentFillers = num.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["kmDataGridViewTextBoxColumn"];
            this._stabMembruresKm = col.Constraints;

            col = (CDEditBoxUniteColumn)table.Columns["plaquetEditBoxUniteColumn"];
            this._stabMembruresTPlate = col.Constraints;

            // Like the auto flags, these last two check-box columns have short names, and the
            // lookup still needs the exact Name.
            colbool = (CDCheckBoxColumn)table.Columns["TC_KLxr"];
            this._stabMembruresTCKLx = colbool.Constraints; 
            
            colbool = (CDCheckBoxColumn)table.Columns["TC_KLyr"];
            this._stabMembruresTCKLy = colbool.Constraints;
        }

        /// <summary>
        /// All nineteen fields stay null. Until they are set through the properties or by
        /// deserialization, calling Clone or Replace on such an instance throws a
        /// NullReferenceException.
        /// </summary>
        public StabMembruresPGModel() : base()
        {
        }

        /// <summary>
        /// Makes a deep copy by calling Clone on each constraint of the other model, read through
        /// its public getters. The as cast gives null instead of throwing if a clone is not of the
        /// field's class. A null constraint in other makes this constructor throw a
        /// NullReferenceException.
        /// </summary>
        private StabMembruresPGModel(StabMembruresPGModel other)
        {
            _stabMembruresBetaAngle = other.StabMembruresBetaAngle.Clone() as UnitsConstraints;
            _stabMembruresDistance2L = other.StabMembruresDistance2L.Clone() as UnitsConstraints;
            _stabMembruresDesignCriteria = other.StabMembruresDesignCriteria.Clone() as BoolConstraints;
            _stabMembruresMaxKLR = other.StabMembruresMaxKLR.Clone() as UnitsConstraints;
            _stabMembruresAutoKx = other.StabMembruresAutoKx.Clone() as BoolConstraints;
            _stabMembruresKx = other.StabMembruresKx.Clone() as UnitsConstraints;
            _stabMembruresAutoKy = other.StabMembruresAutoKy.Clone() as BoolConstraints;
            _stabMembruresKy = other.StabMembruresKy.Clone() as UnitsConstraints;
            _stabMembruresAutoKt = other.StabMembruresAutoKt.Clone() as BoolConstraints;
            _stabMembruresKt = other.StabMembruresKt.Clone() as UnitsConstraints;
            _stabMembruresAutoKz = other.StabMembruresAutoKz.Clone() as BoolConstraints;
            _stabMembruresKz = other.StabMembruresKz.Clone() as UnitsConstraints;
            _stabMembruresAneX = other.StabMembruresAneX.Clone() as UnitsConstraints;
            _stabMembruresStressRelieved = other.StabMembruresStressRelieved.Clone() as BoolConstraints;
            _stabMembruresIntermittentFillers = other.StabMembruresIntermittentFillers.Clone() as IntegerConstraints;
            _stabMembruresKm = other.StabMembruresKm.Clone() as UnitsConstraints;
            _stabMembruresTPlate = other.StabMembruresTPlate.Clone() as UnitsConstraints;
            _stabMembruresTCKLx = other.StabMembruresTCKLx.Clone() as BoolConstraints;
            _stabMembruresTCKLy = other.StabMembruresTCKLy.Clone() as BoolConstraints;
        }

        #region Properties

        /// <summary>
        /// Angle beta
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_BetaAngle", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_BetaAngle_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresBetaAngle
        {
            // Every property in this region is [Browsable(false)], so the property grid does not
            // show it, while [XmlElement] still serializes it. GlobalizedProperty names the
            // resource key, the resource table and the description key for the label.
            get { return this._stabMembruresBetaAngle; }
            // The setter swaps in another constraint object. Replace instead keeps the current
            // object and copies values into it, so code holding the old object sees changes made
            // by Replace only.
            set { this._stabMembruresBetaAngle = value; }
        }

        /// <summary>
        /// Longueur de déplacement 2L
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_Distance2L", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_Distance2L_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresDistance2L
        {
            // When XmlSerializer reads this element, it builds a new UnitsConstraints and assigns
            // it through this setter.
            get { return this._stabMembruresDistance2L; }
            set { this._stabMembruresDistance2L = value; }
        }

        /// <summary>
        /// Condition de design activée ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_DesignCriteria", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_DesignCriteria_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresDesignCriteria
        {
            get { return this._stabMembruresDesignCriteria; }
            set { this._stabMembruresDesignCriteria = value; }
        }

        /// <summary>
        /// Elancement maximal
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_MaxKLR", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_MaxKLR_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresMaxKLR
        {
            get { return this._stabMembruresMaxKLR; }
            set { this._stabMembruresMaxKLR = value; }
        }

        /// <summary>
        /// Fonction auto Kx ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_AutoKx", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_AutoKx_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresAutoKx
        {
            // Linked to StabMembruresKx only by their order in the table. Clone and Replace copy
            // the flag and the value separately.
            get { return this._stabMembruresAutoKx; }
            set { this._stabMembruresAutoKx = value; }
        }

        /// <summary>
        /// Kx
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_Kx", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_Kx_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresKx
        {
            // Kx, Ky, Kt and Kz all come from unit edit-box columns, so they are carried as
            // UnitsConstraints. This class does no validation or unit conversion on them.
            get { return this._stabMembruresKx; }
            set { this._stabMembruresKx = value; }
        }

        /// <summary>
        /// Fonction auto Ky ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_AutoKy", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_AutoKy_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresAutoKy
        {
            get { return this._stabMembruresAutoKy; }
            set { this._stabMembruresAutoKy = value; }
        }

        /// <summary>
        /// Ky
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_Ky", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_Ky_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresKy
        {
            get { return this._stabMembruresKy; }
            set { this._stabMembruresKy = value; }
        }

        /// <summary>
        /// Fonction Kt auto ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_AutoKt", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_AutoKt_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresAutoKt
        {
            get { return this._stabMembruresAutoKt; }
            set { this._stabMembruresAutoKt = value; }
        }

        /// <summary>
        /// Kt
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_Kt", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_Kt_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresKt
        {
            get { return this._stabMembruresKt; }
            set { this._stabMembruresKt = value; }
        }

        /// <summary>
        /// Fonction auto Kz ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_AutoKz", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_AutoKz_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresAutoKz
        {
            get { return this._stabMembruresAutoKz; }
            set { this._stabMembruresAutoKz = value; }
        }

        /// <summary>
        /// Kz
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_Kz", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_Kz_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresKz
        {
            get { return this._stabMembruresKz; }
            set { this._stabMembruresKz = value; }
        }

        /// <summary>
        /// AneX
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_AneX", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_AneX_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresAneX
        {
            get { return this._stabMembruresAneX; }
            set { this._stabMembruresAneX = value; }
        }

        /// <summary>
        /// Contraintes relaxées (oui = true, non = false)
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_StressRelieved", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_StressRelieved_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresStressRelieved
        {
            // StressRelieved is a bool constraint, so the copy constructor casts its clone to
            // BoolConstraints. Casting any field's clone to the wrong constraint class would leave
            // that field null without an error.
            get { return this._stabMembruresStressRelieved; }
            set { this._stabMembruresStressRelieved = value; }
        }

        /// <summary>
        /// Nombre d'attaches reprises
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_IntermittentFillers", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_IntermittentFillers_Desc")]
        [Browsable(false)]
        public IntegerConstraints StabMembruresIntermittentFillers
        {
            // The one IntegerConstraints property. It is copied and restored through the same
            // Clone and Replace calls as the unit and bool constraints.
            get { return this._stabMembruresIntermittentFillers; }
            set { this._stabMembruresIntermittentFillers = value; }
        }

        /// <summary>
        /// Km
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_Km", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_Km_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresKm
        {
            get { return this._stabMembruresKm; }
            set { this._stabMembruresKm = value; }
        }

        /// <summary>
        /// Epaisseur plaquet
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_TPlate", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_TPlate_Desc")]
        [Browsable(false)]
        public UnitsConstraints StabMembruresTPlate
        {
            // The plate thickness comes from plaquetEditBoxUniteColumn, whose name does not follow
            // the DataGridViewTextBoxColumn pattern of the other unit columns, so it can't be
            // found by that suffix.
            get { return this._stabMembruresTPlate; }
            set { this._stabMembruresTPlate = value; }
        }

        /// <summary>
        /// StabMembrures_TCKLx ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_TCKLx", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_TCKLx_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresTCKLx
        {
            get { return this._stabMembruresTCKLx; }
            set { this._stabMembruresTCKLx = value; }
        }

        /// <summary>
        /// StabMembrures_TCKLy ?
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("StabMembrures_TCKLy", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources",
            Description = "StabMembrures_TCKLy_Desc")]
        [Browsable(false)]
        public BoolConstraints StabMembruresTCKLy
        {
            // Last of the nineteen properties. Adding another constraint needs a field, a lookup
            // in the table constructor, a line in the copy constructor, a property and a line in
            // Replace, all kept in step.
            get { return this._stabMembruresTCKLy; }
            set { this._stabMembruresTCKLy = value; }
        }

        #endregion

        #region IDuplicated implementation

        /// <summary>
        /// Returns a new model holding the result of each constraint's own Clone, leaving this
        /// instance untouched. It throws if any of this instance's constraints is null.
        /// </summary>
        public IDuplicated Clone()
        {
            return new StabMembruresPGModel(this);
        }

        /// <summary>
        /// Copies in place: the other model's values go into the constraint objects this model
        /// already holds, so references taken by the table constructor stay the same. A null
        /// argument, or one of another type, is ignored without error; a null field on this
        /// instance throws.
        /// </summary>
        public void Replace(IDuplicated other)
        {
            if (other == null || !(other is StabMembruresPGModel))
                return;
            
            // The is check above ensures this as cast does not return null.
            StabMembruresPGModel o = other as StabMembruresPGModel;

            // The order follows the field list. Each call is independent, so a throw partway
            // through leaves the earlier constraints updated and the later ones unchanged.
            this._stabMembruresBetaAngle.Replace(o.StabMembruresBetaAngle);
            this._stabMembruresDistance2L.Replace(o.StabMembruresDistance2L);
            this._stabMembruresDesignCriteria.Replace(o.StabMembruresDesignCriteria);
            this._stabMembruresMaxKLR.Replace(o.StabMembruresMaxKLR);
            this._stabMembruresAutoKx.Replace(o.StabMembruresAutoKx);
            this._stabMembruresKx.Replace(o.StabMembruresKx);
            this._stabMembruresAutoKy.Replace(o.StabMembruresAutoKy);
            this._stabMembruresKy.Replace(o.StabMembruresKy);
            this._stabMembruresAutoKt.Replace(o.StabMembruresAutoKt);
            this._stabMembruresKt.Replace(o.StabMembruresKt);
            this._stabMembruresAutoKz.Replace(o.StabMembruresAutoKz);
            this._stabMembruresKz.Replace(o.StabMembruresKz);
            this._stabMembruresAneX.Replace(o.StabMembruresAneX);
            this._stabMembruresStressRelieved.Replace(o.StabMembruresStressRelieved);
            this._stabMembruresIntermittentFillers.Replace(o.StabMembruresIntermittentFillers);
            this._stabMembruresKm.Replace(o.StabMembruresKm);
            this._stabMembruresTPlate.Replace(o.StabMembruresTPlate);
            this._stabMembruresTCKLx.Replace(o.StabMembruresTCKLx);
            this._stabMembruresTCKLy.Replace(o.StabMembruresTCKLy);
        }
        #endregion
    }
}
