/*
 * Holds the constraint objects that describe one tower section for display in a property grid and
 * for XML serialization. The section data covers height, lower elevation, bottom and top widths
 * and cuts, panel count, quinconce flag and first panel type. An instance is built either from a
 * CDChiffrier, taking each constraint from a named column, or empty for the serializer, whose
 * property setters then fill the fields. Clone builds a separate model from per-field clones
 * through the private copy constructor. Replace pushes another model's values into the existing
 * constraint objects instead of swapping them.
 */
using System;

using LanteNor.Controls;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Globalization;
using LanteNor.Maths;
using LanteNor.Units;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    //Property grid  

    //Déclaration de la classe avec description public globalisé qui hérite de la class abstrait Globalizedobject et de l'interface IDuplicated
    public class SectionsPGModel : GlobalizedObject, IDuplicated
    {
        
        #region Propriété
        
        /// <summary>
        /// Hauteur de section
        /// </summary>       
        private UnitsConstraints _sectionsHeight;       

        /// <summary>
        /// Élévation inférieure de section
        /// </summary>    
        private UnitsConstraints _sectionsLowerElevation;       

        /// <summary>
        /// Largeur inférieure de section
        /// </summary>
        private UnitsConstraints _sectionsBottomWidth;
       

         /// <summary>
        /// Coupe inférieure de section
        /// </summary>
        private BoolConstraints _sectionsBottomCut;

        /// <summary>
        /// Largeur supérieure de section
        /// </summary>
        private UnitsConstraints _sectionsTopWidth;
       

        /// <summary>
        /// Coupe supérieure de section
        /// </summary>
        private BoolConstraints _sectionsTopCut;


        /// <summary>
        /// Somme des panneau dans la section
        /// </summary>
        private IntegerConstraints _sectionsPanelCount;       

        /// <summary>
        /// Quinconce de section
        /// </summary>
        private BoolConstraints _sectionsQuinconce;
        
        /// <summary>
        /// Type du premier panneau en quinconce
        /// </summary>
        private ComboBoxConstraints _sectionsQuinconceFirstPanelType;
        
        #endregion Propriétés

        /// <summary>
        /// construction
        /// </summary>
        /// <param name="table"></param>
        public SectionsPGModel(CDChiffrier table)
        {
           


            // Each column is looked up by its key and cast with as; a column of another type gives
            // null, and reading Constraints on the next line then throws NullReferenceException.
            CDEditBoxUniteColumn CdHeight = table.Columns["height"] as CDEditBoxUniteColumn;
            _sectionsHeight = CdHeight.Constraints;

            // The column key is elevation, and its constraint feeds SectionsLowerElevation, which
            // the grid hides but XML still writes.
            CDEditBoxUniteColumn CdElevation = table.Columns["elevation"] as CDEditBoxUniteColumn;
            _sectionsLowerElevation = CdElevation.Constraints;

            CDEditBoxUniteColumn cdBottomWidth = table.Columns["bottomWidth"] as CDEditBoxUniteColumn;
            _sectionsBottomWidth = cdBottomWidth.Constraints;


            // The cut flags come from checkbox columns and hold BoolConstraints, unlike the width
            // columns beside them.
            CDCheckBoxColumn cdBottomCut = table.Columns["bottomCut"] as CDCheckBoxColumn;
            _sectionsBottomCut = cdBottomCut.Constraints;
          
            CDEditBoxUniteColumn cdTopWidth = table.Columns["topWidth"] as CDEditBoxUniteColumn;
            _sectionsTopWidth = cdTopWidth.Constraints;

            CDCheckBoxColumn cdTopCut = table.Columns["topCut"] as CDCheckBoxColumn;
            _sectionsTopCut = cdTopCut.Constraints;

            // The panel count comes from a number column and holds IntegerConstraints, so any
            // limit on the count lives in that object.
            CDEditBoxNumberColumn cdPanelCount = table.Columns["panelCount"] as CDEditBoxNumberColumn;
            _sectionsPanelCount = cdPanelCount.Constraints;

            CDCheckBoxColumn cdQuinconce = table.Columns["quinconce"] as CDCheckBoxColumn;
            _sectionsQuinconce = cdQuinconce.Constraints;

            // Unlike the other keys, this column key ends in Column; a lookup under a different
            // string makes the cast give null and the next line throw.
            CDComboImageColumn cdComboImage = table.Columns["quinconceFirstPanelTypeColumn"] as CDComboImageColumn;
            _sectionsQuinconceFirstPanelType = cdComboImage.Constraints;

        }

        /// <summary>
        /// Construction sans parametre
        /// </summary>
        public SectionsPGModel()
        {

            
        }

        /// <summary>
        /// construction
        /// </summary>
        /// <param name="other"></param>
        private SectionsPGModel(SectionsPGModel other)
        {
            #region Clone Prop
            // Every property read here must be non-null: a model left empty by the parameterless
            // constructor throws NullReferenceException when cloned. The as-cast gives null if a
            // Clone returns an object of another type.
            _sectionsHeight = other.SectionsHeight.Clone() as UnitsConstraints;
           

            _sectionsLowerElevation = other.SectionsLowerElevation.Clone() as UnitsConstraints ;
        

            _sectionsBottomWidth = other.SectionsBottomWidth.Clone() as UnitsConstraints ;
          

            _sectionsBottomCut = other.SectionsBottomCut.Clone() as  BoolConstraints;

            _sectionsTopWidth = other.SectionsTopWidth.Clone() as UnitsConstraints ;
            

            _sectionsTopCut = other.SectionsTopCut.Clone() as  BoolConstraints;

            _sectionsPanelCount = other.SectionsPanelCount.Clone() as  IntegerConstraints;

            _sectionsQuinconce = other.SectionsQuinconce.Clone() as BoolConstraints ;

            // This field is cloned as well, so the copy has its own
            // ComboBoxConstraints instance.
            _sectionsQuinconceFirstPanelType = other.SectionsQuinconceFirstPanelType.Clone() as ComboBoxConstraints ;
            #endregion
        }

        #region Attribue


        /// <summary>
        /// Hauteur de Section
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Sections_Height", Description = "Sections_Height_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints SectionsHeight
        {
            // Getter and setter are both public so XmlSerializer can write and restore the field;
            // the setter swaps the object outright, unlike Replace, which keeps it.
            get { return _sectionsHeight; }
            set { _sectionsHeight = value; }
        }

        /// <summary>
        /// Élévation inférieure de section
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Sections_LowerElevation", Description = "Sections_LowerElevation_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints SectionsLowerElevation
        {
            // Browsable(false) keeps the lower elevation out of the property grid, while
            // XmlElement still serializes it.
            get { return _sectionsLowerElevation; }
            set { _sectionsLowerElevation = value; }
        }

        /// <summary>
        /// Largeur inférieure de section
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Sections_BottomWidth", Description = "Sections_BottomWidth_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints SectionsBottomWidth
        {
            get { return _sectionsBottomWidth; }
            set { _sectionsBottomWidth = value; }
        }

         /// <summary>
         /// Coupe inférieure de section
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.Browsable(true)]
        [GlobalizedProperty("Sections_BottomCut", Description = "Sections_BottomCut_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints SectionsBottomCut
        {
            get { return _sectionsBottomCut; }
            set { _sectionsBottomCut = value; }
        }

        /// <summary>
        /// Largeur supérieure de section
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [GlobalizedProperty("Sections_TopWidth", Description = "Sections_TopWidth_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [System.ComponentModel.Browsable(true)]
        public UnitsConstraints SectionsTopWidth
        {
            // Top and bottom widths are separate UnitsConstraints objects, so changing one never
            // touches the other.
            get { return _sectionsTopWidth; }
            set { _sectionsTopWidth = value; }
        }


        /// <summary>
        /// Coupe supérieure de section
        /// </summary>
        [System.Xml.Serialization.XmlElement()]        
        [GlobalizedProperty("Sections_TopCut", Description = "Sections_TopCut_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [System.ComponentModel.Browsable(true)]
        public BoolConstraints SectionsTopCut
        {
            get { return _sectionsTopCut; }
            set { _sectionsTopCut = value; }
        }

       
        /// <summary>
        /// Nombre de panneaux dans la section
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.Browsable(true)]
        [GlobalizedProperty("Sections_PanelCount", Description = "Sections_PanelCount_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public IntegerConstraints SectionsPanelCount
        {
            // Holds IntegerConstraints taken from the panelCount number column in the table
            // constructor.
            get { return _sectionsPanelCount; }
            set { _sectionsPanelCount = value; }
        }

        /// <summary>
        /// Quinconce de section
        /// </summary>
        [System.Xml.Serialization.XmlElement()]        
        [GlobalizedProperty("Sections_Quinconce", Description = "Sections_Quinconce_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        [System.ComponentModel.Browsable(true)]
        public BoolConstraints SectionsQuinconce
        {
            // The quinconce flag and SectionsQuinconceFirstPanelType are separate constraint
            // objects; nothing here derives one from the other.
            get { return _sectionsQuinconce; }
            set { _sectionsQuinconce = value; }
        }


        /// <summary>
        /// Type du premier panneau en quinconce
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.Browsable(true)]
        [GlobalizedProperty("Sections_Quinconce_First_Panel_Type", Description = "Sections_Quinconce_First_Panel_Type_Desc", Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints SectionsQuinconceFirstPanelType
        {
            // The same property the combo image column supplies in the table constructor; Replace
            // updates its contents in place.
            get { return _sectionsQuinconceFirstPanelType; }
            set { _sectionsQuinconceFirstPanelType = value; }
        }
      
   
        #endregion Attribue
       
        #region Constructeur Public

        /// <summary>
        /// fonction de clonage de la class
        /// </summary>
        /// <returns></returns>
        public IDuplicated Clone()
        {
            // The copy holds per-field Clone results, so assigning a new object to one of its
            // properties leaves this model's fields untouched.
            return new SectionsPGModel(this);
        }

        /// <summary>
        /// fonction de remplacement de contenu
        /// </summary>
        /// <param name="other"></param>
        public void Replace(IDuplicated other)
        {
            // A null argument or any other IDuplicated type returns silently, changing nothing.
            if (other == null || !(other is SectionsPGModel))
                return;

            SectionsPGModel o = other as SectionsPGModel;

            // The fields keep their current objects, and each object's own Replace takes over the
            // matching value from o, so anyone holding these objects sees the change. A null field
            // in either model throws NullReferenceException here.
            _sectionsHeight.Replace(o.SectionsHeight);
           
            _sectionsLowerElevation.Replace(o.SectionsLowerElevation);
           
            _sectionsBottomWidth.Replace(o.SectionsBottomWidth);

            _sectionsBottomCut.Replace(o.SectionsBottomCut);
           
            _sectionsTopWidth.Replace(o.SectionsTopWidth);

            _sectionsTopCut.Replace(o.SectionsTopCut);
          
            _sectionsPanelCount.Replace(o.SectionsPanelCount);

            _sectionsQuinconce.Replace(o.SectionsQuinconce);
            // The combo instance gets its values replaced here, like the other fields.
            _sectionsQuinconceFirstPanelType.Replace(o.SectionsQuinconceFirstPanelType);
        }
   #endregion Constructeur Public
    }
}
