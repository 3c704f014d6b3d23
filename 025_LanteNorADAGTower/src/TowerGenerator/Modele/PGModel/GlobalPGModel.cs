/*
 * Holds nine sub-models of tower generator settings (supports, sections, panels, members, anchors,
 * guys, assemblies, stabilisers and stabiliser members) for editing in a property grid and for XML
 * serialization. The table-based constructor builds each sub-model from its table's Chiffrier,
 * while the parameterless one leaves them all null for the serializer or setters to fill. Clone
 * deep-copies the model through each sub-model's own Clone. Replace pushes another model's values
 * into the existing sub-model instances, so both Clone and Replace expect every sub-model to be
 * set. The static constructor registers the item sources the grid's editors draw on.
 */
using System;
using System.Xml.Serialization;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using LanteNor.Globalization;
using System.ComponentModel;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
	[Serializable]
	public class GlobalPGModel : GlobalizedObject, Controls.PropertyGrid.IDuplicated
	{
		/// <summary>
		/// Runs once for the type, before the first instance is created or a static member is used,
		/// so the six item sources are in the registry before any grid shows this model.
		/// </summary>
		static GlobalPGModel()
		{
			Controls.PropertyGrid.ItemsSourceEditor.ItemsSourceRegistry.Add("HaubansProfile", new SectionItemsSource());
			// Shares the SectionItemsSource type with the previous key but gets its own instance.
			Controls.PropertyGrid.ItemsSourceEditor.ItemsSourceRegistry.Add("MembruresProfile", new SectionItemsSource());
			Controls.PropertyGrid.ItemsSourceEditor.ItemsSourceRegistry.Add("AssemblagesBoltType", new BoltsItemsSource());
			Controls.PropertyGrid.ItemsSourceEditor.ItemsSourceRegistry.Add("HaubansMaterial", new MateriauItemsSource());
			Controls.PropertyGrid.ItemsSourceEditor.ItemsSourceRegistry.Add("HaubansSpecificationStrength", new SpecCodeItemsSource());
			Controls.PropertyGrid.ItemsSourceEditor.ItemsSourceRegistry.Add("SectionsQuinconceFirstPanelType", new QuinconcePanelTypeSource());
		}

		/// <summary>
		/// Each sub-model is built from its own table's Chiffrier; a null tables argument or a null
		/// table throws here. The chained this() does nothing.
		/// </summary>
		public GlobalPGModel(Tables tables) :
			this()
		{
			_supports = new SupportsPGModel(tables.SupportTable.Chiffrier);
			_sections = new SectionsPGModel(tables.SectionTable.Chiffrier);
			_panneaux = new PanneauxPGModel(tables.PanelTable.Chiffrier);
			_membrures = new MembruresPGModel(tables.MembruresTable.Chiffrier);
			_ancrages = new AncragesPGModel(tables.AncragesTable.Chiffrier);
			_haubans = new HaubansPGModel(tables.HaubansTable.Chiffrier);
			_assemblages = new AssemblagesPGModel(tables.AssemblagesTable.Chiffrier);
			_stabilisateurs = new StabilisateursPGModel(tables.StabConfigTable.Chiffrier);
			_stabMembrures = new StabMembruresPGModel(tables.StabMembruresTable.Chiffrier);
		}
		/// <summary>
		/// XmlSerializer requires a public parameterless constructor. The nine fields stay null
		/// until deserialization or the setters assign them.
		/// </summary>
		public GlobalPGModel()
		{

		}

		/// <summary>
		/// Each sub-model of other is read through its property and cloned, so a null sub-model in
		/// other throws. A Clone that returns another type leaves the field null because of the as
		/// cast.
		/// </summary>
		private GlobalPGModel(GlobalPGModel other)
		{
			_supports = (other.Supports.Clone() as SupportsPGModel);
			_sections = (other.Sections.Clone() as SectionsPGModel);
			_panneaux = (other.Panneaux.Clone() as PanneauxPGModel);
			_membrures = (other.Membrures.Clone() as MembruresPGModel);
			_ancrages = (other.Ancrages.Clone() as AncragesPGModel);
			_haubans = (other.Haubans.Clone() as HaubansPGModel);
			_assemblages = (other.Assemblages.Clone() as AssemblagesPGModel);
			_stabilisateurs = (other.Stabilisateurs.Clone() as StabilisateursPGModel);
			_stabMembrures = (other.StabMembrures.Clone() as StabMembruresPGModel);
		}

		#region Backers

		private SupportsPGModel _supports;
		private SectionsPGModel _sections;
		private PanneauxPGModel _panneaux;
		private MembruresPGModel _membrures;
		private AncragesPGModel _ancrages;
		private HaubansPGModel _haubans;
		private AssemblagesPGModel _assemblages;
		private StabilisateursPGModel _stabilisateurs;
		private StabMembruresPGModel _stabMembrures;

		#endregion

		#region Properties

		/// <summary>
		/// Grid order comes from PropertyOrderAttribute, not from declaration order: Supports 1,
		/// Sections 2, Panneaux 3, Membrures 4, Assemblages 5, Stabilisateurs 6, StabMembrures 7,
		/// Ancrages 8, Haubans 9. Supports is hidden from the grid by Browsable(false) but is still
		/// written as an XML element.
		/// </summary>
		[PropertyOrderAttribute(1)]
		[Browsable(false)]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[GlobalizedProperty("Supports", Description = "Supports_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[XmlElement]
		[ExpandableObject]
		public SupportsPGModel Supports
		{
			get { return _supports; }
			set { _supports = value; }
		}

		[XmlElement]
		[PropertyOrderAttribute(2)]
		[ExpandableObject]
		[Browsable(true)]
		[GlobalizedProperty("Sections", Description = "Sections_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		public SectionsPGModel Sections
		{
			get { return _sections; }
			set { _sections = value; }
		}

		/// <summary>
		/// Like Supports, Panneaux is hidden from the grid but still serialized.
		/// </summary>
		[XmlElement]
		[PropertyOrderAttribute(3)]
		[ExpandableObject]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[GlobalizedProperty("Panneaux", Description = "Panneaux_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[Browsable(false)]
		public PanneauxPGModel Panneaux
		{
			get { return _panneaux; }
			set { _panneaux = value; }
		}

		[GlobalizedProperty("Membrures", Description = "Membrures_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[Browsable(true)]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[XmlElement]
		[ExpandableObject]
		[PropertyOrderAttribute(4)]
		public MembruresPGModel Membrures
		{
			get { return _membrures; }
			set { _membrures = value; }
		}
		[XmlElement]
		[ExpandableObject]
		[PropertyOrderAttribute(8)]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[GlobalizedProperty("Ancrages", Description = "Ancrages_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[Browsable(true)]
		public AncragesPGModel Ancrages
		{
			get { return _ancrages; }
			set { _ancrages = value; }
		}
		[PropertyOrderAttribute(9)]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[Browsable(true)]
		[GlobalizedProperty("Haubans", Description = "Haubans_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[XmlElement]
		[ExpandableObject]
		public HaubansPGModel Haubans
		{
			get { return _haubans; }
			set { _haubans = value; }
		}

		[XmlElement]
		[Browsable(true)]
		[GlobalizedProperty("Assemblages", Description = "Assemblages_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[ExpandableObject]
		[PropertyOrderAttribute(5)]
		public AssemblagesPGModel Assemblages
		{
			get { return _assemblages; }
			set { _assemblages = value; }
		}

		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		[Browsable(true)]
		[GlobalizedProperty("Stabilisateurs", Description = "Stabilisateurs_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[XmlElement]
		[ExpandableObject]
		[PropertyOrderAttribute(6)]
		public StabilisateursPGModel Stabilisateurs
		{
			get { return _stabilisateurs; }
			set { _stabilisateurs = value; }
		}

		[GlobalizedProperty("StabMembrures", Description = "StabMembrures_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources", Category = "Category_Constraints_And_Default_Values")]
		[XmlElement]
		[Browsable(true)]
		[ExpandableObject]
		[PropertyOrderAttribute(7)]
		[System.ComponentModel.Editor(typeof(Controls.PropertyGrid.EmptyEditor), typeof(Controls.PropertyGrid.EmptyEditor))]
		public StabMembruresPGModel StabMembrures
		{
			get { return _stabMembrures; }
			set { _stabMembrures = value; }
		}



		#endregion

		#region IDuplicated Members

		public Controls.PropertyGrid.IDuplicated Clone()
		{
			return new GlobalPGModel(this);
		}

		/// <summary>
		/// Anything that is not a GlobalPGModel, including null, is ignored and nothing changes.
		/// Otherwise the current sub-model objects are kept and each one takes its values from its
		/// counterpart, so references to them held elsewhere still point into this model. A null
		/// field on this side throws.
		/// </summary>
		public void Replace(Controls.PropertyGrid.IDuplicated other)
		{
			if (other == null || !(other is GlobalPGModel))
				return;


			var otherPGModel = other as GlobalPGModel;
			_supports.Replace(otherPGModel.Supports);
			_sections.Replace(otherPGModel.Sections);
			_panneaux.Replace(otherPGModel.Panneaux);
			_membrures.Replace(otherPGModel.Membrures);
			_ancrages.Replace(otherPGModel.Ancrages);
			_haubans.Replace(otherPGModel.Haubans);
			_assemblages.Replace(otherPGModel.Assemblages);
			_stabilisateurs.Replace(otherPGModel.Stabilisateurs);
			_stabMembrures.Replace(otherPGModel.StabMembrures);
		}

		#endregion
	}
}
