/*
 * Edits the definition of one cable run as a single object that reports its changes. A cable type,
 * one of the five CableType values, selects which concrete linear-equipment definition backs the
 * builder. Each dimension property reads and writes that definition only while the matching type
 * is active, and returns null otherwise. Changing cableType replaces the current definition with a
 * fresh one of the new kind, carries the Model text across and announces every dependent property.
 * For ADA sections and echelons the linear weight is derived from the static section list, and all
 * notifications flow through EventManager, which holds the PropertyChanged subscribers.
 */
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Maths;
using System;
using System.ComponentModel;
using LanteNor.Tower.ConceptualModel.Config;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

namespace LanteNor.Tower.ConceptualModel.Config
{
    public class CableTypeBuilder : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every builder. The adaSection setter and the echelon weight calculation loop
        /// over it by Numero, so it has to be assigned before either of them runs.
        /// </summary>
        public static IList<ISection> _adaSectionListe;
        /// <summary>
        /// Last section matched by name. Its PoidsLineaire feeds the linear weight, and it keeps
        /// its old value when a name matches nothing in the list.
        /// </summary>
        private ISection _ADASection;
        /// <summary>
        /// Only holds the Model text while cableType swaps the definition, so that the new
        /// definition gets the same Type.
        /// </summary>
        private string _model = "";
        // Identification du type des diamètres
        private CableType _cableType = CableType.SQUARE;
        /// <summary>
        /// Starts as a square definition to match the default SQUARE type, so the square getters
        /// work before any type is chosen.
        /// </summary>
        private ILinearEquipmentDef _equipementDef = new SquareCableDef();

        // Class CableType
        public class CableType : Enum
        {
            /// <summary>
            /// Resource table handed to the base Enum together with each value's own key.
            /// </summary>
            static private String _tableName = "LanteNor.Tower.ConceptualModel.Config.ConfigResources";

            static private String SQUARE_STRING = "Square";
            static private String ROUND_STRING = "Round";
            static private String ELLIPTIC_STRING = "Elliptic";
            static private String ADASECTION_STRING = "ADASection";
            static private String ECHELON_STRING = "Echelon";
            // Constructeurs de base des Enum
            static CableType() // Constructeur pour l'ensemble des valeurs possibles
            {
                // Registers the five values once, numbered 1 to 5. The accessors below fetch them
                // back by name through Enum.Parse.
                Enum.Add(new CableType(SQUARE_STRING, 1, "CABLE_TYPE_SQUARE"));
                Enum.Add(new CableType(ROUND_STRING, 2, "CABLE_TYPE_ROUND"));
                Enum.Add(new CableType(ELLIPTIC_STRING, 3, "CABLE_TYPE_ELLIPTIC"));
                Enum.Add(new CableType(ADASECTION_STRING, 4, "CABLE_TYPE_ADA_SECTION"));
                Enum.Add(new CableType(ECHELON_STRING, 5, "CABLE_TYPE_ECHELON"));
            }
            protected CableType(string name, int value, string tableKey)
                :
                base(name, value, CableType._tableName, tableKey)
            {
            }

            /// <summary>
            /// Each access parses the name again rather than keeping the instance in a field.
            /// </summary>
            public static CableType SQUARE { get { return Enum.Parse(SQUARE_STRING, typeof(CableType)) as CableType; } }
            public static CableType ROUND { get { return Enum.Parse(ROUND_STRING, typeof(CableType)) as CableType; } }
            public static CableType ELLIPTIC { get { return Enum.Parse(ELLIPTIC_STRING, typeof(CableType)) as CableType; } }
            public static CableType ADASECTION { get { return Enum.Parse(ADASECTION_STRING, typeof(CableType)) as CableType; } }
            public static CableType ECHELON { get { return Enum.Parse(ECHELON_STRING, typeof(CableType)) as CableType; } }
     
            /// <summary>
            /// Returns the values registered by the static constructor.
            /// </summary>
            public static ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(CableType));
            }
        }

        /// <summary>
        /// Constructeur de builder sase
        /// </summary>
        public CableTypeBuilder()
        {
            // Created first because the cableType setter and the PropertyChanged accessors both go
            // through it.
            EventManager = new ObjectStateEventsManager();
        }

        /// <summary>
        /// Consatructeur  à partir d'une définition de câble existante (dans un fichier par exemple)
        /// </summary>
        /// <param name="equipementDef"></param>
        public CableTypeBuilder(ILinearEquipmentDef equipementDef)
        {
            // Must come before the type assignment below, because that setter raises events
            // through EventManager.
            EventManager = new ObjectStateEventsManager();

            // Assigning cableType runs its setter, which builds an empty definition of the
            // matching kind; the assignment at the end then replaces it with the given one. A
            // definition of none of these kinds leaves the type at SQUARE while the given
            // definition is still stored, so the square getters return null for it.
            if (equipementDef is SquareCableDef)
                cableType = CableType.SQUARE;
            else if (equipementDef is CircularCableDef)
                cableType = CableType.ROUND;
            else if (equipementDef is EllipticCableDef)
                cableType = CableType.ELLIPTIC;
            else if (equipementDef is ADASectionsDef)
                cableType = CableType.ADASECTION;
            else if (equipementDef is EchelonCableDef)
                cableType = CableType.ECHELON;

            // Stored directly rather than through equipDef, so no change handler is attached to
            // this definition.
            _equipementDef = equipementDef;
        }

        // Propriétés 
        public double? aSquare
        {
            get
            {
                // Both checks are needed, because the constructor can store a definition whose
                // kind does not match the type.
                if ((cableType != CableType.SQUARE) || !(_equipementDef is SquareCableDef))
                    return null;
                else
                    return (_equipementDef as SquareCableDef).Height;
            }
            set
            {
                // Writes are ignored while another type is active, and a value approximately equal
                // to the stored one is not written again.
                if (cableType == CableType.SQUARE)
                {
                    // A null value (a cleared field) leaves the size unchanged.
                    if (value.HasValue && !MathFunctions.ApproxEquals(((SquareCableDef)_equipementDef).Height, value))
                    {
                        ((SquareCableDef)_equipementDef).Height = value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Width counterpart of aSquare, with the same type and null rules.
        /// </summary>
        public double? bSquare
        {
            get
            {
                if ((cableType != CableType.SQUARE) || !(_equipementDef is SquareCableDef))
                    return null;
                else
                    return (_equipementDef as SquareCableDef).Width;
            }
            set
            {
                if (cableType == CableType.SQUARE)
                {
                    if (value.HasValue && !MathFunctions.ApproxEquals(((SquareCableDef)_equipementDef).Width, value))
                    {
                        ((SquareCableDef)_equipementDef).Width = value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Diameter of a ROUND definition; null for every other type.
        /// </summary>
        public double? diameter
        {
            get
            {
                if ((cableType != CableType.ROUND) || !(_equipementDef is CircularCableDef))
                    return null;
                else
                    return (_equipementDef as CircularCableDef).Diameter;
            }
            set
            {
                if (cableType == CableType.ROUND)
                {
                    if (value.HasValue && !MathFunctions.ApproxEquals(((CircularCableDef)_equipementDef).Diameter, value))
                    {
                        ((CircularCableDef)_equipementDef).Diameter = value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Height diameter of an ELLIPTIC definition; bElliptic below gives its width diameter
        /// under the same rules.
        /// </summary>
        public double? aElliptic
        {
            get
            {
                if ((cableType != CableType.ELLIPTIC) || !(_equipementDef is EllipticCableDef))
                    return null;
                else
                    return (_equipementDef as EllipticCableDef).HeightDiameter;
            }
            set
            {
                if (cableType == CableType.ELLIPTIC)
                {
                    if (value.HasValue && !MathFunctions.ApproxEquals(((EllipticCableDef)_equipementDef).HeightDiameter, value))
                    {
                        ((EllipticCableDef)_equipementDef).HeightDiameter = value.Value;
                    }
                }
            }
        }

        public double? bElliptic
        {
            get
            {
                if ((cableType != CableType.ELLIPTIC) || !(_equipementDef is EllipticCableDef))
                    return null;
                else
                    return (_equipementDef as EllipticCableDef).WidthDiameter;
            }
            set
            {
                if (cableType == CableType.ELLIPTIC)
                {
                    if (value.HasValue && !MathFunctions.ApproxEquals(((EllipticCableDef)_equipementDef).WidthDiameter, value))
                    {
                        ((EllipticCableDef)_equipementDef).WidthDiameter = value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the plain dimensions, a changed spacing also recomputes the echelon linear
        /// weight.
        /// </summary>
        public double? spacing
        {
            get
            {
                if ((cableType != CableType.ECHELON) || !(_equipementDef is EchelonCableDef))
                    return null;
                else
                    return (_equipementDef as EchelonCableDef).Spacing;
            }
            set
            {
                if (cableType == CableType.ECHELON)
                {
                    if (value.HasValue && !MathFunctions.ApproxEquals(((EchelonCableDef)_equipementDef).Spacing, value))
                    {
                        ((EchelonCableDef)_equipementDef).Spacing = value.Value;
                        // Spacing is the divisor of the echelon weight, so the weight has to be
                        // refreshed here.
                        CalculePoidsLineaireEchelons();
                    }
                }
            }
        }

        /// <summary>
        /// Echelon width, the multiplier in the echelon weight formula.
        /// </summary>
        public double? width
        {
            get
            {
                if ((cableType != CableType.ECHELON) || !(_equipementDef is EchelonCableDef))
                    return null;
                else
                    return (_equipementDef as EchelonCableDef).EchelonWidth;
            }
            set
            {
                if (cableType == CableType.ECHELON)
                {
                    if (value.HasValue && !MathFunctions.ApproxEquals(((EchelonCableDef)_equipementDef).EchelonWidth, value))
                    {
                        ((EchelonCableDef)_equipementDef).EchelonWidth = value.Value;
                        CalculePoidsLineaireEchelons();
                    }
                }
            }
        }

        /// <summary>
        /// Gives the section name of whichever section-based definition is active, and an empty
        /// string for the other types.
        /// </summary>
        public string adaSection
        {
            get
            {
                if (cableType == CableType.ADASECTION && _equipementDef is ADASectionsDef)
                {
                    return (_equipementDef as ADASectionsDef).SectionName;
                }
                else if (cableType == CableType.ECHELON && _equipementDef is EchelonCableDef)
                {
                    return (_equipementDef as EchelonCableDef).EchelonSectionName;
                }
                return "";
            }
            set
            {
                // Scans the whole list without stopping, so when several sections share a Numero
                // the last one wins.
                foreach (var item in _adaSectionListe)
                {
                    if (item.Numero == value)
                        _ADASection = item;
                }

                // Only a changed name is written. For ADASECTION the weight is copied straight
                // from the matched section, so a PoidsLineaire of 12.5 gives a LinearWeight of
                // 12.5.
                if (cableType == CableType.ADASECTION && (_equipementDef as ADASectionsDef).SectionName != value)
                {
                    (_equipementDef as ADASectionsDef).SectionName = value;
                    (_equipementDef as ADASectionsDef).LinearWeight = _ADASection.PoidsLineaire;
                    // The definition's LinearWeight was changed from inside this builder, so
                    // listeners are told explicitly.
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("LinearWeight"));
                }
                else if (cableType == CableType.ECHELON && (_equipementDef as EchelonCableDef).EchelonSectionName != value)
                {
                    (_equipementDef as EchelonCableDef).EchelonSectionName = value;
                    // Echelon weights depend on section, width and spacing together, so they go
                    // through the shared calculation.
                    CalculePoidsLineaireEchelons();
                }
            }
        }

        /// <summary>
        /// Computes an echelon's linear weight as section weight × width ÷ spacing and announces
        /// it. Only the three echelon setters call it, and each of them first checks that the type
        /// is ECHELON.
        /// </summary>
        private void CalculePoidsLineaireEchelons()
        {
            EchelonCableDef echelonCable = _equipementDef as EchelonCableDef;
            // Recherche du _ADASection si non défini
            if (_ADASection == null || _ADASection.Numero != echelonCable.EchelonSectionName)
            {
                // Searches by adaSection, which for an echelon reads EchelonSectionName. The
                // cached section is looked up again only when it is empty or names a different
                // section.
                foreach (var item in _adaSectionListe)
                {
                    if (item.Numero == adaSection)
                        _ADASection = item;
                }                
            }

            // The fallbacks to 1 apply only if the getters return null; with the type at ECHELON
            // they return the stored width and spacing.
            double m = width ?? 1;
            double l = spacing ?? 1;
            // When no section matches, the weight becomes 0.
            double pl = _ADASection == null ? 0 : _ADASection.PoidsLineaire;

            // Example: PoidsLineaire 8, width 0.6 and spacing 0.3 give 8 × 0.6 ÷ 0.3 = 16.
            echelonCable.LinearWeight = pl * m / l;
            EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("LinearWeight"));
        }

        /// <summary>
        /// Maps to the definition's Type text, and is empty when there is no definition.
        /// </summary>
        public string Model
        {
            get
            {
                if (_equipementDef == null)
                    return "";

                return _equipementDef.Type;
            }
            set
            {
                if (_equipementDef != null)
                    _equipementDef.Type = value;
            }
        }


        /// <summary>
        /// Derived for ADA sections and echelons, but still writable here for every type.
        /// </summary>
        public double? LinearWeight
        {
            get
            {
                if (_equipementDef == null)
                    return null;
                else
                    return _equipementDef.LinearWeight;
            }
            set
            {
                // Setting null (a cleared field) leaves the weight unchanged.
                if (_equipementDef != null && value.HasValue)
                    _equipementDef.LinearWeight = value.Value;
            }
        }

        /// <summary>
        /// retourne le cable de base du builder
        /// </summary>
        public ILinearEquipmentDef equipDef
        {
            get
            {
                if (_equipementDef == null)
                    return null;
                else
                    return _equipementDef;
            }
            set
            {
                // Detaches from the outgoing definition first, so its later changes no longer
                // reach this builder's subscribers.
                if (_equipementDef is AbstractLinearEquipmentDef)
                {
                    (_equipementDef as AbstractLinearEquipmentDef).PropertyChanged -=
                        new PropertyChangedEventHandler(CableTypeBuilder_PropertyChanged);
                }

                _equipementDef = value;

                // Only definitions derived from AbstractLinearEquipmentDef are hooked here; other
                // definitions are stored without a handler.
                if (_equipementDef is AbstractLinearEquipmentDef)
                {
                    (_equipementDef as AbstractLinearEquipmentDef).PropertyChanged +=
                        new PropertyChangedEventHandler(CableTypeBuilder_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// The handler does not map the definition's property names, so it raises an empty name,
        /// which INotifyPropertyChanged listeners read as all properties possibly changed.
        /// </summary>
        void CableTypeBuilder_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs(""));
        }

        public CableType cableType
        {
            get { return _cableType; }
            set
            {
                // Setting the current type again does nothing, so the existing definition and its
                // dimensions survive.
                if (_cableType != value)
                {
                    // Saved before the swap because Model reads from the definition that is about
                    // to be replaced.
                    _model = Model;
                    if (value == CableType.SQUARE)
                        _equipementDef = new SquareCableDef();
                    else if (value == CableType.ROUND)
                        _equipementDef = new CircularCableDef();
                    else if (value == CableType.ELLIPTIC)
                        _equipementDef = new EllipticCableDef();
                    else if (value == CableType.ADASECTION)
                        _equipementDef = new ADASectionsDef();
                    else if (value == CableType.ECHELON)
                        _equipementDef = new EchelonCableDef();
                    else
                    {
                        // Any value outside the five known ones falls back to a square definition.
                        _cableType = CableType.SQUARE;
                        _equipementDef = new SquareCableDef();
                    }
                    Model = _model;
                    // This setter writes _cableType itself only in the fallback branch. The field
                    // and the new value are both handed to the event manager by reference here.
                    EventManager.OnPropertyChanged(this, "cableType", ref _cableType, ref value);

                    // Every dependent getter now reads a different definition or returns null, so
                    // each one is announced.
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("Model"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("aSquare"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("bSquare"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("diameter"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("aElliptic"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("bElliptic"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("adaSection"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("spacing"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("width"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("LinearWeight"));
                }
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// This event is raised when changed values are done on the element
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Subscribers are kept by EventManager, so every event it raises reaches them.
            add { EventManager.PropertyChanged += value; }
            remove { EventManager.PropertyChanged -= value; }
        }

        protected ObjectStateEventsManager EventManager { get; private set; }

        #endregion

    }
}
