using System;
using System.Xml.Serialization;
using System.ComponentModel;
using LanteNor.Globalization;
using LanteNor.Units;
using LanteNor.Controls.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using System.Globalization;

namespace LanteNor.Controls.Chiffrier.Constraints
{
    /// <summary>
    /// Classe qui permet de qualifier
    /// le comportement d'une cellule du chiffrier
    /// qui ne prend pas de système d'unité (entiers, chaines de caractères)
    /// </summary>
    [Serializable]
    [Editor(typeof(EmptyEditor), typeof(EmptyEditor))]
    [TypeConverter(typeof(IntegerConstraints.IntegerConverter))]
    [ExpandableObject]
    public class IntegerConstraints : GlobalizedObject, IDuplicated, IDefaultValue
    {
        #region Champs
        private uint? _default = null;
        private IntegerBoundaryConstraint _min = new IntegerBoundaryConstraint(true);
        private IntegerBoundaryConstraint _max = new IntegerBoundaryConstraint(false);
        #endregion Champs

        #region Constructeurs
        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public IntegerConstraints() { }

        /// <summary>
        /// Constructeur de copie
        /// </summary>
        /// <param name="other">Objet à copier</param>
        public IntegerConstraints(IntegerConstraints other)
        {
            Default = other.Default;
            // The bounds are cloned so that editing the copy leaves the source's bounds untouched.
            MinimumConstraints = (IntegerBoundaryConstraint) other.MinimumConstraints.Clone();
            MaximumConstraints = (IntegerBoundaryConstraint) other.MaximumConstraints.Clone();
        }
        #endregion Constructeurs

        #region Propriétés
        /// <summary>
        /// Obtient ou assigne la valeur par défaut de la cellule
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Browsable(true)]
        public uint? Default
        {
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// Obtient ou assigne la borne inférieure de la cellule
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Browsable(true)]
        public IntegerBoundaryConstraint MinimumConstraints
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// Obtient ou assigne la borne supérieure de la cellule
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Browsable(true)]
        public IntegerBoundaryConstraint MaximumConstraints
        {
            get { return _max; }
            set { _max = value; }
        }

        /// <summary>
        /// Summary text for the property grid, joined with "; ", for example default 5 with min
        /// inclusive 1 and max exclusive 10 gives "5; ≥ 1; &lt; 10"; with nothing set it is empty.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        internal string Representation
        {
            get
            {
                String str = String.Empty;
                bool hasSemiColon = false;

                if (Default.HasValue)
                {
                    str += Default;
                    hasSemiColon = true;
                }

                if (MinimumConstraints.Validation != BoundaryCheck.None)
                {
                    str += (hasSemiColon ? "; " : "") + MinimumConstraints.Representation;
                    hasSemiColon = true;
                }

                if (MaximumConstraints.Validation != BoundaryCheck.None)
                {
                    str += (hasSemiColon ? "; " : "") + MaximumConstraints.Representation;
                    hasSemiColon = true;
                }

                return str;
            }
        }
        #endregion Propriétés

        #region Méthodes publiques
        /// <summary>
        /// Bounds with Validation None are skipped. For example, min inclusive 1 and max exclusive
        /// 10 accept 1 to 9 and reject 0 and 10.
        /// </summary>
        public bool CheckMinMax(uint baseNum)
        {
            if (_min.Validation != BoundaryCheck.None)
            {
                if (baseNum < _min.Value
                    || (_min.Validation == BoundaryCheck.Exclusive && baseNum == _min.Value))
                    return false;
            }

            if (_max.Validation != BoundaryCheck.None)
            {
                if (baseNum > _max.Value
                    || (_max.Validation == BoundaryCheck.Exclusive && baseNum == _max.Value))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the two-condition message only when both bounds are active; with no active bound
        /// the result is empty.
        /// </summary>
        public string GetBoundaryText()
        {
            string error = string.Empty;

            if (_min.Validation != BoundaryCheck.None)
            {
                if (_max.Validation != BoundaryCheck.None)
                    error = string.Format(SpreadSheetRes.ERR_BOUNDARY_TWO_CONDITIONS, GetMinError(), GetMaxError());
                else
                    error = string.Format(SpreadSheetRes.ERR_BOUNDARY_ONE_CONDITION, GetMinError());
            }
            else if (_max.Validation != BoundaryCheck.None)
            {
                error = string.Format(SpreadSheetRes.ERR_BOUNDARY_ONE_CONDITION, GetMaxError());
            }

            return error;
        }

        private string GetMinError()
        {
            bool isExclusive = (_min.Validation == BoundaryCheck.Exclusive);
            return string.Format(isExclusive ? SpreadSheetRes.ERR_BOUNDARY_MIN_STRICT : SpreadSheetRes.ERR_BOUNDARY_MIN, _min.Value);
        }

        private string GetMaxError()
        {
            bool isExclusive = (_max.Validation == BoundaryCheck.Exclusive);
            return string.Format(isExclusive ? SpreadSheetRes.ERR_BOUNDARY_MAX_STRICT : SpreadSheetRes.ERR_BOUNDARY_MAX, _max.Value);
        }
        #endregion Méthodes publiques

        #region IDuplicated Members
        /// <summary>
        /// Méthode permettant de dupliquer une variable de type IntegerConstraints
        /// </summary>
        /// <returns>Le clone de l'instance actuelle</returns>
        public IDuplicated Clone()
        {
            return new IntegerConstraints(this);
        }

        /// <summary>
        /// Remplace les valeurs d'instances avec celle d'un objet IDuplicated
        /// </summary>
        /// <param name="other">Autre objet IDuplicated dont on updatera les valeurs avec celle d'instance</param>
        public void Replace(IDuplicated other)
        {
            // Objects of another type, or null, are ignored without error.
            if (other == null || !(other is IntegerConstraints))
                return;

            var actualOther = other as IntegerConstraints;

            Default = actualOther.Default;
            // The bounds are updated in place rather than reassigned, so objects holding the
            // existing bound instances and listening to PropertyChanged still see the change.
            MinimumConstraints.Replace(actualOther.MinimumConstraints);
            MaximumConstraints.Replace(actualOther.MaximumConstraints);
        }

        #endregion

        #region IDefaultValue Members
        public object GetDefaultValue()
        {
            return Default;
        }
        #endregion

        #region Classes internes
        internal class IntegerConverter : ExpandableObjectConverter
        {
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                if (destinationType == typeof(IntegerConstraints))
                    return true;

                return base.CanConvertTo(context, destinationType);
            }

            /// <summary>
            /// Shows the constraints as their one-line summary when collapsed in the grid.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is IntegerConstraints)
                {
                    IntegerConstraints constraints = (IntegerConstraints) value;
                    return constraints.Representation;
                }

                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

        /// <summary>
        /// Classe qui représente une borne entière
        /// </summary>
        [Serializable]
        [ExpandableObject]
        [Editor(typeof(EmptyEditor), typeof(EmptyEditor))]
        public class IntegerBoundaryConstraint : GlobalizedObject, IDuplicated, INotifyPropertyChanged
        {
            #region Champs
            private BoundaryCheck _check = BoundaryCheck.None;
            private uint _value = 0;
            private bool _isMinimum;
            #endregion Champs

            #region Constructeurs
            /// <summary>
            /// Constructeur de la classe
            /// </summary>
            /// <param name="isMinimum">Est-ce que la borne est inférieure</param>
            public IntegerBoundaryConstraint(bool isMinimum)
                : base()
            {
                // IsMinimum picks the symbol used: ≥ or > for a lower bound, ≤ or < for an upper
                // bound.
                _isMinimum = isMinimum;
            }

            /// <summary>
            /// Constructeur vide. Utilisé par la sérialisation XML
            /// </summary>
            public IntegerBoundaryConstraint() { }

            /// <summary>
            /// Constructeur de copie en parcourant la valeur
            /// et la validation
            /// </summary>
            /// <param name="other">Objet à copier</param>
            private IntegerBoundaryConstraint(IntegerBoundaryConstraint other)
            {
                this._isMinimum = other.IsMinimum;
                this.Value = other.Value;
                this.Validation = other.Validation;
            }
            #endregion Constructeurs

            #region Propriétés
            /// <summary>
            /// Obtient ou assigne le niveau de validation
            /// </summary>
            [XmlElement]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            [Browsable(true)]
            public BoundaryCheck Validation
            {
                get { return _check; }
                set 
                { 
                    _check = value;
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Obtient ou assigne la valeur de borne
            /// </summary>
            [Browsable(true)]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            [XmlElement]
            public uint Value
            {
                get { return _value; }
                set 
                { 
                    this._value = value;
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Obtient ou assigne la borne est-elle inférieure
            /// </summary>
            [Browsable(false)]
            [XmlElement]
            public bool IsMinimum
            {
                get { return _isMinimum; }
                set { _isMinimum = value; }
            }

            /// <summary>
            /// Obtient la représentation sous forme de chaine de caractère du Constraint
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            internal string Representation
            {
                get
                {
                    if (Validation == BoundaryCheck.None)
                        return string.Empty;
                    return (Validation == BoundaryCheck.Inclusive ? (IsMinimum ? '≥' : '≤') : (IsMinimum ? '>' : '<')) + " " + Value;
                }
            }
            #endregion Propriétés

            #region IDuplicated Members
            /// <summary>
            /// Méthode de clonage pour obtenir un second IntegerBoundaryConstraint
            /// </summary>
            /// <returns>Un clone de l'instance actuelle</returns>
            public IDuplicated Clone()
            {
                return new IntegerBoundaryConstraint(this);
            }

            /// <summary>
            /// Remplace les valeurs d'instances avec celle d'un objet IDuplicated
            /// </summary>
            /// <param name="other">Autre objet IDuplicated dont on updatera les valeurs avec celle d'instance</param>
            public void Replace(IDuplicated other)
            {
                if (other == null || !(other is IntegerBoundaryConstraint))
                    return;

                var actualOther = other as IntegerBoundaryConstraint;

                Value = actualOther.Value;
                Validation = actualOther.Validation;
            }
            #endregion

            #region INotifyPropertyChanged Members

            /// <summary>
            /// Validation and Value raise the change under the name "Representation", because both
            /// alter the displayed summary.
            /// </summary>
            protected void RepresentationChanged()
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Representation"));
            }

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion
        }
        #endregion Classes internes
    }
}
