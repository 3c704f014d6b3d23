/*
 * Gathers the editing constraints of the columns of one CDChiffrier table into a single object
 * with one property per column, so they can be saved as XML and duplicated as a unit. The table
 * constructor looks up 27 columns by name and keeps the object each column's Constraints property
 * returns, without cloning it. The parameterless constructor leaves every field null for the XML
 * serializer to fill through the public setters. Clone builds a copy by cloning each constraint
 * object in the private copy constructor. Replace pushes another model's values in by calling
 * Replace on each object already held, so the field references never change.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using LanteNor.Controls;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Globalization;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    /// <summary>
    /// Field types follow the column kinds: unit edit boxes give UnitsConstraints, check boxes give
    /// BoolConstraints, both combo box column classes give ComboBoxConstraints, and the single
    /// number edit box gives IntegerConstraints.
    /// </summary>
    public class MembruresPGModel : LanteNor.Globalization.GlobalizedObject, LanteNor.Controls.PropertyGrid.IDuplicated
    {

        #region Private members
        /// <summary>
        /// Each field is null until a constructor or the XML serializer sets it. The grid
        /// constructor fills all 27 and the copy constructor clones all 27, but the parameterless
        /// constructor sets none. Clone and Replace on a default-built, unfilled instance therefore
        /// throw NullReferenceException.
        /// </summary>
        LanteNor.Controls.Chiffrier.Constraints.ComboBoxConstraints _membruresMaterial;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresBetaAngle;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresStrongAxis;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresInterior;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresDistance2L;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresDimensionB1;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresDesignCriteria;
        LanteNor.Controls.Chiffrier.Constraints.ComboBoxConstraints _membruresSpecificationStrength;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresMaxKLR;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresAutoKx;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresKx;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresAutoKy;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresKy;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresAutoKt;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresKt;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresAutoKz;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresKz;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresAneX;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresStressRelieved;
        LanteNor.Controls.Chiffrier.Constraints.IntegerConstraints _membruresIntermittentFillers;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresKm;
        LanteNor.Controls.Chiffrier.Constraints.ComboBoxConstraints _membruresBoltNb;
        LanteNor.Controls.Chiffrier.Constraints.ComboBoxConstraints _membruresBoltedConnections;
        LanteNor.Controls.Chiffrier.Constraints.ComboBoxConstraints _membruresPlateMaterial;
        LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints _membruresTPlate;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresTCKLx;
        LanteNor.Controls.Chiffrier.Constraints.BoolConstraints _membruresTCKLy;
        #endregion

        #region Constructors
        /// <summary>
        /// Binds the model to a live table. Each field receives the object the matching column's
        /// Constraints property returns, with no Clone, so changes made through this model's
        /// objects act on whatever that property hands out. The column names are string keys into
        /// table.Columns and must match the table's column names exactly, including their casing.
        /// </summary>
        public MembruresPGModel(LanteNor.Controls.Chiffrier.CDChiffrier table)
        {
            // Every column below follows this pattern: look the column up by name, cast it with
            // as, then read Constraints. If the lookup gives null or a column of another class,
            // the cast yields null and reading Constraints throws NullReferenceException.
            // Construction then stops at the first such column and no instance is returned.
            CDCustomComboBoxColumn material = (table.Columns["materiauDataGridViewTextBoxColumn"] as CDCustomComboBoxColumn);
            _membruresMaterial = material.Constraints;

            // Angle BetaX
            CDEditBoxUniteColumn angleBeta = (table.Columns["angleBetaDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresBetaAngle = angleBeta.Constraints;

            // The column named AileVersInterieurColumn feeds MembruresStrongAxis, while the
            // HLI_HLE column below feeds MembruresInterior. Keep this pairing in mind when
            // renaming either side.
            CDCheckBoxColumn aileVersInterieur = (table.Columns["AileVersInterieurColumn"] as CDCheckBoxColumn);
            _membruresStrongAxis = aileVersInterieur.Constraints;

            // Interior / Exterior
            CDCheckBoxColumn hli_h2e = (table.Columns["HLI_HLE"] as CDCheckBoxColumn);
            _membruresInterior = hli_h2e.Constraints;

            // Dimension du 2L (W)
            CDEditBoxUniteColumn distance2L = (table.Columns["distance2LDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresDistance2L = distance2L.Constraints;

            // The column key is spelled Dimentionb1 with a lowercase b, while the field and
            // property use DimensionB1; the lookup needs the key exactly as written here.
            CDEditBoxUniteColumn DimentionB1 = (table.Columns["Dimentionb1"] as CDEditBoxUniteColumn);
            _membruresDimensionB1 = DimentionB1.Constraints; 

            // Critere de design
            CDCheckBoxColumn activerCritereDesign = (table.Columns["activerCritereDesignDataGridViewCheckBoxColumn"] as CDCheckBoxColumn);
            _membruresDesignCriteria = activerCritereDesign.Constraints;

            // ObjSpecAcier is a CDCustomComboBoxColumn, like the material column above and
            // MateriauPlaque below; its constraints go to MembruresSpecificationStrength.
            CDCustomComboBoxColumn acierSpecification = (table.Columns["ObjSpecAcier"] as CDCustomComboBoxColumn);
            _membruresSpecificationStrength = acierSpecification.Constraints;

            // Elancement Maximum
            CDEditBoxUniteColumn elancement = (table.Columns["elancementMaxDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresMaxKLR = elancement.Constraints;

            // The four Auto check-box columns and the four k edit-box columns are read into
            // separate fields, in alternating order. Nothing in this class links a flag to its
            // value.
            CDCheckBoxColumn kxAuto = (table.Columns["KxAuto"] as CDCheckBoxColumn);
            _membruresAutoKx = kxAuto.Constraints;

            CDEditBoxUniteColumn kx = (table.Columns["kxDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresKx = kx.Constraints;

            CDCheckBoxColumn kyAuto = (table.Columns["KyAuto"] as CDCheckBoxColumn);
            _membruresAutoKy = kyAuto.Constraints;

            CDEditBoxUniteColumn ky = (table.Columns["kyDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresKy = ky.Constraints;

            CDCheckBoxColumn ktAuto = (table.Columns["KtAuto"] as CDCheckBoxColumn);
            _membruresAutoKt = ktAuto.Constraints;

            CDEditBoxUniteColumn kt = (table.Columns["ktDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresKt = kt.Constraints;

            CDCheckBoxColumn kzAuto = (table.Columns["KzAuto"] as CDCheckBoxColumn);
            _membruresAutoKz = kzAuto.Constraints;

            CDEditBoxUniteColumn kz = (table.Columns["kzDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresKz = kz.Constraints;

            // Longueur laterale X
            CDEditBoxUniteColumn anex = (table.Columns["anexDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresAneX = anex.Constraints;

            CDCheckBoxColumn relaxationContraintes = (table.Columns["relaxationContraintesDataGridViewCheckBoxColumn"] as CDCheckBoxColumn);
            _membruresStressRelieved = relaxationContraintes.Constraints;

            // Nombre de pieces de remplissage
            CDEditBoxNumberColumn nbAttacheReprise = (table.Columns["nbAttacheRepriseDataGridViewTextBoxColumn"] as CDEditBoxNumberColumn);
            // This is the only column cast to CDEditBoxNumberColumn, and it yields the one
            // IntegerConstraints field. A column of any other class under this key makes the cast
            // null.
            _membruresIntermittentFillers = nbAttacheReprise.Constraints;

            CDEditBoxUniteColumn km = (table.Columns["kmDataGridViewTextBoxColumn"] as CDEditBoxUniteColumn);
            _membruresKm = km.Constraints;

            // Unlike the three CDCustomComboBoxColumn lookups, nbBoulon and the assemblage column
            // are cast to CDComboBoxColumn. Both column classes supply ComboBoxConstraints, so the
            // field type is the same either way.
            CDComboBoxColumn nbBoulon = (table.Columns["nbBoulon"] as CDComboBoxColumn);
            _membruresBoltNb = nbBoulon.Constraints;

            CDComboBoxColumn assemblage = (table.Columns["_membrureColumnComboAssemblage"] as CDComboBoxColumn);
            _membruresBoltedConnections = assemblage.Constraints;

            CDCustomComboBoxColumn materialPlate = (table.Columns["MateriauPlaque"] as CDCustomComboBoxColumn);
            _membruresPlateMaterial = materialPlate.Constraints;

            CDEditBoxUniteColumn tPlate = (table.Columns["plaquetEditBoxUniteColumn"] as CDEditBoxUniteColumn);
            _membruresTPlate = tPlate.Constraints;

            // TC_KLxr and TC_KLyr are the last two columns read. The field list, this constructor,
            // the copy constructor and Replace all use the same order, which keeps the four lists
            // easy to compare when a column is added.
            CDCheckBoxColumn tcKLx = (table.Columns["TC_KLxr"] as CDCheckBoxColumn);
            _membruresTCKLx = tcKLx.Constraints;

            CDCheckBoxColumn tcKLy = (table.Columns["TC_KLyr"] as CDCheckBoxColumn);
            _membruresTCKLy = tcKLy.Constraints;
        }

        /// <summary>
        /// Leaves all 27 fields null. XmlSerializer needs a public parameterless constructor and
        /// then assigns each [XmlElement] property through its setter. An instance made this way is
        /// usable only after deserialization or after every property has been set.
        /// </summary>
        public MembruresPGModel() {}

        /// <summary>
        /// Used only by Clone. Every constraint object of other is cloned, so the new model holds
        /// no field object in common with other; how deep each copy goes is up to the constraint
        /// classes' Clone. The copy is read through the public properties, so every property of
        /// other must be non-null.
        /// </summary>
        private MembruresPGModel(MembruresPGModel other)
        {
            // Clone's result is cast back with as. If a constraint class's Clone returned another
            // type, the field would become null here without error and fail only later, in Replace
            // or a second Clone.
            _membruresMaterial = (other.MembruresMaterial.Clone() as ComboBoxConstraints);
            _membruresBetaAngle = (other.MembruresBetaAngle.Clone() as UnitsConstraints);
            _membruresStrongAxis = (other.MembruresStrongAxis.Clone() as BoolConstraints);
            _membruresInterior = (other.MembruresInterior.Clone() as BoolConstraints);
            _membruresDistance2L = (other.MembruresDistance2L.Clone() as UnitsConstraints);
            _membruresDimensionB1 = (other.MembruresDimensionB1.Clone() as UnitsConstraints);
            _membruresDesignCriteria = (other.MembruresDesignCriteria.Clone() as BoolConstraints);
            _membruresSpecificationStrength = (other.MembruresSpecificationStrength.Clone() as ComboBoxConstraints);
            _membruresMaxKLR = (other.MembruresMaxKLR.Clone() as UnitsConstraints);
            _membruresAutoKx = (other.MembruresAutoKx.Clone() as BoolConstraints);
            _membruresKx = (other.MembruresKx.Clone() as UnitsConstraints);
            _membruresAutoKy = (other.MembruresAutoKy.Clone() as BoolConstraints);
            _membruresKy = (other.MembruresKy.Clone() as UnitsConstraints);
            _membruresAutoKt = (other.MembruresAutoKt.Clone() as BoolConstraints);
            _membruresKt = (other.MembruresKt.Clone() as UnitsConstraints);
            _membruresAutoKz = (other.MembruresAutoKz.Clone() as BoolConstraints);
            _membruresKz = (other.MembruresKz.Clone() as UnitsConstraints);
            _membruresAneX = (other.MembruresAneX.Clone() as UnitsConstraints);
            _membruresStressRelieved = (other.MembruresStressRelieved.Clone() as BoolConstraints);
            _membruresIntermittentFillers = (other.MembruresIntermittentFillers.Clone() as IntegerConstraints);
            _membruresKm = (other.MembruresKm.Clone() as UnitsConstraints);
            _membruresBoltNb = (other.MembruresBoltNb.Clone() as ComboBoxConstraints);
            _membruresBoltedConnections = (other.MembruresBoltedConnections.Clone() as ComboBoxConstraints);
            _membruresPlateMaterial = (other.MembruresPlateMaterial.Clone() as ComboBoxConstraints);
            _membruresTPlate = (other.MembruresTPlate.Clone() as UnitsConstraints);
            _membruresTCKLx = (other.MembruresTCKLx.Clone() as BoolConstraints);
            _membruresTCKLy = (other.MembruresTCKLy.Clone() as BoolConstraints);
        }
        #endregion

        #region Primary Properties
        /// <summary>
        /// All 27 properties share this shape. [XmlElement] makes the serializer write and read the
        /// property as a child element named after it, Browsable(false) keeps it out of a
        /// PropertyGrid's list, and GlobalizedProperty names a resource key, a description key and
        /// the PGridResources table. The setter swaps the whole reference, whereas Replace keeps
        /// the reference and updates the existing object.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Material", Description = "Membrures_Material_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints MembruresMaterial
        {
            get { return _membruresMaterial; }
            set { _membruresMaterial = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_BetaAngle", Description = "Membrures_BetaAngle_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresBetaAngle
        {
            get { return _membruresBetaAngle; }
            set { _membruresBetaAngle = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_StrongAxis", Description = "Membrures_StrongAxis_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresStrongAxis
        {
            get { return _membruresStrongAxis; }
            set { _membruresStrongAxis = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Interior", Description = "Membrures_Interior_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresInterior
        {
            get { return _membruresInterior; }
            set { _membruresInterior = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Distance2L", Description = "Membrures_Distance2L_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresDistance2L
        {
            get { return _membruresDistance2L; }
            set { _membruresDistance2L = value; }
        }
        /// <summary>
        /// When built from a table, this property is backed by the Dimentionb1 column. The XML
        /// element name comes from the property, MembruresDimensionB1, not from the column key.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_DimensionB1", Description = "Membrures_DimensionB1_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresDimensionB1
        {
            get { return _membruresDimensionB1; }
            set { _membruresDimensionB1 = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_DesignCriteria", Description = "Membrures_DesignCriteria_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresDesignCriteria
        {
            get { return _membruresDesignCriteria; }
            set { _membruresDesignCriteria = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_SpecificationStrength", Description = "Membrures_SpecificationStrength_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints MembruresSpecificationStrength
        {
            get { return _membruresSpecificationStrength; }
            set { _membruresSpecificationStrength = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_MaxKLR", Description = "Membrures_MaxKLR_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresMaxKLR
        {
            get { return _membruresMaxKLR; }
            set { _membruresMaxKLR = value; }
        }

        /// <summary>
        /// XML element names follow the property names. Renaming a property such as MembruresAutoKx
        /// changes the saved format, and files written before the rename would leave that property
        /// null on load.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_AutoKx", Description = "Membrures_AutoKx_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresAutoKx
        {
            get { return _membruresAutoKx; }
            set { _membruresAutoKx = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Kx", Description = "Membrures_Kx_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresKx
        {
            get { return _membruresKx; }
            set { _membruresKx = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_AutoKy", Description = "Membrures_AutoKy_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresAutoKy
        {
            get { return _membruresAutoKy; }
            set { _membruresAutoKy = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Ky", Description = "Membrures_Ky_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresKy
        {
            get { return _membruresKy; }
            set { _membruresKy = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_AutoKt", Description = "Membrures_AutoKt_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresAutoKt
        {
            get { return _membruresAutoKt; }
            set { _membruresAutoKt = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Kt", Description = "Membrures_Kt_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresKt
        {
            get { return _membruresKt; }
            set { _membruresKt = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_AutoKz", Description = "Membrures_AutoKz_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresAutoKz
        {
            get { return _membruresAutoKz; }
            set { _membruresAutoKz = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Kz", Description = "Membrures_Kz_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresKz
        {
            get { return _membruresKz; }
            set { _membruresKz = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_AneX", Description = "Membrures_AneX_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresAneX
        {
            get { return _membruresAneX; }
            set { _membruresAneX = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_StressRelieved", Description = "Membrures_StressRelieved_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresStressRelieved
        {
            get { return _membruresStressRelieved; }
            set { _membruresStressRelieved = value; }
        }

        /// <summary>
        /// This is the only IntegerConstraints property. The copy constructor and Replace treat it
        /// like the rest, through Clone and Replace on IntegerConstraints.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_IntermittentFillers", Description = "Membrures_IntermittentFillers_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public IntegerConstraints MembruresIntermittentFillers
        {
            get { return _membruresIntermittentFillers; }
            set { _membruresIntermittentFillers = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_Km", Description = "Membrures_Km_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresKm
        {
            get { return _membruresKm; }
            set { _membruresKm = value; }
        }

        /// <summary>
        /// When built from a table, this property comes from the nbBoulon CDComboBoxColumn;
        /// MembruresBoltedConnections comes from _membrureColumnComboAssemblage.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_BoltNb", Description = "Membrures_BoltNb_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints MembruresBoltNb
        {
            get { return _membruresBoltNb; }
            set { _membruresBoltNb = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_BoltedConnections", Description = "Membrures_BoltedConnections_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints MembruresBoltedConnections
        {
            get { return _membruresBoltedConnections; }
            set { _membruresBoltedConnections = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_PlateMaterial", Description = "Membrures_PlateMaterial_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public ComboBoxConstraints MembruresPlateMaterial
        {
            get { return _membruresPlateMaterial; }
            set { _membruresPlateMaterial = value; }
        }

        /// <summary>
        /// When built from a table, this property is backed by plaquetEditBoxUniteColumn;
        /// MembruresPlateMaterial is backed by the MateriauPlaque column.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_TPlate", Description = "Membrures_TPlate_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public UnitsConstraints MembruresTPlate
        {
            get { return _membruresTPlate; }
            set { _membruresTPlate = value; }
        }

        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_TCKLx", Description = "Membrures_TCKLx_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresTCKLx
        {
            get { return _membruresTCKLx; }
            set { _membruresTCKLx = value; }
        }

        /// <summary>
        /// This is the last property. A new one needs a field, a column lookup in the table
        /// constructor, a Clone line in the copy constructor and a Replace line; otherwise Clone
        /// leaves it null and Replace skips it.
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        [GlobalizedProperty("Membrures_TCKLy", Description = "Membrures_TCKLy_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources")]
        public BoolConstraints MembruresTCKLy
        {
            get { return _membruresTCKLy; }
            set { _membruresTCKLy = value; }
        }
        #endregion

        #region IDuplicated Members

        /// <summary>
        /// Returns a fresh model built by the copy constructor, typed as IDuplicated. It throws
        /// NullReferenceException if this instance still has a null field, for example one made by
        /// the parameterless constructor that has not been deserialized.
        /// </summary>
        public LanteNor.Controls.PropertyGrid.IDuplicated Clone()
        {
            return new MembruresPGModel(this);
        }

        /// <summary>
        /// Copies other's values into this model without changing which objects the fields
        /// reference, by handing each field's own Replace the matching constraint object of other.
        /// Anything else holding these objects, such as the table columns when this model was built
        /// from a table, sees whatever those Replace calls change.
        /// </summary>
        public void Replace(LanteNor.Controls.PropertyGrid.IDuplicated other)
        {
            // A null argument or a different IDuplicated type is ignored and this model stays
            // unchanged. The null test is also covered by the is test, which is false for null.
            if (other == null || !(other is MembruresPGModel))
                return;

            // Because of the check above, this cast cannot yield null.
            MembruresPGModel pgModelToReplace = (other as MembruresPGModel);

            // Each call receives other's object itself, not a clone, so the constraint classes'
            // Replace decides whether this model ends up sharing data with other. If one of this
            // model's fields is null, the call for that field throws, and the fields before it in
            // this list have already been replaced.
            _membruresMaterial.Replace(pgModelToReplace.MembruresMaterial);
            _membruresBetaAngle.Replace(pgModelToReplace.MembruresBetaAngle);
            _membruresStrongAxis.Replace(pgModelToReplace.MembruresStrongAxis);
            _membruresInterior.Replace(pgModelToReplace.MembruresInterior);
            _membruresDistance2L.Replace(pgModelToReplace.MembruresDistance2L);
            _membruresDimensionB1.Replace(pgModelToReplace.MembruresDimensionB1);
            _membruresDesignCriteria.Replace(pgModelToReplace.MembruresDesignCriteria);
            _membruresSpecificationStrength.Replace(pgModelToReplace.MembruresSpecificationStrength);
            _membruresMaxKLR.Replace(pgModelToReplace.MembruresMaxKLR);
            _membruresAutoKx.Replace(pgModelToReplace.MembruresAutoKx);
            _membruresKx.Replace(pgModelToReplace.MembruresKx);
            _membruresAutoKy.Replace(pgModelToReplace.MembruresAutoKy);
            _membruresKy.Replace(pgModelToReplace.MembruresKy);
            _membruresAutoKt.Replace(pgModelToReplace.MembruresAutoKt);
            _membruresKt.Replace(pgModelToReplace.MembruresKt);
            _membruresAutoKz.Replace(pgModelToReplace.MembruresAutoKz);
            _membruresKz.Replace(pgModelToReplace.MembruresKz);
            _membruresAneX.Replace(pgModelToReplace.MembruresAneX);
            _membruresStressRelieved.Replace(pgModelToReplace.MembruresStressRelieved);
            _membruresIntermittentFillers.Replace(pgModelToReplace.MembruresIntermittentFillers);
            _membruresKm.Replace(pgModelToReplace.MembruresKm);
            _membruresBoltNb.Replace(pgModelToReplace.MembruresBoltNb);
            _membruresBoltedConnections.Replace(pgModelToReplace.MembruresBoltedConnections);
            _membruresPlateMaterial.Replace(pgModelToReplace.MembruresPlateMaterial);
            _membruresTPlate.Replace(pgModelToReplace.MembruresTPlate);
            _membruresTCKLx.Replace(pgModelToReplace.MembruresTCKLx);
            // This is the last of the 27 calls; a field left out of this list keeps its old value
            // after Replace.
            _membruresTCKLy.Replace(pgModelToReplace.MembruresTCKLy);
        }
        #endregion

    }
}
