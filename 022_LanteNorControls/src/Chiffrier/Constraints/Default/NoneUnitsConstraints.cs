using LanteNor.Globalization;
using LanteNor.Units;
using LanteNor.Controls.PropertyGrid;
using System.Xml.Serialization;
using System.ComponentModel;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    /// <summary>
    /// Classe utilitaire pour contrainte sans unité
    /// </summary>
    [ExpandableObject]
    public class NoneUnitsConstraints : UnitsConstraints
    {
        #region Constante
        /// <summary>
        /// Groupe d'unitéContenant que des informations sans unités
        /// </summary>
        public const string UNIT_GROUP = "None";
        #endregion Constante

        #region Constructeurs
        /// <summary>
        /// Unitless constraints; the min and max are replaced with NoneBoundaryConstraint so their
        /// values are edited as unitless numbers.
        /// </summary>
        public NoneUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup("None"))
        {
            this._min = new NoneBoundaryConstraint(true);
            this._max = new NoneBoundaryConstraint(false);
        }

        /// <summary>
        /// The copy constructor relies on the base to copy the default and the bounds, so the bound
        /// types come from the source.
        /// </summary>
        public NoneUnitsConstraints(UnitsConstraints other) : base(other) { }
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
        [LanteNor.Units.Unit("None")]
        public override double? Default
        {
            // The Unit and TypeConverter attributes make the grid show and parse the default in
            // the "None" group, matching UNIT_GROUP.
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
        /// The description is always the group name "None", used as the label of this constraint
        /// kind.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Description { get { return NoneUnitsConstraints.UNIT_GROUP; } }
        #endregion Propriétés

        #region Méthodes
        /// <summary>
        /// Clonage de l'instance actuelle via le constructeur de copie
        /// </summary>
        /// <returns>Retourne le clone de l'instance actuelle</returns>
        public override IDuplicated Clone()
        {
            return new NoneUnitsConstraints(this);
        }
        #endregion Méthodes

        #region Classes imbriquées
        /// <summary>
        /// Classe utilitaire pour contrainte sans unité pour bornes min/max
        /// </summary>
        public class NoneBoundaryConstraint : UnitsBoundaryConstraint
        {
            #region Constructeurs
            /// <summary>
            /// Gives the base the "None" unit so that Value and Representation use no unit.
            /// </summary>
            public NoneBoundaryConstraint(bool isMinimum)
                : base(isMinimum, "None")
            {

            }

            /// <summary>
            /// Parameterless constructor for XML serialization; IsMinimum comes from the serialized
            /// data.
            /// </summary>
            public NoneBoundaryConstraint()
                : base("None")
            {

            }

            public NoneBoundaryConstraint(UnitsBoundaryConstraint other) : base(other) { }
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
                // Every change to Validation or Value raises RepresentationChanged so the
                // collapsed summary in the grid refreshes.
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
            [Unit("None")]
            [Browsable(true)]
            [TypeConverter(typeof(UnitConverter))]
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
            /// Overridden only to carry the XmlIgnore and Browsable(false) attributes; the text
            /// comes from the base.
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
            /// Création d'un nouveau NoneBoundaryConstraint à l'aide d'un autre objet NoneBoundaryConstraint
            /// </summary>
            /// <returns>L'objet crée</returns>
            public override IDuplicated Clone()
            {
                // Copying goes through the base copy constructor, which keeps IsMinimum, Value and
                // Validation.
                return new NoneBoundaryConstraint(this);
            }
            #endregion Méthodes
        }
        #endregion Classes imbriquées
    }
}
