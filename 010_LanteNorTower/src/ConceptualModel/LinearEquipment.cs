/*
 * Models one piece of equipment laid along a 3D polyline (Path) and pairs that path with an
 * ILinearEquipmentDef that supplies section shapes and a linear weight. Most queries first cut the
 * path to an elevation range with GetTrimmedPath, which applies SortByElevation to the stored
 * Path. They then measure the remaining segments for weight, length, unit directions or projected
 * outlines. GetPointAtElevation interpolates between the nearest path vertices at or below and at
 * or above an elevation, and GetSectionAt places the definition's sections there, turned by
 * Rotation. The dead-load-only flag overrides the masking and ice proportions. Changes are raised
 * through an ObjectStateEventsManager that also stores the event subscribers.
 */
namespace LanteNor.Tower.ConceptualModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;


    using LanteNor.BaseClasses;
    using LanteNor.Maths;
    using LanteNor.Maths.Geometry2D;
    using LanteNor.Maths.Points;
    using LanteNor.Maths.Geometry3D;


    

    public class LinearEquipment : IShieldingElement, INotifyPropertyChanged,ICloneable
    {
        /// <summary>
        /// Handlers are stored in EventManager, so a clone, which gets a fresh manager, starts with
        /// no subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                EventManager.PropertyChanged += value;
            }
            remove
            {
                EventManager.PropertyChanged -= value;
            }
        }

        string _name;
        ILinearEquipmentDef _equipment;
        double _maskedProportion;
        double _maskedProportionIce;
        bool _isOnlyDeadLoad;

        bool _isInFaceIce;
        bool _isInFace;
        /// <summary>
        /// Set directly, without a change notification, unlike the other properties.
        /// </summary>
        Face _associatedFace;

        double _rotation;

        /// <summary>
        /// Used to hide the fact that we use the base constructors to manage on one hand object builder
        /// mappping and in the other hand normal constructors
        /// </summary>
        protected LinearEquipment() : this(null, null)
        {}

        public LinearEquipment(ILinearEquipmentDef equipment,IEnumerable<Point3D> path)
        {
            // Must come first: the EquipmentDef setter below goes through the manager. _path
            // already exists because field initializers run before this body.
            EventManager = new ObjectStateEventsManager();
            // A null path leaves Path as the empty collection from the field initializer, as the
            // protected constructor does.
            if (path != null)
            {
                Path.AddRange(path);
            }

            EquipmentDef = equipment;
        }

        public void Refresh()
        {
            // Raises a change event named "Refresh" without changing any field.
            EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("Refresh"));
        }

        Point3DCollection _path = new Point3DCollection();
        Point3DCollection _pathLeft = new Point3DCollection();
        Point3DCollection _pathRight = new Point3DCollection();
        /// <summary>
        /// Defaults to 1, so ice is counted in full unless set otherwise.
        /// </summary>
        double _iceTicknessProportion = 1;

        #region PROPERTIES

        public virtual ILinearEquipmentDef EquipmentDef
        {
            get
            {
                return _equipment;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "EquipmentDef", ref _equipment, ref value);
            }
        }

        public virtual Point3DCollection Path
        {
            get
            {
                return _path;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "Path", ref _path, ref value);
            }
        }

        public virtual Point3DCollection PathLeft
        {
            get
            {
                return _pathLeft;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "Path", ref _pathLeft, ref value);
            }
        }

        public virtual Point3DCollection PathRight
        {
            get
            {
                return _pathRight;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "Path", ref _pathRight, ref value);
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "Name", ref _name, ref value);
            }
        }

        public bool IsInFace
        {
            get
            {
                return _isInFace;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "IsInFace", ref _isInFace, ref value);
            }
        }

        public bool IsInFaceIce
        {
            get
            {
                return _isInFaceIce;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "IsInFaceIce", ref _isInFaceIce, ref value);
            }
        }

        public double MaskedProportion
        {
            get
            {
                // Dead-load-only equipment reports itself as fully masked (1.0), whatever value is
                // stored.
                if (_isOnlyDeadLoad) return 1.0;
                return _maskedProportion;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "MaskedProportion", ref _maskedProportion, ref value);
            }
        }

        public double MaskedProportionIce
        {
            get
            {
                if (_isOnlyDeadLoad) return 1.0;
                return _maskedProportionIce;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "MaskedProportionIce", ref _maskedProportionIce, ref value);
            }
        }

        public double IceTicknessProportion
        {
            get
            {
                // Dead-load-only equipment carries no ice (0.0), and the stored proportion is kept
                // for when the flag is cleared.
                if (_isOnlyDeadLoad) return 0.0;
                return _iceTicknessProportion;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "IceTicknessProportion", ref _iceTicknessProportion, ref value);
            }
        }

        public bool DeadLoadOnly
        {
            get
            {
                return _isOnlyDeadLoad;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "DeadLoadOnly", ref _isOnlyDeadLoad, ref value);
                // The IceTicknessProportion getter depends on this flag, so its listeners are told
                // as well, even though that field did not change.
                EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("IceTicknessProportion"));
            }
        }

        public Face AssociatedFace
        {
            get
            {
                return _associatedFace;
            }
            set { _associatedFace = value; }
        }

        public double Rotation
        {
            get
            {
                return _rotation;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "Rotation", ref _rotation, ref value);
            }
        }

        #endregion

        #region ILinearEquipment Members

        internal double GetWeight(double startElevation, double endElevation)
        {
            // Without a definition the weight is 0.0 rather than an error.
            if (EquipmentDef != null) return GetWeightImplementation(startElevation, endElevation, EquipmentDef.LinearWeight);
            else return 0.0;
        }

        #endregion

        internal void TrimPath(double startElevation, double endElevation)
        {
            // Replaces Path with a new collection, so the change goes through the setter and is
            // raised as "Path".
            Path = new Point3DCollection(GetTrimmedPath(startElevation, endElevation));
        }

        internal static Point3DCollection GetVerticalPath(Point3D start, double endElevation)
        {
            GeometricTools gt = GeometricTools.Singleton;
            // The end lies straight above or below start. For example, start at elevation 3 with
            // endElevation 10 gives an offset of 7.
            Point3D end = gt.GetOffsettedPoint(start, endElevation - gt.GetElevation(start));
            Point3DCollection pts = new Point3DCollection();
            pts.Add(start);
            pts.Add(end);
            return pts;
        }

        internal bool IsShielding(LinearEquipment equipment, Point3D windDirection)
        {
            return false;
        }

        internal IList<Point3D> GetTrimmedPath(double startElevation, double endElevation)
        {
             List<Point3D>  list = new List<Point3D>();

            GeometricTools gt = GeometricTools.Singleton;

            // Returns an empty list when the path lies wholly below the range or wholly above it,
            // allowing a 1E-3 tolerance at the ends.
            if (MathFunctions.Smaller(gt.GetElevation(Path.UpperBound), startElevation, 1E-3)
                || MathFunctions.Larger(gt.GetElevation(Path.LowerBound), endElevation, 1E-3))
            {
                return list;
            }

            // The per-point loop below relies on ascending elevation, so each point's next and
            // previous neighbours are the ones just above and just below it.
            gt.SortByElevation(Path);

            Plane h1 = gt.GetHorizontalPlane(startElevation, false);
            Plane h2 = gt.GetHorizontalPlane(endElevation, true);

            double prec = 1E-3;

            // Example: vertices at elevations 0, 10 and 20 with a range of 5 to 15. Vertex 0 is
            // below, and its segment to 10 crosses 5, so the crossing at 5 is added. Vertex 10 is
            // inside and is kept. Vertex 20 is above, and its segment from 10 crosses 15, so the
            // crossing at 15 is added. The result is 5, 10, 15.
            for (int i = 0; i < Path.Count; i ++)
            {
                double elevation = gt.GetElevation(Path[i]);
                if (MathFunctions.Smaller(elevation, startElevation, prec))
                {
                    // A point below the range adds nothing itself; only the segment to the next,
                    // higher point can contribute its entry crossing.
                    if ((Path.Count > i + 1) && h1.IsIntersection(Path[i], Path[i + 1])
                        && MathFunctions.Larger(gt.GetElevation(Path[i+1]), elevation, prec))
                    {
                        list.Add(h1.GetIntersection(Path[i], Path[i + 1]));
                    }
                    //sinon, ne pas ajouter
                }
                else if (MathFunctions.Larger(elevation, endElevation, prec))
                {
                    // A point above the range adds nothing itself; only the segment from the
                    // previous, lower point can contribute its exit crossing.
                    if ((i > 0) && h2.IsIntersection(Path[i], Path[i - 1]) && MathFunctions.Smaller(gt.GetElevation(Path[i - 1]), elevation, prec))
                    {
                        list.Add(h2.GetIntersection(Path[i], Path[i - 1]));
                    }
                }
                else
                {
                    list.Add(Path[i]);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the vertex with the smallest non-negative elevation minus vertex elevation,
        /// which is the closest vertex at or below the elevation. For vertices 0, 10 and 20 at
        /// elevation 12, the differences are 12, 2 and -8, so vertex 10 is returned. Returns NaN
        /// when no vertex qualifies.
        /// </summary>
        Point3D GetNearestPointUp(double elevation)
        {
            Point3D pt = Point3D.NaN; 
            double minDist = double.PositiveInfinity;
            GeometricTools gt = GeometricTools.Singleton;

            double prec = 1E-3;

            foreach (Point3D point in Path)
            {
                
                double deltaElevation = elevation - gt.GetElevation(point);
                if (MathFunctions.LargerOrEqual(deltaElevation, 0.0, prec) && deltaElevation < minDist)
                {
                    minDist = deltaElevation;
                    pt = point;
                }
            }
            return pt;
        }

        /// <summary>
        /// Returns the vertex with the largest non-positive difference, which is the closest vertex
        /// at or above the elevation. In the same example that is vertex 20. A vertex within 1E-3
        /// of the elevation qualifies for both searches.
        /// </summary>
        Point3D GetNearestPointDown(double elevation)
        {
            Point3D pt = Point3D.NaN;
            double minDist = double.NegativeInfinity;
            GeometricTools gt = GeometricTools.Singleton;

            double prec = 1E-3;

            foreach (Point3D point in Path)
            {
                double deltaElevation = elevation - gt.GetElevation(point);
                if (MathFunctions.SmallerOrEqual(deltaElevation, 0.0, prec) && deltaElevation > minDist)
                {
                    minDist = deltaElevation;
                    pt = point;
                }
            }
            return pt;
        }


        /// <summary>
        /// Sums each trimmed segment's length times linearWeight. For example, a vertical trimmed
        /// path 5, 10, 15 with a weight of 2 gives 10 × 2 = 20. Fewer than two points give 0.
        /// </summary>
        double GetWeightImplementation(double startElevation, double endElevation, double linearWeight)
        {
            IList<Point3D> trimmedPath = GetTrimmedPath(startElevation, endElevation);

            double length = 0.0;

            for (int i = 0; i < trimmedPath.Count - 1; i++)
            {
                length += trimmedPath[i].GetDistanceWith(trimmedPath[i + 1]) * linearWeight;
            }

            return length;
        }

        /// <summary>
        /// Plain polyline length; an empty or single-point list gives 0.
        /// </summary>
        double GetLength(IList<Point3D> pts)
        {
            double length = 0.0;

            for (int i = 0; i < pts.Count - 1; i++)
            {
                length += pts[i + 1].GetDistanceWith(pts[i]);
            }

            return length;
        }

        protected ObjectStateEventsManager EventManager { get; private set; }//Never access directly we need to link with private variables rather private fields names

        #region ICloneable Members

        public object Clone()
        {

            // The shallow copy shares EquipmentDef, PathLeft, PathRight and AssociatedFace with
            // the original.
            LinearEquipment elem = this.MemberwiseClone() as LinearEquipment;
            
            // A fresh manager, so handlers subscribed to the original are not raised by the copy.
            elem.EventManager = new ObjectStateEventsManager();

            // Path alone gets its own collection, so edits to the copy's Path leave the original's
            // untouched.
            elem.Path = new Point3DCollection(this._path);

            return elem;
        }

        #endregion

        /// <summary>
        /// Length of the whole stored path, with no trimming to any elevation range.
        /// </summary>
        public double Length
        {
            get
            {
                return GetLength(this._path);
            }

        }

        public IList<IPolygon3D> GetSectionAt(double elevation, double iceThickness)
        {
            GeometricTools gt = GeometricTools.Singleton;
            
            ICollection<Polygon2D> polygons = this._equipment.GetSection(iceThickness);
            // The point is found by interpolation, so the sections are centred on the path at that
            // elevation.
            Point3D pt3 = GetPointAtElevation(elevation);
            Ucs rotationUcs = MathFunctions.ApproxEquals(Rotation, 0.0) ? null : gt.GetUcs(0.0, 0.0, Rotation);

            IList<IPolygon3D> result = new List<IPolygon3D>();
            
            foreach(Polygon2D poly in polygons)
            {
                Polygon3D poly3 = new Polygon3D();
                foreach (Point2D pt in poly.Points)
                {
                    Point3D polyPt = gt.GetPoint3D(pt, 0.0);
                    // Each 2D section point is lifted to z = 0, turned when Rotation is not near
                    // zero, then translated to the path point.
                    if (rotationUcs != null) rotationUcs.TransformToLocal(ref polyPt);
                    polyPt = Point3D.Add(polyPt, pt3);
                    poly3.Points.Add(polyPt);
                }

                result.Add(poly3);
            }
            return result;
        }

        public double TopElevation
        {
            get 
            {
                return GeometricTools.Singleton.GetElevation(this._path.UpperBound);
            }
        }

        public double BottomElevation
        {
            get
            {
                return GeometricTools.Singleton.GetElevation(this._path.LowerBound);
            }
        }

        /// <summary>
        /// Gives one unit vector per trimmed segment, so n trimmed points yield n - 1 vectors,
        /// ordered from bottom to top.
        /// </summary>
        public IList<Point3D> GetVectors(double bottomElevation, double topElevation)
        {
            //pas besoin de raisonner en normal, là, car il n'y a plus de vents croisés
            IList<Point3D> path = GetTrimmedPath(bottomElevation, topElevation);
            IList<Point3D> vectors = new List<Point3D>();

            for (int i = 0; i < path.Count - 1; i++)
            {
                Point3D vector = path[i + 1] - path[i];
                vector.Normalize();
                vectors.Add(vector);
            }

            return vectors;
        }

        public double GetLengthBetween(double bottomElevation, double topElevation)
        {
            IList<Point3D> path = GetTrimmedPath(bottomElevation, topElevation);

            return GetLength(path);
        }


        public ICollection<Polygon3D> GetProjectedSurface(Plane plane, double iceThickness, double startElevation, double endElevation)
        {
            ICollection<Polygon3D> polys = new List<Polygon3D>();
            IList<Point3D> path = GetTrimmedPath(startElevation, endElevation);

            for (int i = 0; i < path.Count - 1; i++)
            {
                // One outline per trimmed segment, each built by the definition with this
                // equipment's Rotation.
                polys.Add(EquipmentDef.GetProjectedSurface(plane, iceThickness, path[i], path[i + 1], Rotation));
            }

            return polys;
        }

        public Point3D GetPointAtElevation(double elevation)
        {
            Point3D pt = Point3D.NaN;
            GeometricTools gt = GeometricTools.Singleton;
            double dist = 1E-3;

            // These two steps clamp the elevation to the path's range. For example, with vertices
            // 0, 10 and 20, a request at 25 becomes 20, and both nearest-vertex searches then
            // return vertex 20.
            if (MathFunctions.Larger(gt.GetElevation(Path.LowerBound), elevation, dist))
            {
                elevation = gt.GetElevation(Path.LowerBound);
            }

            if (MathFunctions.Smaller(gt.GetElevation(Path.UpperBound), elevation, dist))
            {
                elevation = gt.GetElevation(Path.UpperBound);
            }

            if (!MathFunctions.Larger(gt.GetElevation(Path.LowerBound), elevation, dist)
                && !MathFunctions.Smaller(gt.GetElevation(Path.UpperBound), elevation, dist))
            {
                Plane horizontalPlane = gt.GetHorizontalPlane(elevation, true);
                // The bracketing vertices are the closest ones by elevation over the whole path,
                // regardless of their order along it.
                Point3D ptUp = GetNearestPointUp(elevation);
                Point3D ptDown = GetNearestPointDown(elevation);
                if (!ptUp.IsNaN && !ptDown.IsNaN)
                {
                    // When both searches return the same vertex, the elevation falls on that
                    // vertex, which is returned only if its elevation matches within 1E-3.
                    if (MathFunctions.ApproxEquals(ptUp, ptDown, dist))
                    {
                        if (MathFunctions.ApproxEquals(gt.GetElevation(ptUp), elevation, dist))
                        {
                            pt = ptUp;
                        }
                    }
                    else if (horizontalPlane.IsIntersection(ptUp, ptDown))
                    {
                        // Otherwise the result interpolates between the two vertices. For example,
                        // vertices 10 and 20 at elevation 12 give the point two tenths of the way
                        // from 10 to 20.
                        pt = horizontalPlane.GetIntersection(ptUp, ptDown);
                    }
                }
            }
            return pt;
        }

        public IMEMBER_TYPE MemberType
        {
            get 
            {
                if (_equipment != null)
                    return _equipment.MemberType;
                // With no definition the equipment is treated as FLAT_MEMBER.
                return IMEMBER_TYPE.FLAT_MEMBER;
            }
        }
    }
}
