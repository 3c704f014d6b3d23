using LanteNor.Globalization;
using LanteNor.Units;
using LanteNor.Controls.PropertyGrid;
using System.Xml.Serialization;
using System.ComponentModel;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    /// <summary>
    /// Classe de base pour contrainte utilisant l'unité d'inertie (m^4)
    /// </summary>
    [ExpandableObject]
    public class InertiaUnitsConstraints : UnitsConstraints
    {
        #region Constante
        /// <summary>
        /// Groupe d'unité d'inertie
        /// </summary>
        public const string UNIT_GROUP = "Inertia";
        #endregion Constante

        #region Constructeurs
        /// <summary>
        /// Inertia constraints; the bounds use InertiaBoundaryConstraint so their values are edited
        /// in the "Inertia" unit group.
        /// </summary>
        public InertiaUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup("Inertia"))
        {
            this._min = new InertiaBoundaryConstraint(true);
            this._max = new InertiaBoundaryConstraint(false);
        }

        /// <summary>
        /// The copy constructor leaves the copying to the base, so the bound objects keep the types
        /// of the source.
        /// </summary>
        public InertiaUnitsConstraints(UnitsConstraints other) : base(other) { }
        #endregion Constructeurs

        #region Propriétés
        /// <summary>
        /// Valeur par défaut de la cellule
        /// </summary>
        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
        [TypeConverter(typeof(UnitConverter))]
        [LanteNor.Units.Unit("Inertia")]
        public override double? Default
        {
            // The attributes tie the default to the "Inertia" unit group for display and parsing,
            // in line with UNIT_GROUP.
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// Borne inférieure de la cellule.
        /// Par défaut, n'a pas de contrainte et valide tout
        /// </summary>
        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override UnitsBoundaryConstraint MinimumConstraints
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// Borne supérieure de la cellule.
        /// Par défaut, n'a pas de contrainte et valide tout
        /// </summary>
        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override UnitsBoundaryConstraint MaximumConstraints
        {
            get { return _max; }
            set { _max = value; }
        }

        /// <summary>
        /// The description is always "Inertia", naming this constraint kind.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Description { get { return InertiaUnitsConstraints.UNIT_GROUP; } }
        #endregion Propriétés

        #region Méthodes
        /// <summary>
        /// Clonage de l'instance actuelle via le constructeur de copie
        /// </summary>
        /// <returns>Retourne le clone de l'instance actuelle</returns>
        public override IDuplicated Clone()
        {
            return new InertiaUnitsConstraints(this);
        }
        #endregion Méthodes

        #region Classes imbriquées
        /// <summary>
        /// Classe représentant une borne d'inertie avec min ou max avec validation incluse ou excluse
        /// </summary>
        public class InertiaBoundaryConstraint : UnitsBoundaryConstraint
        {
            #region Constructeurs
            /// <summary>
            /// Passing "Inertia" to the base sets the unit in which the bound value and its text
            /// are expressed.
            /// </summary>
            public InertiaBoundaryConstraint(bool isMinimum)
                : base(isMinimum, "Inertia")
            {

            }

            /// <summary>
            /// Used by XML serialization; IsMinimum is read back from the stored element.
            /// </summary>
            public InertiaBoundaryConstraint()
                : base("Inertia")
            {
            }

            public InertiaBoundaryConstraint(UnitsBoundaryConstraint other) : base(other) { }
            #endregion Constructeurs

            #region Propriétés
            /// <summary>
            /// Niveau de validation de la borne
            /// </summary>
            [Browsable(true)]
            [XmlElement]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override BoundaryCheck Validation
            {
                // Setting Validation or Value raises RepresentationChanged so the displayed bound
                // text updates.
                get { return _check; }
                set 
                {
                    _check = value;
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Valeur de la borne
            /// </summary>
            [XmlElement]
            [Unit("Inertia")]
            [Browsable(true)]
            [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override double Value
            {
                get { return _value; }
                set 
                {
                    _value = value;
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Borne de type minimum?
            /// </summary>
            [XmlElement]
            [Browsable(false)]
            public override bool IsMinimum
            {
                get { return _isMinimum; }
                set { _isMinimum = value; }
            }

            /// <summary>
            /// Redeclared only for its attributes; the text itself comes from the base.
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            public override string Representation
            {
                get
                {
                    return base.Representation;
                }
            }
            #endregion Propriétés

            #region Méthodes
            /// <summary>
            /// Création d'un nouveau InertiaBoundaryConstraint à l'aide d'un autre objet InertiaBoundaryConstraint
            /// </summary>
            /// <returns>L'objet crée</returns>
            public override IDuplicated Clone()
            {
                // The copy keeps the bound kind, value and validation through the base copy
                // constructor.
                return new InertiaBoundaryConstraint(this);
            }
            #endregion Méthodes
        }
        #endregion Classes imbriquées
    }
}
