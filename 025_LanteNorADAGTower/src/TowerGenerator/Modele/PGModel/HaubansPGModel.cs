/*
 * Exposes the constraint objects of a CDChiffrier table's columns as one property-grid object
 * whose properties are serialized as XML elements. The table constructor looks up twenty columns
 * by name and keeps each column's Constraints object, so the model and the table share those
 * objects. The parameterless constructor leaves every field null for the serializer to fill
 * through the setters. Clone builds a new model from what each constraint's own Clone returns.
 * Replace copies another model's values into the existing constraint objects one by one instead of
 * swapping references, which keeps any sharing with the table in place.
 */
using System;
using System.ComponentModel;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.Constraints;
using System.Xml.Serialization;
using LanteNor.Globalization;
using LanteNor.Controls.PropertyGrid;
using LanteNor.ADACAD;
using System.Windows;
using System.Windows.Interop;
using LanteNor.Units;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.PGModel
{
    /// <summary>
    /// Implements IDuplicated through Clone and Replace; both walk the same twenty fields in the
    /// same order as the table constructor, so a field added in one place must also be added in the
    /// other two and exposed as a property.
    /// </summary>
    public class HaubansPGModel : GlobalizedObject, IDuplicated
    {
        /// <summary>
        /// Each field holds a reference to a constraint object rather than a plain value:
        /// ComboBoxConstraints from combo-box columns, UnitsConstraints from unit edit-box columns,
        /// and BoolConstraints from check-box columns.
        /// </summary>
        private ComboBoxConstraints _haubansMaterial;
        private UnitsConstraints _haubansPctPretension;
        private UnitsConstraints _haubansNewtonPretension;
        private ComboBoxConstraints _haubansBendingMx;
        private ComboBoxConstraints _haubansBendingMy;
        private ComboBoxConstraints _haubansTorsionMz;
        private ComboBoxConstraints _haubansAxialFz;
        private BoolConstraints _haubansDesignCriteria;
        private ComboBoxConstraints _haubansSpecificationStrength;
        /// <summary>
        /// The Kx, Ky, Kz and Kt settings each come as a BoolConstraints flag followed by its
        /// UnitsConstraints value; this class stores, copies and replaces the two independently and
        /// enforces no link between them.
        /// </summary>
        private BoolConstraints _haubansAutoKx;
        private UnitsConstraints _haubansKx;
        private BoolConstraints _haubansAutoKy;
        private UnitsConstraints _haubansKy;
        private BoolConstraints _haubansAutoKz;
        private UnitsConstraints _haubansKz;
        private BoolConstraints _haubansAutoKt;
        private UnitsConstraints _haubansKt;
        private ComboBoxConstraints _haubansKLxr;
        private ComboBoxConstraints _haubansKLyr;
        private ComboBoxConstraints _haubansKLzr;

        /// <summary>
        /// Binds the model to an existing table: each field receives the Constraints object of the
        /// column found under a fixed name, not a copy, so editing a constraint through this model
        /// edits the one the column holds. The names are literal strings, so renaming a column in
        /// the table without updating it here breaks the lookup.
        /// </summary>
        public HaubansPGModel( CDChiffrier table )
        {
            // The as cast gives null when the lookup returns null or a column of another type, and
            // reading Constraints on null then throws NullReferenceException, so a mismatch fails
            // here during construction.
            CDComboBoxColumn _col = table.Columns[ "materiauDataGridViewTextBoxColumn" ] as CDComboBoxColumn;
            _haubansMaterial = _col.Constraints;

            CDEditBoxUniteColumn _col1 = table.Columns[ "PretensionPct" ] as CDEditBoxUniteColumn;
            _haubansPctPretension = _col1.Constraints;

            CDEditBoxUniteColumn _col2 = table.Columns[ "Pretension" ] as CDEditBoxUniteColumn;
            _haubansNewtonPretension = _col2.Constraints;

            CDComboBoxColumn _col3 = table.Columns[ "flexionMxDataGridViewTextBoxColumn" ] as CDComboBoxColumn;
            _haubansBendingMx = _col3.Constraints;

            CDComboBoxColumn _col4 = table.Columns[ "flexionMyDataGridViewTextBoxColumn" ] as CDComboBoxColumn;
            _haubansBendingMy = _col4.Constraints;

            CDComboBoxColumn _col5 = table.Columns[ "torsionMzDataGridViewTextBoxColumn" ] as CDComboBoxColumn;
            _haubansTorsionMz = _col5.Constraints;

            CDComboBoxColumn _col6 = table.Columns[ "axialFzDataGridViewTextBoxColumn" ] as CDComboBoxColumn;
            _haubansAxialFz = _col6.Constraints;

            CDCheckBoxColumn _col7 = table.Columns[ "activerCritereDesign" ] as CDCheckBoxColumn;
            _haubansDesignCriteria = _col7.Constraints;

            // ObjSpecAcier is cast to CDCustomComboBoxColumn and then again to CDComboBoxColumn,
            // so Constraints is read through the member CDComboBoxColumn declares and yields a
            // ComboBoxConstraints; a null from the first cast still ends in NullReferenceException
            // at Constraints.
            CDCustomComboBoxColumn _col8 = table.Columns[ "ObjSpecAcier" ] as CDCustomComboBoxColumn;
            _haubansSpecificationStrength = ( (CDComboBoxColumn)_col8 ).Constraints;

            CDCheckBoxColumn _col9 = table.Columns[ "KxAutoChk" ] as CDCheckBoxColumn;
            _haubansAutoKx = _col9.Constraints;

            CDEditBoxUniteColumn _col10 = table.Columns[ "kxDataGridViewTextBoxColumn" ] as CDEditBoxUniteColumn;
            _haubansKx = _col10.Constraints;

            CDCheckBoxColumn _col11 = table.Columns[ "KyAutoChk" ] as CDCheckBoxColumn;
            _haubansAutoKy = _col11.Constraints;

            CDEditBoxUniteColumn _col12 = table.Columns[ "kyDataGridViewTextBoxColumn" ] as CDEditBoxUniteColumn;
            _haubansKy = _col12.Constraints;

            CDCheckBoxColumn _col13 = table.Columns[ "KzAutoChk" ] as CDCheckBoxColumn;
            _haubansAutoKz = _col13.Constraints;

            CDEditBoxUniteColumn _col14 = table.Columns[ "kzDataGridViewTextBoxColumn" ] as CDEditBoxUniteColumn;
            _haubansKz = _col14.Constraints;

            CDCheckBoxColumn _col15 = table.Columns[ "KtAutoChk" ] as CDCheckBoxColumn;
            _haubansAutoKt = _col15.Constraints;

            CDEditBoxUniteColumn _col16 = table.Columns[ "ktDataGridViewTextBoxColumn" ] as CDEditBoxUniteColumn;
            _haubansKt = _col16.Constraints;

            // The three KL columns use a DataGridViewComboBoxColumn suffix, while the other
            // combo-box columns above use DataGridViewTextBoxColumn names, so the literal strings
            // cannot be derived from a single pattern.
            CDComboBoxColumn _col17 = table.Columns[ "KLxrDataGridViewComboBoxColumn" ] as CDComboBoxColumn;
            _haubansKLxr = _col17.Constraints;

            CDComboBoxColumn _col18 = table.Columns[ "KLyrDataGridViewComboBoxColumn" ] as CDComboBoxColumn;
            _haubansKLyr = _col18.Constraints;

            CDComboBoxColumn _col19 = table.Columns[ "KLzrDataGridViewComboBoxColumn" ] as CDComboBoxColumn;
            _haubansKLzr = _col19.Constraints;
        }

        /// <summary>
        /// Leaves all twenty fields null until their setters run, which is how XmlSerializer fills
        /// an instance through the XmlElement properties. Calling Clone or Replace before then
        /// dereferences null and throws.
        /// </summary>
        public HaubansPGModel()
        {
        }

        /// <summary>
        /// Reached only through Clone, since it is private. Each field takes what the matching
        /// constraint's own Clone returns, read through the public properties, rather than other's
        /// references, so the copy is not tied to other's table columns. The as cast leaves a field
        /// null if a Clone returns some other type.
        /// </summary>
        private HaubansPGModel( HaubansPGModel other )
        {
            // A null property on other throws NullReferenceException at its Clone call, so other
            // must be fully populated first.
            _haubansMaterial = other.HaubansMaterial.Clone() as ComboBoxConstraints;
            _haubansPctPretension = other.HaubansPctPretension.Clone() as UnitsConstraints;
            _haubansNewtonPretension = other.HaubansNewtonPretension.Clone() as UnitsConstraints;
            _haubansBendingMx = other.HaubansBendingMx.Clone() as ComboBoxConstraints;
            _haubansBendingMy = other.HaubansBendingMy.Clone() as ComboBoxConstraints;
            _haubansTorsionMz = other.HaubansTorsionMz.Clone() as ComboBoxConstraints;
            _haubansAxialFz = other.HaubansAxialFz.Clone() as ComboBoxConstraints;
            _haubansDesignCriteria = other.HaubansDesignCriteria.Clone() as BoolConstraints;
            _haubansSpecificationStrength = other.HaubansSpecificationStrength.Clone() as ComboBoxConstraints;
            _haubansAutoKx = other.HaubansAutoKx.Clone() as BoolConstraints;
            _haubansKx = other.HaubansKx.Clone() as UnitsConstraints;
            _haubansAutoKy = other.HaubansAutoKy.Clone() as BoolConstraints;
            _haubansKy = other.HaubansKy.Clone() as UnitsConstraints;
            _haubansAutoKz = other.HaubansAutoKz.Clone() as BoolConstraints;
            _haubansKz = other.HaubansKz.Clone() as UnitsConstraints;
            _haubansAutoKt = other.HaubansAutoKt.Clone() as BoolConstraints;
            _haubansKt = other.HaubansKt.Clone() as UnitsConstraints;
            _haubansKLxr = other.HaubansKLxr.Clone() as ComboBoxConstraints;
            _haubansKLyr = other.HaubansKLyr.Clone() as ComboBoxConstraints;
            _haubansKLzr = other.HaubansKLzr.Clone() as ComboBoxConstraints;
        }

        /// <summary>
        /// Liste des materiaux
        /// </summary>
        [XmlElement]
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_Material",
        Description = "Haubans_Material_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public ComboBoxConstraints HaubansMaterial
        {
            // The setter swaps in a different object; unlike Replace, this drops any sharing with
            // the table column the old object came from, and the same holds for every setter
            // below.
            get { return _haubansMaterial; }
            set { _haubansMaterial = value; }
        }

        /// <summary>
        /// Pourcentage de la T3
        /// </summary>
        [XmlElement]
        [GlobalizedProperty( "Haubans_PctPretension",
        Description = "Haubans_PctPretension_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [Browsable( true )]
        public UnitsConstraints HaubansPctPretension
        {
            // Read from the PretensionPct column, while HaubansNewtonPretension comes from the
            // Pretension column; they are separate objects, and nothing here keeps them consistent
            // with each other.
            get { return _haubansPctPretension; }
            set { _haubansPctPretension = value; }
        }

        /// <summary>
        /// Pretention assime en newton
        /// </summary>
        [Browsable( false )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_NewtonPretension",
        Description = "Haubans_NewtonPretension_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public UnitsConstraints HaubansNewtonPretension
        {
            // Browsable(false) hides this property from the property grid, but XmlElement still
            // serializes it, and Clone and Replace still carry it along with the visible ones.
            get { return _haubansNewtonPretension; }
            set { _haubansNewtonPretension = value; }
        }

        /// <summary>
        /// Combinaison de charges pour la flexion suivant Mx
        /// </summary>
        [XmlElement]
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_BendingMx",
        Description = "Haubans_BendingMx_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public ComboBoxConstraints HaubansBendingMx
        {
            get { return _haubansBendingMx; }
            set { _haubansBendingMx = value; }
        }

        /// <summary>
        /// Combinaison de charges pour la flexion suivant My
        /// </summary>
        [Browsable( true )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_BendingMy",
        Description = "Haubans_BendingMy_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public ComboBoxConstraints HaubansBendingMy
        {
            get { return _haubansBendingMy; }
            set { _haubansBendingMy = value; }
        }

        /// <summary>
        /// Combinaison de charges pour la torsion suivant Mz
        /// </summary>
        [XmlElement]
        [GlobalizedProperty( "Haubans_TorsionMz",
        Description = "Haubans_TorsionMz_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [Browsable( true )]
        public ComboBoxConstraints HaubansTorsionMz
        {
            get { return _haubansTorsionMz; }
            set { _haubansTorsionMz = value; }
        }

        /// <summary>
        /// Combinaison de charges pour l'effort axial suivant Fz
        /// </summary>
        [Browsable( true )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_AxialFz",
        Description = "Haubans_AxialFz_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public ComboBoxConstraints HaubansAxialFz
        {
            get { return _haubansAxialFz; }
            set { _haubansAxialFz = value; }
        }

        /// <summary>
        /// Activer le critere de design
        /// </summary>
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_DesignCriteria",
        Description = "Haubans_DesignCriteria_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [XmlElement]
        public BoolConstraints HaubansDesignCriteria
        {
            get { return _haubansDesignCriteria; }
            set { _haubansDesignCriteria = value; }
        }

        /// <summary>
        /// Specification de design a utiliser
        /// </summary>
        [GlobalizedProperty( "Haubans_SpecificationStrength",
        Description = "Haubans_SpecificationStrength_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [XmlElement]
        [Browsable( true )]
        public ComboBoxConstraints HaubansSpecificationStrength
        {
            // This is the only field the table constructor reads through CDCustomComboBoxColumn,
            // from the ObjSpecAcier column, yet it is stored, cloned and replaced like any other
            // ComboBoxConstraints.
            get { return _haubansSpecificationStrength; }
            set { _haubansSpecificationStrength = value; }
        }

        /// <summary>
        /// Activer l'usage des longueurs effectives en axe faible
        /// </summary>
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_AutoKx",
        Description = "Haubans_AutoKx_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [XmlElement]
        public BoolConstraints HaubansAutoKx
        {
            get { return _haubansAutoKx; }
            set { _haubansAutoKx = value; }
        }

        /// <summary>
        /// Longueur effective en axe faible
        /// </summary>
        [Browsable( true )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_Kx",
        Description = "Haubans_Kx_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public UnitsConstraints HaubansKx
        {
            get { return _haubansKx; }
            set { _haubansKx = value; }
        }

        /// <summary>
        /// Activer l'usage des longueurs effectives en axe intermédiaire
        /// </summary>
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_AutoKy",
        Description = "Haubans_AutoKy_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [XmlElement]
        public BoolConstraints HaubansAutoKy
        {
            get { return _haubansAutoKy; }
            set { _haubansAutoKy = value; }
        }

        /// <summary>
        /// Longueur effective en axe intermédiaire
        /// </summary>
        [XmlElement]
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_Ky",
        Description = "Haubans_Ky_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public UnitsConstraints HaubansKy
        {
            get { return _haubansKy; }
            set { _haubansKy = value; }
        }

        /// <summary>
        /// Activer l'usage des longueurs effectives en axe fort
        /// </summary>
        [GlobalizedProperty( "Haubans_AutoKz",
        Description = "Haubans_AutoKz_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [XmlElement]
        [Browsable( true )]
        public BoolConstraints HaubansAutoKz
        {
            get { return _haubansAutoKz; }
            set { _haubansAutoKz = value; }
        }

        /// <summary>
        /// Longueur effective en axe fort
        /// </summary>
        [Browsable( true )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_Kz",
        Description = "Haubans_Kz_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public UnitsConstraints HaubansKz
        {
            get { return _haubansKz; }
            set { _haubansKz = value; }
        }

        /// <summary>
        /// Activer l'usage des longueurs effectives en torsion
        /// </summary>
        [XmlElement]
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_AutoKt",
        Description = "Haubans_AutoKt_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public BoolConstraints HaubansAutoKt
        {
            get { return _haubansAutoKt; }
            set { _haubansAutoKt = value; }
        }

        /// <summary>
        /// Longueur effective en torsion
        /// </summary>
        [Browsable( true )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_Kt",
        Description = "Haubans_Kt_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public UnitsConstraints HaubansKt
        {
            get { return _haubansKt; }
            set { _haubansKt = value; }
        }

        /// <summary>
        /// Facteur de Kx, math_ Lx*Kx/rx math_
        /// </summary>
        [XmlElement]
        [GlobalizedProperty( "Haubans_KLxr",
        Description = "Haubans_KLxr_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        [Browsable( true )]
        public ComboBoxConstraints HaubansKLxr
        {
            // Unlike Kx to Kt, which are UnitsConstraints from unit edit-box columns, KLxr, KLyr
            // and KLzr are ComboBoxConstraints read from combo-box columns.
            get { return _haubansKLxr; }
            set { _haubansKLxr = value; }
        }

        /// <summary>
        /// Facteur de Ky, math_ Ly*Ky/ry math_
        /// </summary>
        [Browsable( true )]
        [XmlElement]
        [GlobalizedProperty( "Haubans_KLyr",
        Description = "Haubans_KLyr_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public ComboBoxConstraints HaubansKLyr
        {
            get { return _haubansKLyr; }
            set { _haubansKLyr = value; }
        }

        /// <summary>
        /// Facteur de Kz, math_ Lz*Kz/rz math_
        /// </summary>
        [XmlElement]
        [Browsable( true )]
        [GlobalizedProperty( "Haubans_KLzr",
        Description = "Haubans_KLzr_Desc",
        Table = "LanteNor.ADAGTower.TowerGenerator.Resources.PGridResources" )]
        public ComboBoxConstraints HaubansKLzr
        {
            get { return _haubansKLzr; }
            set { _haubansKLzr = value; }
        }

        #region Implementation of IDuplicated

        /// <summary>
        /// Returns a new HaubansPGModel built by the private copy constructor, typed as
        /// IDuplicated, so a cast is needed to reach its properties.
        /// </summary>
        public IDuplicated Clone()
        {
            return new HaubansPGModel( this );
        }

        /// <summary>
        /// Copies another model's values into this one without reassigning any field: each existing
        /// constraint object receives its counterpart through its own Replace, so objects shared
        /// with table columns stay shared. Works in the same field order as the copy constructor.
        /// </summary>
        public void Replace( IDuplicated other )
        {
            // A null or non-HaubansPGModel argument is ignored silently, leaving this model
            // unchanged, and no exception signals the mismatch.
            if ( ( other == null ) || !( other is HaubansPGModel ) )
                return;

            HaubansPGModel _haubansPGModel = other as HaubansPGModel;

            // This instance's fields must be non-null, as after the table constructor or
            // deserialization; a field left null by the parameterless constructor throws here
            // after the earlier fields have already been replaced, which leaves the model partly
            // updated.
            _haubansMaterial.Replace( _haubansPGModel.HaubansMaterial );
            _haubansPctPretension.Replace( _haubansPGModel.HaubansPctPretension );
            _haubansNewtonPretension.Replace( _haubansPGModel.HaubansNewtonPretension );
            _haubansBendingMx.Replace( _haubansPGModel.HaubansBendingMx );
            _haubansBendingMy.Replace( _haubansPGModel.HaubansBendingMy );
            _haubansTorsionMz.Replace( _haubansPGModel.HaubansTorsionMz );
            _haubansAxialFz.Replace( _haubansPGModel.HaubansAxialFz );
            _haubansDesignCriteria.Replace( _haubansPGModel.HaubansDesignCriteria );
            _haubansSpecificationStrength.Replace( _haubansPGModel.HaubansSpecificationStrength );
            _haubansAutoKx.Replace( _haubansPGModel.HaubansAutoKx );
            _haubansKx.Replace( _haubansPGModel.HaubansKx );
            _haubansAutoKy.Replace( _haubansPGModel.HaubansAutoKy );
            _haubansKy.Replace( _haubansPGModel.HaubansKy );
            _haubansAutoKz.Replace( _haubansPGModel.HaubansAutoKz );
            _haubansKz.Replace( _haubansPGModel.HaubansKz );
            _haubansAutoKt.Replace( _haubansPGModel.HaubansAutoKt );
            _haubansKt.Replace( _haubansPGModel.HaubansKt );
            _haubansKLxr.Replace( _haubansPGModel.HaubansKLxr );
            _haubansKLyr.Replace( _haubansPGModel.HaubansKLyr );
            _haubansKLzr.Replace( _haubansPGModel.HaubansKLzr );
        }

        #endregion
    }
}
