/*
 * Exposes the constraints of three columns of a stabilizer table (type, calculation formula and
 * dimension value) as a property-grid object. Property labels and descriptions are looked up in
 * the PGridResources resource table, and the class is serializable to XML. The table constructor
 * takes the constraint objects straight from the named columns. Clone builds an independent copy
 * through the private copy constructor. Replace copies another model's values into the constraint
 * objects already held, so whatever shares those objects keeps its references.
 */
using System;
using LanteNor.Globalization;
using LanteNor.Controls.PropertyGrid;
using System.ComponentModel;
using LanteNor.Controls.Chiffrier;
using System.Windows.Forms;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls;
using System.Xml.Serialization;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    public class StabilisateursPGModel : GlobalizedObject, IDuplicated
    {
        private ComboBoxConstraints _stabilisateursType;
        private ComboBoxConstraints _stabilisateursFormula;
        private UnitsConstraints _stabilisateursDimension;
        

        public StabilisateursPGModel(CDChiffrier table)
        {
            // The as cast yields null if the column is not a CDComboImageColumn, and reading
            // Constraints on that null throws a NullReferenceException. The same applies to the
            // two lookups below.
            CDComboImageColumn TypeColumn = table.Columns["_columnTypeStab"] as CDComboImageColumn;
            _stabilisateursType = TypeColumn.Constraints;
            CDComboBoxColumn FormulaColumn = table.Columns["_columnTypeCalcul"] as CDComboBoxColumn;
            _stabilisateursFormula = FormulaColumn.Constraints;
            CDEditBoxUniteColumn DimensionColumn = table.Columns["_columnValeur"] as CDEditBoxUniteColumn;
            _stabilisateursDimension = DimensionColumn.Constraints;

        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. It leaves all three fields null
        /// until deserialization assigns them through the setters.
        /// </summary>
        public StabilisateursPGModel()
        {

        }

        /// <summary>
        /// Each constraint is cloned separately, so edits to the copy never reach the other model.
        /// Because the result of Clone is cast with as, a clone of an unexpected type ends up
        /// stored as null.
        /// </summary>
        private StabilisateursPGModel(StabilisateursPGModel other)
        {
            _stabilisateursType = other.StabilisateursType.Clone() as ComboBoxConstraints;
            _stabilisateursFormula = other.StabilisateursFormula.Clone() as ComboBoxConstraints;
            _stabilisateursDimension = other.StabilisateursDimension.Clone() as UnitsConstraints;
        }

        [XmlElement]
        [GlobalizedProperty("Stabilisateurs_Type",
             Description = "Stabilisateurs_Type_Desc",
             Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public ComboBoxConstraints StabilisateursType
        {
            get { return _stabilisateursType; }
            set { _stabilisateursType = value; }
        }

        [Browsable(true)]
        [GlobalizedProperty("Stabilisateurs_Formula",
             Description = "Stabilisateurs_Formula_Desc",
             Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [XmlElement]
        public ComboBoxConstraints StabilisateursFormula
        {
            get { return _stabilisateursFormula; }
            set { _stabilisateursFormula = value; }
        }

        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty("Stabilisateurs_Dimension",
             Description = "Stabilisateurs_Dimension_Desc",
             Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints StabilisateursDimension
        {
            get { return _stabilisateursDimension; }
            set { _stabilisateursDimension = value; }
        }

        #region IDuplicated Membres

        /// <summary>
        /// The copy is built from clones of all three constraints, so it can be edited freely and
        /// later applied back with Replace.
        /// </summary>
        public IDuplicated Clone()
        {
            return new StabilisateursPGModel(this);
        }


        /// <summary>
        /// Null arguments and objects of other types are ignored without error. Each field is
        /// updated in place through its own Replace, so this model's constraint references stay the
        /// same. The fields must be non-null for this to work.
        /// </summary>
        public void Replace(IDuplicated other)
        {
            if (other == null) return;

            if (!(other is StabilisateursPGModel)) return;

            StabilisateursPGModel mod = other as StabilisateursPGModel;
            
            _stabilisateursType.Replace(mod.StabilisateursType);
            _stabilisateursFormula.Replace(mod.StabilisateursFormula);
            _stabilisateursDimension.Replace(mod.StabilisateursDimension);
        }

        #endregion
    }
}
