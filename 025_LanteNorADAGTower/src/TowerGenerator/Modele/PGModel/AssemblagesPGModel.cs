/*
 * Holds the eight constraint objects for bolted assemblies (bolt type, number of longitudinal
 * lines, four member values, plate, intercepted threads) for display in a property grid and for
 * XML storage. A model is built in one of three ways: from a CDChiffrier table, by reading the
 * Constraints of named columns; empty, through the public parameterless constructor, so that a
 * serializer or the setters can fill it; or by Clone, which copies each constraint through its own
 * Clone. Replace does not swap fields. It passes each constraint of another model to the matching
 * object this model already holds, so that object's identity is kept.
 */
using System;
using System.Xml.Serialization;
using LanteNor.Globalization;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier.Constraints;
using System.ComponentModel;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
	/// <summary>
	/// Global Paramï¿½tres
	/// </summary>
    /// pour les proprietes standards et speciales, boutons, cases ï¿½ cocher
	public class AssemblagesPGModel : GlobalizedObject, IDuplicated 
	{
        /// <summary>
        /// These fields are null after the parameterless constructor until the setters assign them.
        /// Clone and Replace both need all eight to be non-null.
        /// </summary>
        private ComboBoxConstraints _assemblagesBoltType;
        private IntegerConstraints _assemblagesHorizontalLinesNum;
        private UnitsConstraints _assemblagesMemberG2;
        private UnitsConstraints _assemblagesMemberP;
        private UnitsConstraints _assemblagesMemberEM;
        private UnitsConstraints _assemblagesMemberGEnd;
        private UnitsConstraints _assemblagesPlate;
        private BoolConstraints _assemblagesInterceptedThreads;

        #region Constructors
        /// <summary>
        /// Each column must exist under the exact name and be of the expected column type. With the
        /// wrong type, the `as` cast gives null and the next line's .Constraints throws a
        /// NullReferenceException.
        /// </summary>
        public AssemblagesPGModel(LanteNor.Controls.Chiffrier.CDChiffrier table)
		{
            LanteNor.Controls.Chiffrier.CDComboBoxColumn cb = table.Columns["ObjBoulon"] as LanteNor.Controls.Chiffrier.CDComboBoxColumn;
            _assemblagesBoltType = cb.Constraints;

            LanteNor.Controls.CDEditBoxNumberColumn eb = table.Columns["nbreLigneLongitudinale"] as LanteNor.Controls.CDEditBoxNumberColumn;
            _assemblagesHorizontalLinesNum = eb.Constraints ;

            LanteNor.Controls.CDEditBoxUniteColumn ebu = table.Columns["membrureg2EditBoxUniteColumn"] as LanteNor.Controls.CDEditBoxUniteColumn;
            _assemblagesMemberG2 = ebu.Constraints;
            ebu = table.Columns["membrurepEditBoxUniteColumn"] as LanteNor.Controls.CDEditBoxUniteColumn;
            _assemblagesMemberP = ebu.Constraints;
            ebu = table.Columns["membrureemEditBoxUniteColumn"] as LanteNor.Controls.CDEditBoxUniteColumn;
            _assemblagesMemberEM = ebu.Constraints;
            // AssemblagesMemberGEnd takes its constraints from the "membrureg1EditBoxUniteColumn"
            // column, while AssemblagesMemberG2 reads the g2 column.
            ebu = table.Columns["membrureg1EditBoxUniteColumn"] as LanteNor.Controls.CDEditBoxUniteColumn;
            _assemblagesMemberGEnd = ebu.Constraints;
            ebu = table.Columns["plaqueepEditBoxUniteColumn"] as LanteNor.Controls.CDEditBoxUniteColumn;
            _assemblagesPlate = ebu.Constraints;

            LanteNor.Controls.Chiffrier.CDCheckBoxColumn ckb = table.Columns["FiletsInterceptes"] as LanteNor.Controls.Chiffrier.CDCheckBoxColumn;
            _assemblagesInterceptedThreads = ckb.Constraints;
		}

		/// <summary>
		/// Leaves every field null, so the model can only be used for Clone or Replace after all
		/// eight properties have been set.
		/// </summary>
		public AssemblagesPGModel()
		{
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="other"></param>
		private AssemblagesPGModel(AssemblagesPGModel other) 
        {
            // Clones each constraint object one by one, so the copy shares no constraint instance
            // with `other`. If any property of `other` is null, the call on it throws.
            _assemblagesBoltType = other.AssemblagesBoltType.Clone() as ComboBoxConstraints;
            _assemblagesHorizontalLinesNum = other.AssemblagesHorizontalLinesNum.Clone() as IntegerConstraints;
            _assemblagesMemberG2 = other.AssemblagesMemberG2.Clone() as UnitsConstraints;
            _assemblagesMemberP = other.AssemblagesMemberP.Clone() as UnitsConstraints;
            _assemblagesMemberEM = other.AssemblagesMemberEM.Clone() as UnitsConstraints;
            _assemblagesMemberGEnd = other.AssemblagesMemberGEnd.Clone() as UnitsConstraints;
            _assemblagesPlate = other.AssemblagesPlate.Clone() as UnitsConstraints;
            _assemblagesInterceptedThreads = other.AssemblagesInterceptedThreads.Clone() as BoolConstraints;
		}
		#endregion

		#region Accesseurs
        /// <summary>
        /// XmlElement writes the property as a child element named after it. The ItemsSource
        /// attribute makes the Xceed property grid take the choices for this property from
        /// BoltsItemsSource.
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("Assemblages_BoltType", Description = "Assemblages_BoltType_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ItemsSource(typeof(BoltsItemsSource))]
        [Browsable(true)]
        public ComboBoxConstraints AssemblagesBoltType
        {
            get { return _assemblagesBoltType; }
            set { _assemblagesBoltType = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_HorizontalLinesNum", Description = "Assemblages_HorizontalLinesNum_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public IntegerConstraints AssemblagesHorizontalLinesNum
        {
            get { return _assemblagesHorizontalLinesNum; }
            set { _assemblagesHorizontalLinesNum = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_MemberG2", Description = "Assemblages_MemberG2_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public UnitsConstraints AssemblagesMemberG2
        {
            get { return _assemblagesMemberG2; }
            set { _assemblagesMemberG2 = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_MemberP", Description = "Assemblages_MemberP_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public UnitsConstraints AssemblagesMemberP
        {
            get { return _assemblagesMemberP; }
            set { _assemblagesMemberP = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_MemberEM", Description = "Assemblages_MemberEM_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public UnitsConstraints AssemblagesMemberEM
        {
            get { return _assemblagesMemberEM; }
            set { _assemblagesMemberEM = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_MemberGEnd", Description = "Assemblages_MemberGEnd_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public UnitsConstraints AssemblagesMemberGEnd
        {
            get { return _assemblagesMemberGEnd; }
            set { _assemblagesMemberGEnd = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_Plate", Description = "Assemblages_Plate_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public UnitsConstraints AssemblagesPlate
        {
            get { return _assemblagesPlate; }
            set { _assemblagesPlate = value; }
        }

        [XmlElement]
        [GlobalizedProperty("Assemblages_InterceptedThreads", Description = "Assemblages_InterceptedThreads_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [Browsable(true)]
        public BoolConstraints AssemblagesInterceptedThreads
        {
            get { return _assemblagesInterceptedThreads; }
            set { _assemblagesInterceptedThreads = value; }
        }
		#endregion

		#region IDuplicated Members

		/// <summary>
		/// Returns a new model built by the copy constructor, which clones all eight constraints.
		/// </summary>
		public IDuplicated Clone()
		{
			return new AssemblagesPGModel (this);
		}

		public void Replace(IDuplicated other)
		{
			// A null argument, or a model of another type, is ignored without any error, and
			// nothing is changed.
			if (other ==null || !(other is AssemblagesPGModel)) return;
			AssemblagesPGModel other2 = other as AssemblagesPGModel;

            // Calls Replace on this model's existing constraint objects, so any code that holds
            // references to them sees the new values. All eight fields must be set on both models.
            // For example, a model made with the empty constructor and never filled throws on this
            // line.
            _assemblagesBoltType.Replace(other2.AssemblagesBoltType);
            _assemblagesHorizontalLinesNum.Replace(other2.AssemblagesHorizontalLinesNum);
            _assemblagesMemberG2.Replace(other2.AssemblagesMemberG2);
            _assemblagesMemberP.Replace(other2.AssemblagesMemberP);
            _assemblagesMemberEM.Replace(other2.AssemblagesMemberEM);
            _assemblagesMemberGEnd.Replace(other2.AssemblagesMemberGEnd);
            _assemblagesPlate.Replace(other2.AssemblagesPlate);
            _assemblagesInterceptedThreads.Replace(other2.AssemblagesInterceptedThreads);
		}
		#endregion
	}
}
