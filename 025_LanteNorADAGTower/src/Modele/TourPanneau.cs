/*
 * Models one panel of a lattice tower section and rebuilds the panel's members whenever a shape
 * input changes. SetPos stores the panel's elevation, height and bottom and top widths, and
 * derives the four face corners from them. OnGeometryChange then asks a TourPanneauFactory for the
 * members of the selected panel type, lifts them by the elevation, and appends the horizontal
 * bracing members built by MakeContreventements. Setters report changes through one
 * ObjectStateEventsManager, and several of them trigger a rebuild that ends by raising
 * GeometryChanged. Panel and bracing types are registered string-keyed enumerations, so they are
 * written to XML by name.
 */
using System;
using LanteNor.Tower;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;

using LanteNor.BaseClasses.EnumType;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

using LanteNor.ADAGTower.TowerGenerator.Modele.Element;

using System.Windows;

using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower.Modele
{
    public partial class TourPanneau 
        : TowerGenerator.Modele.Element.AbstractTourElement,
        System.ComponentModel.INotifyPropertyChanged,
        System.ICloneable

    {
        /// <summary>
        /// Backing fields for the serialized panel state. _topMember starts true, so a new panel
        /// keeps the factory's "Top" member until told otherwise.
        /// </summary>
        private int _sectionNumber = 0;
        private TourSection _section = null;
        private int _panelNumber = 0;
        private TypePanneau _typePanneau = null;
        private double _height = 0;
        private double _elevationHorizontal = 0;
        private bool _topMember = true;
        private string _elevationMiddle = "";
        private BracingType _bracingType = null;

        /// <summary>
        /// The same list instance is cleared and refilled on every rebuild, so a caller holding
        /// Membrures sees each new geometry.
        /// </summary>
        private List<Membrure> _membrures = new List<Membrure>();

        /// <summary>
        /// The parameterless constructor lets XmlSerializer create the panel. Type and bracing stay
        /// null here, so OnGeometryChange does nothing until a panel type is assigned.
        /// </summary>
        public TourPanneau()
        {
            this._section = null;
            this.EventManager = new BaseClasses.ObjectStateEventsManager();
            AttacheHauban = new List<Point3D>();
        }

        /// <summary>
        /// Binds the panel to its section and gives it an equal share of the section height. For
        /// example, a height of 12 split over 4 panels gives 3; a panel count of 0 gives a height
        /// of 0 instead of a division by zero.
        /// </summary>
        public TourPanneau(TourSection ts)
        {
            this._section = ts;
            this.EventManager = new BaseClasses.ObjectStateEventsManager();
            AttacheHauban = new List<Point3D>();
            this._height = ts.panelCount > 0 ? ts.height / ts.panelCount : 0.0;
            // Assigning through the properties rather than the fields runs their change logic. For
            // TYPE1 this resets the horizontal elevation to 0 and attempts a first rebuild.
            this.typeSection = TypePanneau.TYPE1;
            this.bracingType = BracingType.NULLBracing;
        }

        [System.Xml.Serialization.XmlAttribute()]
        public int sectionNumber
        {
            get
            {
                // While the panel is attached to a section, the section's number wins and the
                // stored field is ignored. The stored field only matters for a detached panel,
                // such as one just read from XML.
                if(this._section == null)
                    return this._sectionNumber;
                else
                    return this._section.sectionNumber;
            }
            set
            {
                this.EventManager.OnPropertyChanged(this, "sectionNumber", ref _sectionNumber, ref value);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TourSection Section
        {
            get { return this._section; }
            // Also names sectionNumber as affected, because that getter reads through the section.
            set { this.EventManager.OnPropertyChanged(this, "Section", ref _section, ref value, new string[]{ "sectionNumber" }); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public int panelNumber
        {
            get { return _panelNumber; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "panelNumber", ref _panelNumber, ref value);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TypePanneau typeSection
        {
            get { return _typePanneau; }
            set
            {
                // A null or unchanged type is ignored. The event arguments are built before the
                // assignment so that they capture the old type.
                if (value != null && this._typePanneau != value)
                {
                    BaseClasses.PropertyChangedEventArgsEx e = new BaseClasses.PropertyChangedEventArgsEx("typeSection", this._typePanneau, value);
                    this._typePanneau = value;

                    if (this.EventManager != null) this.EventManager.RaisePropertyChangeEvent(this, e);

                    // Must run before OnGeometryChange, because the factory is constructed with
                    // _elevationHorizontal and needs the corrected value.
                    ValidateElevation();

                    this.OnGeometryChange();
                }
            }
        }

        /// <summary>
        /// XML form of typeSection. The getter reads typeSection.Name, so a panel must have a type
        /// before it is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Type
        {
            get { return typeSection.Name; }
            set
            {

                // If parsing the name yields no TypePanneau, the current type is kept.
                TypePanneau tp = Enum.Parse(value, typeof(TypePanneau)) as TypePanneau;
                if (tp != null) typeSection = tp;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public bool topMember
        {
            get { return _topMember; }
            set
            {
                // Notifies first, then rebuilds whether or not the value changed, so the factory's
                // "Top" member is added or dropped at once.
                this.EventManager.OnPropertyChanged(this, "topMember", ref _topMember, ref value);
                this.OnGeometryChange();
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public double Height
        {
            get { return _height; }
            set
            {
                // Only raises a change event; it does not rebuild. SetPos calls OnGeometryChange
                // after it has set the height and the widths.
                if (this._height != value)
                {
                    BaseClasses.PropertyChangedEventArgsEx _event = new BaseClasses.PropertyChangedEventArgsEx("Height", _height, value);
                    this._height = value;

                    this.EventManager.RaisePropertyChangeEvent(this, _event);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public BracingType bracingType
        {
            get { return _bracingType; }
            set
            {
                // Same guard as typeSection: a null or repeated bracing type causes no event and
                // no rebuild.
                if (value != null && this._bracingType != value)
                {
                    BaseClasses.PropertyChangedEventArgsEx e = new BaseClasses.PropertyChangedEventArgsEx("bracingType", this._bracingType, value);
                    this._bracingType = value;
                    
                    if (this.EventManager != null) this.EventManager.RaisePropertyChangeEvent(this, e);

                    this.OnGeometryChange();
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Bracing
        {
            get { return bracingType.Name; }
            set
            {
                // If parsing the name yields no BracingType, the current bracing is kept.
                BracingType tp = Enum.Parse(value, typeof(BracingType)) as BracingType;
                if (tp != null) bracingType = tp;
            }
        }

        /// <summary>
        /// Holds the result of the last rebuild: the factory's members shifted by Elevation,
        /// followed by the bracing members.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        internal List<Membrure> Membrures
        {
            get { return _membrures; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        internal List<Point3D> AttacheHauban { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public string ElevationMiddle
        {
            get { return _elevationMiddle; }
            // Stores the raw string without an event. It then re-runs the elevation check and
            // rebuilds.
            set { _elevationMiddle = value;
            ValidateElevation();
            this.OnGeometryChange(); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public double ElevationHorizontal
        {
            get { return this._elevationHorizontal; }
            // Stores the value and rebuilds with it before passing it to the event manager.
            set { this._elevationHorizontal = value;
            this.OnGeometryChange();
            this.EventManager.OnPropertyChanged(this, "elevationHorizontal", ref _elevationHorizontal, ref value);
            }
        }

        /// <summary>
        /// Serialized mirror of ElevationMiddle, which is itself excluded from XML. Reading and
        /// writing go through ElevationMiddle, so loading a value also validates and rebuilds.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string ElevationMiddleXML
        {
            get { return ElevationMiddle; }
            set { 
                ElevationMiddle = value;
            }
        }

        /// <summary>
        /// Subscriptions are kept by the event manager, so INotifyPropertyChanged is satisfied by
        /// forwarding to it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.EventManager.PropertyChanged += value; }
            remove { this.EventManager.PropertyChanged -= value; }
        }

        protected BaseClasses.ObjectStateEventsManager EventManager { get; private set; }

        /// <summary>
        /// Raised only at the end of a rebuild that produced members. It is not raised when the
        /// type is null or the height is under 0.001.
        /// </summary>
        public event EventHandler GeometryChanged;

        [System.Xml.Serialization.XmlIgnore()]
        public double Elevation { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public double WidthBottom { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public double WidthTop { get; set; }

        #region Position des sommets de chaque panel
        [System.Xml.Serialization.XmlIgnore()]
        public Point3D ptTopLeft { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public Point3D ptTopRight { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public Point3D ptBottomLeft { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public Point3D ptBottomRight { get; set; }
        #endregion

        /// <summary>
        /// Sets the panel's placement. The face lies in the plane y = 0, centred on x = 0. For
        /// example, Elevation 10, Height 3, WidthBottom 4 and WidthTop 2 give bottom corners (±2,
        /// 0, 10) and top corners (±1, 0, 13). The rebuild at the end uses these values.
        /// </summary>
        public void SetPos(double Elevation, double Height, double WidthBottom, double WidthTop)
        {
            this.Elevation = Elevation;
            this.Height = Height;
            this.WidthBottom = WidthBottom;
            this.WidthTop = WidthTop;
            this.ptTopLeft = new Point3D(-WidthTop / 2, 0, Elevation + Height);
            this.ptTopRight = new Point3D(WidthTop / 2, 0, Elevation + Height);
            this.ptBottomLeft = new Point3D(-WidthBottom / 2, 0, Elevation);
            this.ptBottomRight = new Point3D(WidthBottom / 2, 0, Elevation);
            OnGeometryChange();

        }

        /// <summary>
        /// Keeps the horizontal elevation consistent with the panel type. When Type equals TYPE12's
        /// Description, a value of 0 is replaced by 0.5 and any other value is kept. Every other
        /// type forces it to 0. The result is reported under "ElevationHorizontal".
        /// </summary>
        private void ValidateElevation()
        {
            var elevation = this._elevationHorizontal;
            if (this.Type == TypePanneau.TYPE12.Description)
            {
                if (this._elevationHorizontal == 0)
                {
                    // The constant is parsed with the invariant culture so that the decimal point
                    // is read the same way on every locale.
                    double.TryParse("0.5", System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out elevation);
                }
            }
            else
            {
                elevation = 0;
            }
            this.EventManager.OnPropertyChanged(this, "ElevationHorizontal", ref _elevationHorizontal, ref elevation);
        }

        /// <summary>
        /// Parses with the current culture. If parsing fails, TryParse leaves 0 in the result, not
        /// the initial 1.
        /// </summary>
        private double convertElevation(string value)
        {
            double elevation = 1;
            double.TryParse(value, out elevation);
            return elevation;
        }

        private void OnGeometryChange()
        {
            // Without a panel type there is nothing to build, and the member list is left as it
            // was.
            if (this._typePanneau != null)
            {
                GeometricTools g = GeometricTools.Singleton;
                TourPanneauFactory TPF = new TourPanneauFactory(this._typePanneau.ToString(), this._elevationHorizontal);
                TPF.WidthBottom = this.WidthBottom;
                TPF.WidthTop = this.WidthTop;
                TPF.Height = Height;
                // The list is cleared before the height check. A panel under 0.001 high therefore
                // ends up with no members, and no GeometryChanged event is raised.
                _membrures.Clear();
                if (this.Height < 0.001) return;
                if (this.Height < 0.001) return;
                TPF.ParsePanneau();
                foreach (Membrure m in TPF.membrures)
                {
                    // A member named "Top" is kept only when topMember is true; all other members
                    // are always kept.
                    if (this._topMember && m.Numero == "Top" || m.Numero!="Top")
                    {
                        // The factory's endpoints are shifted up by Elevation. The bracing members
                        // added below are already built at absolute heights and are not shifted.
                        m.PointI = m.PointI + new Point3D(0, 0, this.Elevation);
                        m.PointJ = m.PointJ + new Point3D(0, 0, this.Elevation);
                        this._membrures.Add(m);
                    }
                        
                }

                // Bracing is appended after the panel members, so it always sits at the end of
                // Membrures.
                this._membrures.AddRange(this.MakeContreventements());

                if (this.GeometryChanged != null)
                    this.GeometryChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds horizontal bracing at one height, hauteurContrev. For "Top" variants and for N/A,
        /// that height is the panel top. For "Mid" variants it is half height, or, on continuous
        /// cross-braced types, the height where the two face diagonals cross. N/A produces an empty
        /// list.
        /// </summary>
        private List<Membrure> MakeContreventements()
        {
            List<Membrure> _tempMembrures = new List<Membrure>();
           
            double hauteurContrev = 0;

            if (this.bracingType == BracingType.AMid ||
                this.bracingType == BracingType.BMid || 
                this.bracingType == BracingType.CMid)
            {
                if (this.typeSection.IsContinuousCrossBracing())
                {
                    // The two diagonals of the face trapezoid. On a tapering panel they cross
                    // below mid-height; if no intersection is found within the tolerance, the
                    // height stays 0.
                    Line3D l1 = new Line3D(this.ptBottomRight, this.ptTopLeft);
                    Line3D l2 = new Line3D(this.ptBottomLeft, this.ptTopRight);

                    List<Point3D> pts;
                    l1.Intersect(l2, 0.001, out pts, false);
                    if (pts.Count > 0) hauteurContrev = pts[0].Z;
                }
                else
                    hauteurContrev = this.Elevation + this.Height / 2;

                
            }
            else
                hauteurContrev = this.Elevation + this.Height;

            // Half the interior angle of the tower's polygon, in radians. For 4 sides: (2 × 180) /
            // 4 = 90, halved to 45, giving π/4. For 3 sides: 60, halved to 30, giving π/6.
            double angle = (TowerGeneratorApplication.Current.Context.SideCount - 2) * 180 / TowerGeneratorApplication.Current.Context.SideCount;
            angle = angle / 2;
            angle = angle / 180;
            angle = angle * System.Math.PI;
                
            // Scales the face width at the bracing height by the sine of that half-angle. For a
            // square tower with a face width of 3, this gives 3 × sin 45° ≈ 2.12.
            double width = this.GetWidthAt(hauteurContrev) * System.Math.Sin(angle);

            TourMembrure.TypeUsage t = TourMembrure.TypeUsage.Contreventement_Interieur;

            if (this.bracingType == BracingType.AMid ||
                this.bracingType == BracingType.ATop || 
                this.bracingType == BracingType.BMid || 
                this.bracingType == BracingType.BTop)
            {
                // Runs from the tower axis to (−sin·width, −cos·width). In the square example that
                // point is (−1.5, −1.5), a corner of a 3 × 3 square centred on the axis.
                Membrure m1 = new Membrure(new Point3D(0, 0, hauteurContrev), new Point3D(-System.Math.Sin(angle) * width,
                -System.Math.Cos(angle) * width, hauteurContrev));
                m1.Usage = t.Name;
                m1.Groupe = "1";
                _tempMembrures.Add(m1);
            }

            if(this.bracingType == BracingType.BMid ||
                this.bracingType == BracingType.BTop)
            {
                // B types add a second member from the axis to (0, −cos·width). In the square
                // example that is (0, −1.5), the middle of the side at y = −1.5.
                Membrure m2 = new Membrure(new Point3D(0, 0, hauteurContrev), new Point3D(0, -System.Math.Cos(angle) * width, hauteurContrev));
                m2.Usage = t.Name;
                m2.Groupe = "2";
                _tempMembrures.Add(m2);
            }
                

            // C types halve the width, so the inner points become (∓0.75, −0.75) in the square
            // example. Members 1 and 4 run from the face midpoints (∓1.5, 0) to those inner
            // points. Members 2 and 3 join the inner points to the axis, and member 5 joins the
            // two inner points. The group numbers pair the symmetric members 1 and 4.
            if(this.bracingType == BracingType.CMid ||
                this.bracingType == BracingType.CTop)
            {
                width = width/2;
                 Membrure m1 = new Membrure(new Point3D(-0.5 * this.GetWidthAt(hauteurContrev), 0, hauteurContrev), new Point3D(-System.Math.Sin(angle) * width, -System.Math.Cos(angle) * width, hauteurContrev));
                 Membrure m2 = new Membrure(new Point3D(0, 0, hauteurContrev), new Point3D(-System.Math.Sin(angle) * width, -System.Math.Cos(angle) * width, hauteurContrev));
                 Membrure m3 = new Membrure(new Point3D(System.Math.Sin(angle) * width, -System.Math.Cos(angle) * width, hauteurContrev), new Point3D(0, 0, hauteurContrev));
                 Membrure m4 = new Membrure(new Point3D(0.5 * this.GetWidthAt(hauteurContrev), 0, hauteurContrev), new Point3D(System.Math.Sin(angle) * width, -System.Math.Cos(angle) * width, hauteurContrev));
                 Membrure m5 = new Membrure(new Point3D(-System.Math.Sin(angle) * width, -System.Math.Cos(angle) * width, hauteurContrev), new Point3D(System.Math.Sin(angle) * width, -System.Math.Cos(angle) * width, hauteurContrev));
                        
                 m1.Usage = t.Name;
                 m2.Usage = t.Name;
                 m3.Usage = t.Name;
                 m4.Usage = t.Name;
                 m5.Usage = t.Name;

                 m1.Groupe = "1";
                 m2.Groupe = "2";
                 m3.Groupe = "3";
                 m4.Groupe = "1";
                 m5.Groupe ="4";
                 
                 _tempMembrures.Add(m1);
                 _tempMembrures.Add(m2);
                 _tempMembrures.Add(m3);
                 _tempMembrures.Add(m4);
                 _tempMembrures.Add(m5);
            }

            return _tempMembrures;
        }

        /// <summary>
        /// Interpolates the width linearly from bottom to top. With Elevation 10, Height 3,
        /// WidthBottom 4 and WidthTop 2, a height of 11.5 gives a fraction of 0.5 and a width of 4
        /// − 2 × 0.5 = 3. Heights outside the panel extrapolate the same line.
        /// </summary>
        public double GetWidthAt(double Hauteur)
        {
            double per = (Hauteur - this.Elevation) / this.Height;
            return this.WidthBottom - (this.WidthBottom - this.WidthTop) * per;  
        }

        #region Objet interne représentant les types de panneau
        /// <summary>
        /// Panel layouts registered in the shared Enum registry. Each has a display name, a value
        /// from 1 to 12, and a resource key looked up in PanelResources.
        /// </summary>
        public class TypePanneau : Enum
        {
            private static string _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.PanelResources";
            private static string TYPE1_STRING = "Type 01";
            private static string TYPE2_STRING = "Type 02";
            private static string TYPE3_STRING = "Type 03";
            private static string TYPE4_STRING = "Type 04";
            private static string TYPE5_STRING = "Type 05";
            private static string TYPE6_STRING = "Type 06";
            private static string TYPE7_STRING = "Type 07";
            private static string TYPE8_STRING = "Type 08";
            private static string TYPE9_STRING = "Type 09";
            private static string TYPE10_STRING = "Type 10";
            private static string TYPE11_STRING = "Type 11";
            private static string TYPE12_STRING = "Type 12";


            /// <summary>
            /// Runs once, before the first use of the type, so every static accessor below finds
            /// its entry already registered.
            /// </summary>
            static TypePanneau()
            {
                Enum.Add(new TypePanneau(TYPE1_STRING, 1, "TYPE_1"));
                Enum.Add(new TypePanneau(TYPE2_STRING, 2, "TYPE_2"));
                Enum.Add(new TypePanneau(TYPE3_STRING, 3, "TYPE_3"));
                Enum.Add(new TypePanneau(TYPE4_STRING, 4, "TYPE_4"));
                Enum.Add(new TypePanneau(TYPE5_STRING, 5, "TYPE_5"));
                Enum.Add(new TypePanneau(TYPE6_STRING, 6, "TYPE_6"));
                Enum.Add(new TypePanneau(TYPE7_STRING, 7, "TYPE_7"));
                Enum.Add(new TypePanneau(TYPE8_STRING, 8, "TYPE_8"));
                Enum.Add(new TypePanneau(TYPE9_STRING, 9, "TYPE_9"));
                Enum.Add(new TypePanneau(TYPE10_STRING, 10, "TYPE_10"));
                Enum.Add(new TypePanneau(TYPE11_STRING, 11, "TYPE_11"));
                Enum.Add(new TypePanneau(TYPE12_STRING, 12, "TYPE_12"));
            }

            protected TypePanneau(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            /// <summary>
            /// Each accessor looks the value up again by its display name on every call rather than
            /// caching it.
            /// </summary>
            public static TypePanneau TYPE1
            {
                get
                {
                    return Enum.Parse(TYPE1_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE2
            {
                get
                {
                    return Enum.Parse(TYPE2_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE3
            {
                get
                {
                    return Enum.Parse(TYPE3_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE4
            {
                get
                {
                    return Enum.Parse(TYPE4_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }
            public static TypePanneau TYPE5
            {
                get
                {
                    return Enum.Parse(TYPE5_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE6
            {
                get
                {
                    return Enum.Parse(TYPE6_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE7
            {
                get
                {
                    return Enum.Parse(TYPE7_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE8
            {
                get
                {
                    return Enum.Parse(TYPE8_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE9
            {
                get
                {
                    return Enum.Parse(TYPE9_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE10
            {
                get
                {
                    return Enum.Parse(TYPE10_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE11
            {
                get
                {
                    return Enum.Parse(TYPE11_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            public static TypePanneau TYPE12
            {
                get
                {
                    return Enum.Parse(TYPE12_STRING, typeof(TypePanneau)) as TypePanneau;
                }
            }

            /// <summary>
            /// Returns the values registered for this type.
            /// </summary>
            public static ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(TypePanneau));
            }

            /// <summary>
            /// Types 3 to 8 count as continuously cross-braced; for these, MakeContreventements
            /// puts "Mid" bracing at the diagonals' crossing point.
            /// </summary>
            public bool IsContinuousCrossBracing()
            {
                return (this.Value == 3 || this.Value == 4 || this.Value == 5 || this.Value == 6 || this.Value == 7 || this.Value == 8);
            }
        }
        #endregion

        #region Objet interne représentant les types de contreventements
        /// <summary>
        /// Horizontal bracing choices: none, or variants A, B or C placed either at the panel top
        /// or at mid-height.
        /// </summary>
        public class BracingType : Enum
        {
            private static string _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.PanelResources";
            private static string BRACING_TYPE_NULL = "N/A";
            private static string BRACING_TYPE_A_TOP = "Type A - Top"; 
            private static string BRACING_TYPE_B_TOP = "Type B - Top"; 
            private static string BRACING_TYPE_C_TOP = "Type C - Top";
            private static string BRACING_TYPE_A_MID = "Type A - Middle"; 
            private static string BRACING_TYPE_B_MID = "Type B - Middle"; 
            private static string BRACING_TYPE_C_MID = "Type C - Middle";
            
            /// <summary>
            /// N/A and the two A variants are always registered. The B and C variants are
            /// registered only if the context has 4 sides when this type is first initialized,
            /// because their geometry assumes a square tower.
            /// </summary>
            static BracingType()
            {
                Enum.Add(new BracingType(BRACING_TYPE_NULL, 1, "BRACING_TYPE_NULL"));
                Enum.Add(new BracingType(BRACING_TYPE_A_TOP, 2, "BRACING_TYPE_A_TOP"));
                Enum.Add(new BracingType(BRACING_TYPE_A_MID, 5, "BRACING_TYPE_A_MID"));
                if (TowerGeneratorApplication.Current.Context.SideCount == 4)
                {
                    Enum.Add(new BracingType(BRACING_TYPE_B_TOP, 3, "BRACING_TYPE_B_TOP"));
                    Enum.Add(new BracingType(BRACING_TYPE_C_TOP, 4, "BRACING_TYPE_C_TOP"));
                    Enum.Add(new BracingType(BRACING_TYPE_B_MID, 6, "BRACING_TYPE_B_MID"));
                    Enum.Add(new BracingType(BRACING_TYPE_C_MID, 7, "BRACING_TYPE_C_MID"));
                }                
            }

            protected BracingType(string name, int value, string tableKey) : base(name, value, _tableName, tableKey) { }

            public static BracingType NULLBracing { get { return Enum.Parse(BRACING_TYPE_NULL, typeof(BracingType)) as BracingType; } }
            public static BracingType ATop { get { return Enum.Parse(BRACING_TYPE_A_TOP, typeof(BracingType)) as BracingType; } }
            public static BracingType BTop { get { return Enum.Parse(BRACING_TYPE_B_TOP, typeof(BracingType)) as BracingType; } }
            public static BracingType CTop { get { return Enum.Parse(BRACING_TYPE_C_TOP, typeof(BracingType)) as BracingType; } }
            public static BracingType AMid { get { return Enum.Parse(BRACING_TYPE_A_MID, typeof(BracingType)) as BracingType; } }
            public static BracingType BMid { get { return Enum.Parse(BRACING_TYPE_B_MID, typeof(BracingType)) as BracingType; } }
            public static BracingType CMid { get { return Enum.Parse(BRACING_TYPE_C_MID, typeof(BracingType)) as BracingType; } }

            /// <summary>
            /// Returns the bracing types registered by the static constructor, which depends on the
            /// side count.
            /// </summary>
            public static ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(BracingType));
            }
        }
        #endregion
    }
}
