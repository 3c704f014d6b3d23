/*
 * Holds the editable placement settings of one linear equipment item and turns them into the
 * item's 3D route. The start position comes from one of three coordinate modes: global X/Y, local
 * X/Y through a UCS decorator, or polar radius/angle. Together with the start and end elevations,
 * it feeds UpdatePath. UpdatePath builds a vertical route or one that follows the tower's face or
 * upright slope lines, plus left and right routes for echelon cable. Most setters store through
 * EventManager and then call UpdatePath, so Element's Path stays in step with each edit. IsValid
 * checks the settings before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using LanteNor.Maths.Geometry3D;
using LanteNor.BaseClasses.EnumType;
using Enum = LanteNor.BaseClasses.EnumType.Enum;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses;
using LanteNor.Tower.ConceptualModel;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace LanteNor.Tower.ConceptualModel.Config
{
    public class LinearEquipmentBuilder : INotifyPropertyChanged
    {
        /// <summary>
        /// The start and end elevations bound the route; if they are approximately equal,
        /// TransformPath leaves the start point NaN and the path becomes empty.
        /// </summary>
        private double _startElevation;
        private double _endElevation;
        private double _localAxisAngle;
        /// <summary>
        /// Coordinate fields start at 0.0 rather than null, so a fresh builder in GLOBAL mode
        /// passes the coordinate check with the point (0, 0).
        /// </summary>
        private double? _xGlobal = 0.0;
        private double? _yGlobal = 0.0;
        private double? _xLocal = 0.0;
        private double? _yLocal = 0.0;
        private UcsDecorator _ucsDecorator;
        private double? _radius = 0.0;
        private double? _angle = 0.0;
        private LinearEquipment _element;
        private CoordinateType _coordType = CoordinateType.GLOBAL;
        private PathType _pathType = PathType.VERTICAL;

        /// <summary>
        /// EventManager is created before Element because the Element setter hooks
        /// Element_PropertyChanged, which raises through EventManager.
        /// </summary>
        public LinearEquipmentBuilder()
        {
            EventManager = new ObjectStateEventsManager();
            Element = new LinearEquipment(null as ILinearEquipmentDef, null as IEnumerable<Point3D>);
        }

        public LinearEquipment Element
        {
            // Assigning subscribes to the new element's PropertyChanged so its changes surface
            // here as a "LinearWeight" notification; a null value is stored without subscribing.
            set
            {
                _element = value;
                if(_element != null)
                {
                    _element.PropertyChanged += new PropertyChangedEventHandler(Element_PropertyChanged);
                }
            }
            get { return _element; }
        }

        /// <summary>
        /// Excluded from XML serialization; while it is null, FindClosestPanel returns null and
        /// face or upright routes fall back to vertical.
        /// </summary>
        [XmlIgnore]
        public Tower tower { get; set; }

        /// <summary>
        /// Enum-style class whose three instances are registered in the static constructor and
        /// fetched by name through Enum.Parse on each property read.
        /// </summary>
        public class CoordinateType : Enum
        {
            static public CoordinateType GLOBAL
            {
                get { return Enum.Parse(GLOBAL_STRING, typeof(CoordinateType)) as CoordinateType; }
            }

            static public CoordinateType LOCAL
            {
                get { return Enum.Parse(LOCAL_STRING, typeof(CoordinateType)) as CoordinateType; }
            }

            static public CoordinateType POLAR
            {
                get { return Enum.Parse(POLAR_STRING, typeof(CoordinateType)) as CoordinateType; }
            }

            public static new ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(CoordinateType));
            }

            protected CoordinateType(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            /// <summary>
            /// Static field initializers run before this body, so the name strings and _tableName
            /// are already set when the instances are added with values 1 to 3.
            /// </summary>
            static CoordinateType()
            {
                Add(new CoordinateType(GLOBAL_STRING, 1, "COORDINATE_TYPE_GLOBAL"));
                Add(new CoordinateType(LOCAL_STRING, 2, "COORDINATE_TYPE_LOCAL"));
                Add(new CoordinateType(POLAR_STRING, 3, "COORDINATE_TYPE_POLAR"));
            }

            static string _tableName = "LanteNor.Tower.ConceptualModel.Config.ConfigResources";
            static string GLOBAL_STRING = "Global";
            static string LOCAL_STRING = "Local";
            static string POLAR_STRING = "Polar";
        }

        public class PathType : Enum
        {
            static public PathType VERTICAL
            {
                get { return Enum.Parse(VERTICAL_STRING, typeof(PathType)) as PathType; }
            }

            static public PathType FACE
            {
                get { return Enum.Parse(FACE_STRING, typeof(PathType)) as PathType; }
            }

            static public PathType UPRIGHT
            {
                get { return Enum.Parse(UPRIGHT_STRING, typeof(PathType)) as PathType; }
            }

            public static new ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(PathType));
            }

            protected PathType(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            { }

            /// <summary>
            /// Registers the three route kinds with values 1 to 3; the name strings are already
            /// initialized because field initializers run first.
            /// </summary>
            static PathType()
            {
                Add(new PathType(VERTICAL_STRING, 1, "PATH_TYPE_VERTICAL"));
                Add(new PathType(FACE_STRING, 2, "PATH_TYPE_FACE"));
                Add(new PathType(UPRIGHT_STRING, 3, "PATH_TYPE_UPRIGHT"));
            }

            static string _tableName = "LanteNor.Tower.ConceptualModel.Config.ConfigResources";
            static string VERTICAL_STRING = "Vertical";
            static string FACE_STRING = "Face";
            static string UPRIGHT_STRING = "Upright";
        }

        public string Name
        {
            // Raises the change on every assignment, even when the name is unchanged, with the old
            // and new names carried in the event args.
            set
            {
                PropertyChangedEventArgsEx e = new PropertyChangedEventArgsEx("Name", Element.Name, value);
                Element.Name = value;
                EventManager.RaisePropertyChangeEvent(this, e);
            }
            get { return Element.Name; }
        }

        public ILinearEquipmentDef EquipmentDef
        {
            set
            {
                // Rotation sign, echelon side routes and the reported path type all depend on the
                // definition's type, so a change must rebuild the path.
                if (Element.EquipmentDef != value)
                {
                    PropertyChangedEventArgsEx e = new PropertyChangedEventArgsEx("EquipmentDef", Element.EquipmentDef , value);
                    Element.EquipmentDef = value;
                    UpdatePath();
                    EventManager.RaisePropertyChangeEvent(this, e);
                }
            }
            get { return Element.EquipmentDef; }
        }

        public CoordinateType CoordType
        {
            set
            {
                // After switching mode, every coordinate property and Ucs is re-announced because
                // their getters return null for any mode other than the current one.
                if (_coordType != value)
                {
                    EventManager.OnPropertyChanged(this, "CoordType", ref _coordType, ref value);
                    UpdatePath();
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("Radius"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("Angle"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("XLocal"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("YLocal"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("XGlobal"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("YGlobal"));
                    EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("Ucs"));
                }
            }
            get { return _coordType; }
        }

        public double? XGlobal
        {
            set
            {
                // Writes are ignored outside GLOBAL mode. A null value is always stored and
                // announced; a non-null value is applied only if it differs beyond the
                // ApproxEquals tolerance.
                if (_coordType == CoordinateType.GLOBAL)
                {
                    if (value == null || !MathFunctions.ApproxEquals(_xGlobal, value))
                    {
                        EventManager.OnPropertyChanged(this, "XGlobal", ref _xGlobal, ref value);
                        UpdatePath();
                    }
                }
            }
            get
            {
                if (_coordType != CoordinateType.GLOBAL)
                    return null;
                else
                    return _xGlobal;
            }
        }

        public double? YGlobal
        {
            set
            {
                if (_coordType == CoordinateType.GLOBAL)
                {
                    if (value == null || !MathFunctions.ApproxEquals(_yGlobal, value))
                    {
                        EventManager.OnPropertyChanged(this, "YGlobal", ref _yGlobal, ref value);
                        UpdatePath();
                    }
                }
            }
            get
            {
                if (_coordType != CoordinateType.GLOBAL)
                    return null;
                else
                    return _yGlobal;
            }
        }

        public double? XLocal
        {
            set
            {
                // As with the global setters, this applies only in LOCAL mode, and a null value
                // bypasses the approximate-equality filter.
                if (_coordType == CoordinateType.LOCAL)
                {
                    if (value == null || !MathFunctions.ApproxEquals(_xLocal , value))
                    {
                        EventManager.OnPropertyChanged(this, "XLocal", ref _xLocal, ref value); 
                        UpdatePath();
                    }
                }
            }
            get
            {
                if (_coordType != CoordinateType.LOCAL)
                    return null;
                else
                    return _xLocal;
            }
        }

        public double? YLocal
        {
            set
            {
                if (_coordType == CoordinateType.LOCAL)
                {
                    if (value == null || !MathFunctions.ApproxEquals(_yLocal, value))
                    {
                        EventManager.OnPropertyChanged(this, "YLocal", ref _yLocal, ref value); 
                        UpdatePath();
                    }
                }
            }
            get
            {
                if (_coordType != CoordinateType.LOCAL)
                    return null;
                else
                    return _yLocal;
            }
        }

        public UcsDecorator Ucs
        {
            set
            {
                // The UcsChanged subscription moves from the old decorator to the new one, so only
                // the current decorator's changes trigger UpdatePath through deco_UcsChanged.
                if (_coordType == CoordinateType.LOCAL && _ucsDecorator != value)
                { 
                    UnsubscribeTo(_ucsDecorator);
                    SubscribeTo(value);

                    EventManager.OnPropertyChanged(this, "Ucs", ref _ucsDecorator, ref value); 
                    UpdatePath();
                }
            }
            get
            {
                if (_coordType != CoordinateType.LOCAL)
                    return null;
                else
                     return _ucsDecorator;
            }
        }

        public double? Radius
        {
            set
            {
                // Radius and Angle apply only in POLAR mode; TransformPath reads a missing value
                // as 0.
                if (_coordType == CoordinateType.POLAR)
                {
                    if (value == null || !MathFunctions.ApproxEquals(_radius , value ))
                    {
                        EventManager.OnPropertyChanged(this, "Radius", ref _radius, ref value); 
                        UpdatePath();
                    }
                }
            }
            get
            {
                if (_coordType != CoordinateType.POLAR)
                    return null;
                else
                    return _radius;
            }
        }

        public double? Angle
        {
            set
            {
                if (_coordType == CoordinateType.POLAR)
                {
                    if (value == null || !MathFunctions.ApproxEquals(_angle , value))
                    {
                        EventManager.OnPropertyChanged(this, "Angle", ref _angle, ref value);
                        UpdatePath();
                    }
                }
            }
            get
            {
                if (_coordType != CoordinateType.POLAR)
                    return null;
                else
                    return _angle;
            }
        }

        public double LocalAxisAngle
        {
            // There is no equality check, so each assignment raises a change and rebuilds the
            // path; UpdatePath folds this angle into Element.Rotation.
            set{
                EventManager.OnPropertyChanged(this, "LocalAxisAngle", ref _localAxisAngle, ref value); 
                LinearEquipment linEquip = EquipmentDef as LinearEquipment;
                if (linEquip != null)
                    linEquip.Rotation = value;
                UpdatePath();
            }
            get { return _localAxisAngle; }
        }

        public double StartingElevation
        {
            set
            { 
                // Changes smaller than the ApproxEquals tolerance are dropped with no event or
                // rebuild.
                if (!MathFunctions.ApproxEquals(_startElevation, value))
                {
                    EventManager.OnPropertyChanged(this, "StartingElevation", ref _startElevation, ref value);
                    UpdatePath();
                }
            }
            get { return _startElevation; }
        }

        public double EndElevation
        {
            set
            {
                if (!MathFunctions.ApproxEquals(_endElevation, value))
                {
                    EventManager.OnPropertyChanged(this, "EndElevation", ref _endElevation, ref value);
                    UpdatePath();
                }
            }
            get { return _endElevation; }
        }

        public bool IsInFace
        {
            set { Element.IsInFace = value; }
            // Echelon cable definitions report false here whatever is stored on Element; the
            // setter writes straight through without a change event.
            get 
            {
                if(Element.EquipmentDef is EchelonCableDef)
                    return false;
                else
                    return Element.IsInFace; 
            }

        }

        public double MaskedProportion
        {
            set { Element.MaskedProportion = value; }
            get { return Element.MaskedProportion; }
        }

        public bool IsInFaceIce
        {
            set { Element.IsInFaceIce = value; }
            get
            {
                if (Element.EquipmentDef is EchelonCableDef)
                    return false;
                else
                    return Element.IsInFaceIce;
            }
        }

        public double MaskedProportionIce
        {
            set { Element.MaskedProportionIce = value; }
            get { return Element.MaskedProportionIce; }
        }

        public double IceTicknessProportion
        {
            set { Element.IceTicknessProportion = value; }
            get { return Element.IceTicknessProportion; }
        }

        public bool IsOnlyDeadLoad
        {
            set { Element.DeadLoadOnly = value; }
            get { return Element.DeadLoadOnly; }
        }

        public PathType EquipmentPathType
        {
            set
            {
                // The value is stored even for items whose route cannot change, but the getter
                // still reports vertical for them.
                EventManager.OnPropertyChanged(this, "EquipmentPathType", ref _pathType, ref value); 
                UpdatePath();
            }
            // Items that cannot have their route changed always report vertical here, and GetPath
            // follows the same reported value.
            get
            {
                if (isCablePathModifiable())
                    return _pathType;
                else
                    return PathType.VERTICAL;
            }
        }

        /// <summary>
        /// Only echelon cable is excluded, so any other definition type, including a null
        /// definition, counts as modifiable.
        /// </summary>
        public bool isCablePathModifiable()
        {
            return !(EquipmentDef is EchelonCableDef);
        }

        public bool IsValid()
        {
            // The first failing check's message is shown in a message box titled
            // TowerMessage.GEN_CHARGE, and false is returned.
            string error = GetTextError();
            if (error != null)
            {
                MessageBox.Show(error, TowerMessage.GEN_CHARGE);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: coordinates for the
        /// current mode, definition, elevation order, path type, a path of at least two points,
        /// then the three proportions within 0 to 1. Each message has "%1" replaced by Name; null
        /// means valid.
        /// </summary>
        private string GetTextError()
        {
            if (_coordType == CoordinateType.GLOBAL)
            {
                if (XGlobal == null || YGlobal == null)
                    return ConfigResources.TEXT_ERREUR_COORD_GLOBALE.Replace("%1", Name);
            }
            else if (_coordType == CoordinateType.LOCAL)
            {
                if (XLocal == null || YLocal == null)
                    return ConfigResources.TEXT_ERREUR_COORD_LOCALE.Replace("%1", Name);
                else if (Ucs == null)
                    return ConfigResources.TEXT_ERREUR_AXE_LOCALE.Replace("%1", Name);
            }
            else if (_coordType == CoordinateType.POLAR)
            {
                if (Radius == null || Angle == null)
                    return ConfigResources.TEXT_ERREUR_COORD_POLAIRE.Replace("%1", Name);
            }
            else
                return ConfigResources.TEXT_ERREUR_COORD_INVALIDE.Replace("%1", Name);


            if (EquipmentDef == null)
                return ConfigResources.TEXT_ERREUR_TYPE_ND.Replace("%1", Name);

            // Equal elevations also fail here; TransformPath would have left those paths empty
            // anyway.
            if (StartingElevation >= EndElevation)
                return ConfigResources.TEXT_ERREUR_DEP_PLUS_PETIT_QUE_FIN.Replace("%1", Name);

            if (EquipmentPathType == null)
                return ConfigResources.TEXT_ERREUR_TYPE_PARCOURS_ND.Replace("%1", Name);

            // An empty path appears when the start point stayed NaN, for example with equal
            // elevations or missing coordinates.
            if (Element.Path == null || Element.Path.Count < 2)
                return ConfigResources.TEXT_ERREUR_PARCOURS_ND.Replace("%1", Name);

            if (MaskedProportion < 0 || MaskedProportion > 1)
                return ConfigResources.TEXT_ERREUR_PCT_CACHE_VENT.Replace("%1", Name);

            if (MaskedProportionIce < 0 || MaskedProportionIce > 1)
                return ConfigResources.TEXT_ERREUR_PCT_CACHE_VENT.Replace("%1", Name);

            if (IceTicknessProportion < 0 || IceTicknessProportion > 1)
                return ConfigResources.TEXT_ERREUR_PCT_GLACE_CONSIDERE.Replace("%1", Name);
            
            return null;
        }

        /// <summary>
        /// Rebuilds Element.Rotation, Element.Path and, for echelon cable, PathLeft and PathRight
        /// from the current settings. It is called after nearly every setting change and when the
        /// UCS moves.
        /// </summary>
        public void UpdatePath()
        {
            GeometricTools tools = GeometricTools.Singleton;

            // NaN marks "no position"; TransformPath replaces it only when elevations differ and
            // the current mode's coordinates are available.
            Point3D ptStart = Point3D.NaN;
            ptStart = TransformPath(ptStart, tools);

            // Echelon cable and ADA sections take the angle with a positive sign, and others take
            // it negated. Example: LocalAxisAngle 0.5 with Ucs.AngleInPlane 0.2 gives 0.7 or -0.7.
            // Ucs is null outside LOCAL mode, so the plane angle counts only there.
            if (EquipmentDef is EchelonCableDef || EquipmentDef is ADASectionsDef)
                Element.Rotation = LocalAxisAngle + (Ucs!=null ? Ucs.AngleInPlane : 0);
            else
                Element.Rotation = -LocalAxisAngle - (Ucs!=null ? Ucs.AngleInPlane : 0);

            // Rotation must be set before this block because both side start points are rotated by
            // Element.Rotation.
            if (EquipmentDef is EchelonCableDef)
            {
                EchelonCableDef echelonDef = EquipmentDef as EchelonCableDef;
                Point3D ptStart1 = Point3D.NaN;
                Point3D ptStart2 = Point3D.NaN;
                ptStart1 = TransformPath(ptStart1, tools);
                ptStart2 = TransformPath(ptStart2, tools);

                //Translation desTroncons
                ptStart1.X -= echelonDef.EchelonWidth / 2.0;
                ptStart2.X += echelonDef.EchelonWidth / 2.0;

                Rotate(ref ptStart1, ptStart, Element.Rotation, tools);
                Rotate(ref ptStart2, ptStart, Element.Rotation, tools);

                // If the start was NaN, the offsets stay NaN, so both side routes are cleared
                // rather than built from invalid points.
                if (!ptStart1.IsNaN && !ptStart2.IsNaN)
                {
                    Element.PathLeft = GetPath(ptStart1, _endElevation);
                    Element.PathRight = GetPath(ptStart2, _endElevation);
                }
                else
                {
                    Element.PathLeft = new Point3DCollection();
                    Element.PathRight = new Point3DCollection();
                }
            }

            if (!ptStart.IsNaN)
            {
                Element.Path = GetPath(ptStart, _endElevation);
            }
            else
                Element.Path = new Point3DCollection();
        }

        /// <summary>
        /// Dispatches on the reported EquipmentPathType, so echelon cable always gets a vertical
        /// route; any unmatched value also falls back to vertical.
        /// </summary>
        private Point3DCollection GetPath(Point3D start, double endElevation)
        { 
            if(EquipmentPathType == PathType.VERTICAL)
                return LinearEquipment.GetVerticalPath(start, _endElevation);
            else if(EquipmentPathType == PathType.UPRIGHT)
                return GetPathSelonMontant(start, _endElevation);
            else if (EquipmentPathType == PathType.FACE)
                return GetPathSelonFace(start, _endElevation);
            return LinearEquipment.GetVerticalPath(start, _endElevation);
        }

        /// <summary>
        /// Follows the upright slope lines on whichever end of the nearest face panel is closer to
        /// the start. When the distances to NodeI and NodeJ are equal, the I-side list is used.
        /// </summary>
        private Point3DCollection GetPathSelonMontant(Point3D start, double endElevation)
        {
            Panel closestPanel = FindClosestPanel();
            if (closestPanel != null)
            {
                GeometricTools tools = GeometricTools.Singleton;
                Point3D ptStart = start;
                double dist1, dist2;
                dist1 = closestPanel.NodeI.Position.GetDistanceWith(ptStart);
                dist2 = closestPanel.NodeJ.Position.GetDistanceWith(ptStart);
                return FollowPath(tools, dist1 <= dist2 ? tower.ListLinePenteMontanti : tower.ListLinePenteMontantj, ptStart, endElevation, closestPanel);
            }
            return LinearEquipment.GetVerticalPath(start, _endElevation);
        }

        /// <summary>
        /// Follows the tower's face slope lines from the start; without a tower or faces it returns
        /// a plain vertical route.
        /// </summary>
        private Point3DCollection GetPathSelonFace(Point3D start, double endElevation)
        {
            Panel closestPanel = FindClosestPanel();
            if (closestPanel != null)
            {
                GeometricTools tools = GeometricTools.Singleton;
                Point3D ptStart = start;
                return FollowPath(tools, tower.ListLinePenteFace, ptStart, endElevation, closestPanel);
            }
            return LinearEquipment.GetVerticalPath(start, _endElevation);
        }

        /// <summary>
        /// Picks the face whose first panel's normal points most nearly in the start point's
        /// direction in plan. Both angles are brought into 0 to 2π before comparing, and the
        /// difference is taken around the circle, so directions on either side of the 0 / 2π seam count as close.
        /// Returns null with no tower or no faces.
        /// </summary>
        private Panel FindClosestPanel()
        {
            if (tower == null)
                return null;
            GeometricTools tools = GeometricTools.Singleton;
            Point3D ptStart = TransformPath(Point3D.NaN, tools);
            // Only the plan direction of the start point matters here; its elevation does not
            // affect the choice of face.
            double dir = Tower.GetAngleOfPt3D(ptStart);
            if(dir<0)
                dir += 2 * Math.PI;
            double minDif = double.PositiveInfinity;
            int panIndex = -1;
            for(int PanelCount=0;PanelCount < tower.Faces.Count;PanelCount++)
            {
                double dir2 = Tower.GetAngleOfPt3D(tower.Faces[PanelCount].GetPanel(0).Plane.Normal);
                if (dir2 < 0)
                    dir2 += 2 * Math.PI;
                double dif = MathFunctions.Abs(dir2 - dir);
                // Example: start at 6.11 rad (about 350°) and a face normal at 0.09 rad (about 5°)
                // give a raw difference near 6.02, wrapped to about 0.26 (15°).
                dif = Math.Min(dif, 2 * Math.PI - dif);
                // The strict comparison keeps the earliest face when two are equally close.
                if (minDif > dif)
                {
                    minDif = dif;
                    panIndex = PanelCount;
                }
            }
            if (panIndex < 0)
                return null;
            return tower.Faces[panIndex].GetPanel(0);
        }

        /// <summary>
        /// Builds a chain of segments, one per slope line, each parallel to its line and starting
        /// where the previous segment ended. The chain is handed to Tower.RotationPath with the
        /// plan angle of the chosen panel's normal and then flattened into points.
        /// </summary>
        private Point3DCollection FollowPath(GeometricTools tools, IList<Line3D> listline, Point3D ptStart, double endElevation, Panel ClosestPanel)
        {
            List<Line3D> listOfLine = new List<Line3D>();
            for (int pointCount = 0; pointCount < listline.Count; pointCount++)
            {
                //Selection etendue de la ligne
                Line3D localLine = listline[pointCount];
                Point3D dirPoint = localLine.GetDirection();
                // The target elevation is the line's end elevation, capped at endElevation, and
                // the last line is always stretched or cut to endElevation.
                double curH = tools.GetElevation(localLine.End);
                if (pointCount == listline.Count - 1)
                    curH = endElevation;
                if (endElevation < curH)
                    curH = endElevation;
                double Dist = curH - tools.GetElevation(ptStart);
                // The direction is scaled so its elevation rise matches the remaining climb.
                // Example: start at 10, target 30 and a direction rising 2 give k = 10, so the
                // segment is ten times the direction.
                double k = Dist / tools.GetElevation(dirPoint);
                Line3D newLine = new Line3D(ptStart, Point3D.Add(Point3D.Multiply(dirPoint, k), ptStart));
                // Segments of zero length are skipped; for example, once endElevation is reached,
                // later lines add nothing and ptStart does not move.
                if (!newLine.Start.Equals(newLine.End))
                {
                    listOfLine.Add(newLine);
                    ptStart = newLine.End;
                }
            }
            //Rotation
            double bufRotation = Tower.GetAngleOfPt3D(ClosestPanel.Plane.Normal);
            Tower.RotationPath(ref listOfLine, bufRotation);
            //Création collection
            Point3DCollection collPath = new Point3DCollection();
            // Each segment's start, plus the last segment's end, gives N+1 points for N segments.
            // No segments gives an empty collection, which validation rejects.
            for (int PtCount = 0; PtCount < listOfLine.Count; PtCount++)
            {
                collPath.Add(listOfLine[PtCount].Start);
            }
            if (listOfLine.Count > 0)
                collPath.Add(listOfLine[listOfLine.Count - 1].End);
            return collPath;
        }

        private Point3D TransformPath(Point3D ptStart, GeometricTools tools)
        {
            return TransformPath(ptStart, 0, tools);
        }

        /// <summary>
        /// Offset shifts only the X coordinate or the polar radius. Example in GLOBAL mode: X 2, Y
        /// 3, start elevation 10 give GetPoint3D of (2, 3) at 10.
        /// </summary>
        private Point3D TransformPath(Point3D ptStart, double Offset, GeometricTools tools)
        {
            if (!MathFunctions.ApproxEquals(_startElevation, _endElevation))
            {
                if (_coordType == CoordinateType.GLOBAL)
                {
                    if (_xGlobal.HasValue && _yGlobal.HasValue)
                    {
                        ptStart = tools.GetPoint3D(new Point2D((_xGlobal ?? double.NaN) + Offset, _yGlobal ?? double.NaN), _startElevation);
                    }
                }
                else if (_coordType == CoordinateType.LOCAL)
                {
                    if (_xLocal.HasValue && _yLocal.HasValue)
                    {
                        ptStart = tools.GetPoint3D(new Point2D((_xLocal ?? double.NaN) + Offset, _yLocal ?? double.NaN), _startElevation);
                    }
                    // The local point is taken into world coordinates through the decorator's UCS
                    // when one is set. If no UCS is set, the point stays in local terms.
                    if (_ucsDecorator != null && _ucsDecorator.Ucs != null)
                        _ucsDecorator.Ucs.TransformFromLocal(ref ptStart);
                }
                else if (_coordType == CoordinateType.POLAR)
                {
                    // The polar point is placed at (radius, 0) and then turned into place through
                    // a UCS built from the angle by tools.GetUcs.
                    double angle = Angle ?? 0;
                    double rayon = (Radius ?? 0) + Offset;
                    Ucs ucs = tools.GetUcs(0, 0, angle);
                    ptStart = tools.GetPoint3D(new Point2D(rayon, 0), _startElevation);
                    if (ucs != null)
                        ucs.TransformFromLocal(ref ptStart);
                }
            }
            return ptStart;
        }

        private void SubscribeTo(UcsDecorator deco)
        {
            if (deco != null)
            {
                deco.UcsChanged += new EventHandler(deco_UcsChanged);
            }
        }
        private void UnsubscribeTo(UcsDecorator deco)
        {
            if (deco != null)
            {
                deco.UcsChanged -= deco_UcsChanged;
            }
        }
        /// <summary>
        /// Only LOCAL mode uses the decorator, so UCS changes in other modes are ignored.
        /// </summary>
        void deco_UcsChanged(object sender, EventArgs e)
        {
            if (_coordType == CoordinateType.LOCAL)
                UpdatePath();
        }

        protected ObjectStateEventsManager EventManager { private set; get; }
        /// <summary>
        /// Subscriptions are forwarded to EventManager, so every RaisePropertyChangeEvent and
        /// OnPropertyChanged call made with this builder reaches these handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.EventManager.PropertyChanged += value;
            }
            remove
            {
                this.EventManager.PropertyChanged -= value;
            }
        }

        /// <summary>
        /// Rotates in plan only. The gravity axis is dropped, the 2D point is rotated about the
        /// origin's plan position, and the result is rebuilt at the original elevation.
        /// </summary>
        private void Rotate(ref Point3D pt3d, Point3D ptOrigin, double angle, GeometricTools tools)
        {
            double elevation = tools.GetElevation(pt3d);
            Point2D pt3dpt = tools.GetPoint2DWithoutGravityAxis(pt3d);
            Point2D ptOriginpt = tools.GetPoint2DWithoutGravityAxis(ptOrigin);
            pt3dpt.Rotate(ptOriginpt, angle);
            pt3d = tools.GetPoint3D(pt3dpt, elevation);
        }

        /// <summary>
        /// Any change on Element is announced as "LinearWeight", whichever Element property
        /// changed.
        /// </summary>
        private void Element_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("LinearWeight"));
        }

        /// <summary>
        /// Delegates to Element.Refresh without rebuilding the path; UpdatePath does that
        /// separately.
        /// </summary>
        public void ForceRefresh()
        {
            Element.Refresh();
        }
    }
}
