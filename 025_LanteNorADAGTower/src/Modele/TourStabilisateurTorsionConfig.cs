/*
 * Holds the settings of one torsion stabilizer on a tower: its type, its calculation mode, a
 * distance, a panel count, and a lower and an upper elevation. The elevations are chosen from a
 * static list of panel elevations that all instances share. Each elevation is kept twice: as a
 * reference into that list and as a plain height. The XML-facing double properties store the
 * height and look up the list entry with exactly that height. The object setters record the height
 * and then run ValidateElevations. When the shared list is replaced, call StockeElevations first
 * and BindElevations afterwards, so the stored heights are matched against the new entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses;
using System.Xml.Serialization;
using LanteNor.ADAGTower.TowerGenerator.Modele.Element;

namespace LanteNor.ADAGTower.Modele
{
    public class TourStabilisateurTorsionConfig : LanteNor.ADAGTower.TowerGenerator.Modele.Element.AbstractTourElement, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so every instance binds and validates its elevations against the same list; when
        /// it is null, or no longer holds a bound entry, the object getters below return null.
        /// </summary>
        public static ICollection<TourElevationHauban> LesElevationsPanneaux;

        #region class TypeStabilisateur
        /// <summary>
        /// Enumeration of the stabilizer kinds; each value is found by its display string through
        /// Parse and carries a key into the resource table named below, and GetBoutStabElevation
        /// treats the two kinds differently.
        /// </summary>
        public class TypeStabilisateur : LanteNor.BaseClasses.EnumType.Enum
        {
            private static string _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.StabilisateurResources";
            // Enumeration
            private static string TYPED_STRING = "Type D";
            private static string TYPEE_STRING = "Type E";
            
            
            static TypeStabilisateur()
            {
                //enumeration values
                Add(new TypeStabilisateur(TYPED_STRING, 1, "TYPE_D"));
                Add(new TypeStabilisateur(TYPEE_STRING, 2, "TYPE_E"));
                
                
            }
            protected TypeStabilisateur(String name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            { }

            /// <summary>
            /// Looked up on each access among the values added by the static constructor.
            /// </summary>
            public static TypeStabilisateur TYPE_D
            {
                get { return Parse(TYPED_STRING, typeof(TypeStabilisateur)) as TypeStabilisateur; }
            }
            public static TypeStabilisateur TYPE_E
            {
                get { return Parse(TYPEE_STRING, typeof(TypeStabilisateur)) as TypeStabilisateur; }
            }
            
            public static ICollection<LanteNor.BaseClasses.EnumType.IEnum> GetEnumValues()
            {
                return GetEnumValues(typeof(TypeStabilisateur));
            }
        }
        #endregion

        #region class TypeCalcul
        /// <summary>
        /// Enumeration of the two ways the stabilizer distance is calculated, built the same way as
        /// TypeStabilisateur; the constructor selects EnvergureNezANez by default.
        /// </summary>
        public class TypeCalcul : LanteNor.BaseClasses.EnumType.Enum
        {
            private static string _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.StabilisateurResources";
            // Enumeration
            private static string TYPE_ENVERGURENEZANEZ_STRING = "Envergure nez à nez";
            private static string TYPE_DISTANCEDELAFACE_STRING = "Distance de la face";
            
            
            static TypeCalcul()
            {
                //enumeration values
                Add(new TypeCalcul(TYPE_ENVERGURENEZANEZ_STRING, 1, "TYPE_ENVERGURENEZANEZ"));
                Add(new TypeCalcul(TYPE_DISTANCEDELAFACE_STRING, 2, "TYPE_DISTANCEDELAFACE"));
                
                
            }
            protected TypeCalcul(String name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            { }

            public static TypeCalcul EnvergureNezANez
            {
                get { return Parse(TYPE_ENVERGURENEZANEZ_STRING, typeof(TypeCalcul)) as TypeCalcul; }
            }
            public static TypeCalcul DistanceDeLaFace
            {
                get { return Parse(TYPE_DISTANCEDELAFACE_STRING, typeof(TypeCalcul)) as TypeCalcul; }
            }
            public static ICollection<LanteNor.BaseClasses.EnumType.IEnum> GetEnumValues()
            {
                return GetEnumValues(typeof(TypeCalcul));
            }
        }
        #endregion

        #region Public Key

        /// <summary>
        /// Raised through OnGeometryChange after a change to type, calculation mode, distance or
        /// panel count, or after a nearest-match pass in ValidateElevations.
        /// </summary>
        public event EventHandler GeometryChanged;

        #region ObjElevationHaut
        [XmlIgnore]
        public TourElevationHauban ObjElevationHaut
        {
            get
            {
                // A reference dropped from the shared list is cleared here, so a stale elevation
                // disappears the first time this property is read; ElevationHaut and
                // StrElevationHaut read the field directly and skip this check.
                if (LesElevationsPanneaux == null || !LesElevationsPanneaux.Contains(_elevationHaut))
                {
                    _elevationHaut = null;
                }
                return _elevationHaut;
            }
            set
            {
                // The height is recorded before the reference changes, so a later BindElevations
                // can find an entry of equal height in a replaced list.
                _elevationHautValue = value.Height;
                EventManager.OnPropertyChanged(this, "ObjElevationHaut", ref _elevationHaut, value, "ElevationHaut");
                // Validation runs after every assignment and may itself set ElevationBas or
                // ElevationHaut, which loops back through the object setters.
                ValidateElevations();
            }
        }

        [XmlIgnore]
        public string StrElevationHaut
        {
            get
            {
                if (_elevationHaut != null) return _elevationHaut.Name;
                else return "";
            }
        }

        [XmlAttribute]
        public double ElevationHaut
        {
            // Returns 0 when no list entry is bound, including when the last exact-height lookup
            // found no match.
            get
            {
                if (_elevationHaut != null)
                {
                    return _elevationHaut.Height;
                }
                return 0;
            }
            set
            {
                // The requested height is kept even when no entry matches, so a later
                // BindElevations can retry it; if nothing matches now, the bound reference is left
                // as it was.
                _elevationHautValue = value;
                BindElevationHaut();
            }
        }
        #endregion

        #region ObjElevationBas
          [XmlIgnore]
        public TourElevationHauban ObjElevationBas
        {
            get
            {
                if (LesElevationsPanneaux == null || !LesElevationsPanneaux.Contains(_elevationBas))
                {
                    _elevationBas = null;
                }
                return _elevationBas;
            }
            set
            {
                _elevationBasValue = value.Height;
                EventManager.OnPropertyChanged(this, "ObjElevationBas", ref _elevationBas, value, "ElevationBas");
                ValidateElevations();
            }
        }

        [XmlIgnore]
        public string StrElevationBas
        {
            get
            {
                if (_elevationBas != null) return _elevationBas.Name;
                else return "";
            }
        }

        [XmlAttribute]
        public double ElevationBas
        {
            get
            {
                if (_elevationBas != null)
                {
                    return _elevationBas.Height;
                }
                return 0;
            }
            set
            {
                _elevationBasValue = value;
                BindElevationBas();
            }

        }
        #endregion

        /// <summary>
        /// Re-attaches both elevations from their stored heights; call it after StockeElevations,
        /// once LesElevationsPanneaux holds the new entries.
        /// </summary>
        public void BindElevations()
        {
            BindElevationHaut();
            BindElevationBas();
        }

        /// <summary>
        /// sauvegarde des valeur de _elevationBas et _elevationHaut pour eviter des pertes dans les valeurs
        /// </summary>
        public void StockeElevations()
        {
            // An unbound elevation keeps its previous stored height instead of being reset.
            if(_elevationBas!=null)
                _elevationBasValue = _elevationBas.Height;
            if(_elevationHaut!=null)
                _elevationHautValue = _elevationHaut.Height;
        }
        /// <summary>
        /// comparer les elevations sur la liste d'hauteurs et lier la valeur de la tour sur la reference de la liste d'hauteurs
        /// </summary>
        private void BindElevationHaut()
        {
            // Takes the first entry whose height equals the stored value exactly; with heights 10,
            // 20 and 30, a stored 20.0 binds the second entry, while 20.5 binds nothing.
            foreach (TourElevationHauban ha in LesElevationsPanneaux)
			{
                if (ha.Height == _elevationHautValue)
                {
                    this.ObjElevationHaut = ha;
                    break;
                }
			}
        }

        private void BindElevationBas()
        {
            foreach (TourElevationHauban ha in LesElevationsPanneaux)
            {
                if (ha.Height == _elevationBasValue)
                {
                    this.ObjElevationBas = ha;
                    break;
                }
            }
        }

        #endregion

        #region XmlSerialisable
        [XmlAttribute]
        public int StabilisateurNumber
        {
            get { return _stabilisateurNumber; }
            set { EventManager.OnPropertyChanged(this, "StabilisateurNumber", ref _stabilisateurNumber, value); }
        }

        [XmlAttribute]
        public string Elevation { get; set; }

        [XmlIgnore]
        public TypeStabilisateur typeStabilisateur
        {
            get { return _typeStabilisateur; }
            set { EventManager.OnPropertyChanged(this, "typeStabilisateur", ref _typeStabilisateur, value, "geometrie"); }
        }

        [XmlIgnore]
        public TypeCalcul typeCalcul
        {
            get { return _typeCalcul; }
            set { EventManager.OnPropertyChanged(this, "typeCalcul", ref _typeCalcul, value, "geometrie"); }
        }

      

        [XmlAttribute]
        public string Type
        {
            // Reads the name of the current TypeStabilisateur; the constructor sets TYPE_D, so a
            // new instance has a type.
            get { return typeStabilisateur.Name; }
            set
            {
                // Only a different parsed value leads to the assignment and to GeometryChanged, so
                // re-applying the current type raises nothing.
                if (typeStabilisateur != (LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TypeStabilisateur)) as TypeStabilisateur))
                {
                    this.typeStabilisateur = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TypeStabilisateur)) as TypeStabilisateur;

                    OnGeometryChange();
                }
            }
        }

        [XmlAttribute]
        public string Calcul
        {
            get { return typeCalcul.Name; }
            set
            {
                if (typeCalcul != (LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TypeCalcul)) as TypeCalcul))
                {
                    this.typeCalcul = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TypeCalcul)) as TypeCalcul;

                    OnGeometryChange();
                }
            }
        }

        [XmlAttribute]
        public double ValeurDistance
        {
            get { return _valeurDistance; }
            set
            {
                // OnPropertyChanged returns whether the stored value changed, and GeometryChanged
                // is raised only in that case.
                bool changed = EventManager.OnPropertyChanged(this, "ValeurDistance", ref _valeurDistance, value, "geometrie");
                if (changed)
                {
                    OnGeometryChange();
                }
            }
        }

        [XmlIgnore]
        public int nbrePanneaux
        {
            get { return _nbrePanneaux; }
            set
            {
                bool changed = EventManager.OnPropertyChanged(this, "nbrePanneaux", ref _nbrePanneaux, value, "geometrie");
                if (changed)
                {
                    OnGeometryChange();
                }
            }
        }
        #endregion

        #region Not XmlSerialisable

        [XmlIgnore]
        internal List<Membrure> Membrures
        {
            get { return _membrures; }
            set { _membrures = value; }
        }

        [XmlIgnore]
        internal List<Point3D> AttacheHauban { get; set; }
        #endregion


        #region Public Methode

        /// <summary>
        /// Gives the elevation of the stabilizer tip: the upper elevation for TYPE_D, the midpoint
        /// between the two elevations for TYPE_E, and 0 for any other type.
        /// </summary>
        public double GetBoutStabElevation()
        {
            if (this.typeStabilisateur == TypeStabilisateur.TYPE_D)
            {
                return this.ElevationHaut;
            }
            else if (this.typeStabilisateur == TypeStabilisateur.TYPE_E)
            {
                // Example: ElevationHaut 30 and ElevationBas 10 give a span of 20; half of that is
                // 10, plus 10 gives 20.
                double hauteur = this.ElevationHaut - this.ElevationBas;
                hauteur = (hauteur / 2) + this.ElevationBas;
                return hauteur;
            }
            return 0;
        }
        #endregion
        #region Constructeur

        /// <summary>
        /// Defaults are number 0, TYPE_D, EnvergureNezANez, two panels and no elevations bound;
        /// EventManager must exist before any setter runs, since every setter and the
        /// PropertyChanged event go through it.
        /// </summary>
        public TourStabilisateurTorsionConfig()
        {
            _stabilisateurNumber = 0;
            _typeStabilisateur = TourStabilisateurTorsionConfig.TypeStabilisateur.TYPE_D;
            _typeCalcul = LanteNor.ADAGTower.Modele.TourStabilisateurTorsionConfig.TypeCalcul.EnvergureNezANez;
            _nbrePanneaux = 2;
            EventManager = new ObjectStateEventsManager();
            AttacheHauban = new List<Point3D>();
        }

        #endregion

        #region private key

        #region INotifyPropChanged

        /// <summary>
        /// Subscriptions are forwarded to EventManager, which raises the notifications for the
        /// setters that call OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { EventManager.PropertyChanged += value; }
            remove { EventManager.PropertyChanged -= value; }
        }


        protected ObjectStateEventsManager EventManager { get; private set; }
        #endregion

        private int _stabilisateurNumber;

        private TourElevationHauban _elevationBas;

        private TourElevationHauban _elevationHaut;

        private TypeStabilisateur _typeStabilisateur;

        private TypeCalcul _typeCalcul;

        private double _valeurDistance;

        private int _nbrePanneaux;

        private List<Membrure> _membrures = new List<Membrure>();

        /// <summary>
        /// Skipped while no stabilizer type is set or no handler is subscribed.
        /// </summary>
        private void OnGeometryChange()
        {
            if (this._typeStabilisateur != null && GeometryChanged != null)
                this.GeometryChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Heights requested for the two elevations, kept apart from the bound references so they
        /// survive a list replacement or a failed lookup.
        /// </summary>
        private double _elevationHautValue;

        private double _elevationBasValue;

        /// <summary>
        /// Entry count and top height of the list seen at the last nearest-match pass; the -1 start
        /// values make the first pass run.
        /// </summary>
        private int _dernierCompteDesElevation = -1;

        private double _dernierHauteurDesPanneaux = -1;

        /// <summary>
        /// May causes infinite loop
        /// it's for preventing form causing invalid elevation
        /// </summary>
        internal void ValidateElevations()
        {

            // Nothing is checked until the shared list exists, and then only when both elevations
            // are bound.
            if (LesElevationsPanneaux == null) return;

            if (_elevationBas != null && _elevationHaut != null)
            {
                // comparing elevation only if something changed on panel list
                int nbElevation = LesElevationsPanneaux.Count;
                // The last entry is taken as the top elevation of the list.
                double maxElevation = nbElevation == 0 ? 0 : LesElevationsPanneaux.Last().Height;
                //Upper limit
                if (_elevationBas.Height == maxElevation)
                {
                    // When the lower elevation sits on the top entry, it moves to the last other
                    // height met while iterating; with heights 10, 20 and 30 and ElevationBas at
                    // 30 it becomes 20, and with a single distinct height it becomes 0, which
                    // binds nothing unless an entry has height 0.
                    double valide = 0;
                    foreach (TourElevationHauban ha in LesElevationsPanneaux)
                    {
                        if (ha.Height != maxElevation)
                        {
                            valide = ha.Height;
                        }
                    }
                    //we must reternt to previous Height
                    this.ElevationBas = valide;
                    // Returning here skips the nearest-match pass; when an entry matched, the
                    // ElevationBas assignment above already started a new validation through the
                    // object setter.
                    return;
                }
                //if item count or last elevation have changed
                else if (_dernierCompteDesElevation != nbElevation || maxElevation != _dernierHauteurDesPanneaux)
                {
                    // Recording the count and the top height limits the pass below to lists that
                    // differ from the last one seen.
                    _dernierCompteDesElevation = nbElevation;
                    _dernierHauteurDesPanneaux = LesElevationsPanneaux.Last().Height;

                    // Starting at the extreme double values makes the first entry always closer,
                    // and each later entry replaces the pick only if it is nearer. Example: with
                    // entries 10, 20 and 30 and ElevationBas bound at 18, entry 10 is taken first,
                    // then 20 at a distance of 2.
                    double Validated_ElevationBas = double.MinValue;
                    double Validated_ElevationHaut = double.MaxValue;

                    foreach (TourElevationHauban ha in LesElevationsPanneaux)
                    {
                        if (Math.Abs(Validated_ElevationBas - this.ElevationBas) > Math.Abs(ha.Height - _elevationBas.Height))
                        {
                            Validated_ElevationBas = ha.Height;
                        }
                        if (Math.Abs(Validated_ElevationHaut - this.ElevationHaut) > Math.Abs(ha.Height - _elevationHaut.Height))
                        {
                            Validated_ElevationHaut = ha.Height;
                        }
                        //prevent wrong elevation 
                        if (Validated_ElevationBas == Validated_ElevationHaut)
                        {
                            // If both picks land on the same height, the upper pick is reset so a
                            // later entry can take it; with no later entry it stays at
                            // double.MaxValue, which matches no entry when assigned.
                            Validated_ElevationHaut = double.MaxValue;
                        }
                    }
                    // Assigning through the double properties rebinds by exact height and
                    // re-enters ValidateElevations through the object setters.
                    if (Validated_ElevationBas != ElevationBas)
                    {
                        ElevationBas = Validated_ElevationBas;
                    }
                    if (Validated_ElevationHaut != ElevationHaut)
                    {
                        ElevationHaut = Validated_ElevationHaut;
                    }

                    OnGeometryChange();
                }
                // Clearing the stored top height means the next call with a non-zero top elevation
                // runs the nearest-match pass again, even when the list is unchanged.
                _dernierHauteurDesPanneaux = 0;
            }
        }

        #endregion
    }
}
