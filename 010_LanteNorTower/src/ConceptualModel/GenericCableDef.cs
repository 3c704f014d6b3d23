/*
 * Holds the cross-section data for linear tower equipment such as cables. An abstract base keeps
 * identity, type name and linear weight, and a round-cable subclass derives outlines, sections and
 * area from a diameter. Property setters pass their backing field by reference to an
 * ObjectStateEventsManager, which also stores the PropertyChanged subscribers, so the manager must
 * exist before any setter runs. Equality follows Id, falling back to reference equality for
 * objects that have no Id. The outline methods project a segment between two points onto a plane
 * and widen it into a four-point band. The band's width comes from the section size plus ice.
 */
namespace LanteNor.Tower.ConceptualModel
{
    using System;
    using System.Collections.Generic;
    using LanteNor.BaseClasses;
    using System.Reflection;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.ComponentModel;
    using LanteNor.Maths;
    using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Geometry2D;


    public abstract class AbstractLinearEquipmentDef : ILinearEquipmentDef, IComparable, INotifyPropertyChanged
    {

        /// <summary>
        /// Subscriptions are stored in EventManager rather than in this class, so they receive the
        /// changes the manager raises from the setters.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged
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

        public abstract IMEMBER_TYPE MemberType {get;}

        public abstract int CableType { get;}
        public abstract LanteNor.Maths.Geometry3D.Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation);
        public abstract double GetSectionArea();
        public abstract ICollection<Polygon2D> GetSection(double iceThickness);
        public abstract bool IsEquivalent(ILinearEquipmentDef other);

        protected AbstractLinearEquipmentDef()
        {
            // Created before any setter can run, because every property setter here goes through
            // it.
            EventManager = new ObjectStateEventsManager();
        }

        public virtual Guid Id { get; set; }

        public virtual int SeqId { get; set; }

      string _type;
      double _linearWeight;

        public virtual string Type
        {
            get
            {
                return _type;
            }
            set
            {
                // The setter never assigns _type itself; the field changes only through the
                // reference handed to EventManager.
                EventManager.OnPropertyChanged(this, "Type", ref _type, ref value);
            }
        }

        /// <summary>
        /// Accepts values from 0 inclusive up to Double.MaxValue exclusive, so a negative weight
        /// fails when the object is validated.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        [DefaultValue(0)]
        public virtual double LinearWeight
        {
            get
            {
                return _linearWeight;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "LinearWeight", ref _linearWeight, ref value);
            }
        }

        public virtual ILinearEquipmentDef Instance
        {
            get
            {
                return (ILinearEquipmentDef)this;
            }
        }

        protected ObjectStateEventsManager EventManager { get; private set; }//Never access directly we need to link with private variables rather private fields names

        public override bool Equals(object obj)
        {
            AbstractLinearEquipmentDef def = obj as AbstractLinearEquipmentDef;

            if (def == null) return false;

            // When neither side has an Id, equality is by instance. Otherwise only the Id counts,
            // so an object without an Id never equals one that has an Id. Two instances of
            // different subclasses that share an Id are equal.
            if (this.Id == Guid.Empty && def.Id == Guid.Empty)
                return object.ReferenceEquals(this, def);

            return this.Id == def.Id;
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals. Without an Id the reference hash is used. With an Id,
            // the declaring type is always this base class, so every subclass with the same Id
            // hashes the same, as Equals needs.
            if (Id == Guid.Empty) return base.GetHashCode();

            string s = MethodBase.GetCurrentMethod().DeclaringType.FullName + "#" + Id.ToString();
            return s.GetHashCode();
        }

        public override string ToString()
        {
            // A null Type gives an empty string, and CompareTo sorts on this text.
            return _type == null ? String.Empty : _type;
        }


        /// <summary>
        /// Type names are compared case-insensitively, ignoring surrounding blanks, and weights
        /// within 1E-4. Throws if either Type is null.
        /// </summary>
        /// <summary>
        /// Projected outline of the section swept from start to end: a band along the projected axis,
        /// as wide as the section (turned by rotation about the vertical axis, with its ice) seen across
        /// the plane.
        /// </summary>
        protected Polygon3D GetProjectedSectionSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation)
        {
            GeometricTools gt = GeometricTools.Singleton;
            // Both ends are projected first, so the band lies in the plane and its length is the
            // projected length.
            start = plane.GetProjection(start);
            end = plane.GetProjection(end);
            Ucs ucs = new Ucs(start, (end - start), Point3D.Zero, plane.Normal);
            Point3D origin = Point3D.Zero;
            // The local image of the world origin is subtracted from each transformed section
            // point below. Only the directional part of the transform then counts, and a section
            // point acts as an offset rather than a position.
            ucs.TransformToLocal(ref origin);
            // A rotation close to zero skips the extra transform.
            Ucs rotationUcs = MathFunctions.ApproxEquals(rotation, 0.0) ? null : gt.GetUcs(0.0, 0.0, rotation);
            double low = 0.0, high = 0.0;
            // The first point seeds low and high, so a section lying wholly on one side of the
            // axis is not stretched to include 0. If the section has no points, both stay 0 and
            // the band has no width.
            bool first = true;
            foreach (Polygon2D section in GetSection(iceThickness))
            {
                foreach (Point2D pt in section.Points)
                {
                    Point3D polyPt = gt.GetPoint3D(pt, 0.0);
                    if (rotationUcs != null) rotationUcs.TransformToLocal(ref polyPt);
                    ucs.TransformToLocal(ref polyPt);
                    double offset = polyPt.Y - origin.Y;
                    low = first ? offset : Math.Min(low, offset);
                    high = first ? offset : Math.Max(high, offset);
                    first = false;
                }
            }
            ucs.TransformToLocal(ref start);
            ucs.TransformToLocal(ref end);
            Point3D[] pts = new Point3D[4];
            // Corners run start-high, end-high, end-low, start-low. For example, a circle of
            // radius 0.02 gives low about -0.02 and high about 0.02, a band 0.04 wide.
            pts[0] = new Point3D(start.X, start.Y + high, start.Z);
            pts[1] = new Point3D(end.X, end.Y + high, end.Z);
            pts[2] = new Point3D(end.X, end.Y + low, end.Z);
            pts[3] = new Point3D(start.X, start.Y + low, start.Z);
            Polygon3D poly = new Polygon3D();
            for (int i = 0; i < pts.Length; i++)
            {
                // The corners are built in the local frame and returned to world coordinates.
                ucs.TransformFromLocal(ref pts[i]);
            }
            poly.Points.AddRange(pts);
            return poly;
        }

        protected bool InternalCompatibiltyCheck(AbstractLinearEquipmentDef other)
        {
            // A null other returns false before Type is read. This includes a definition of
            // another class, which the as-cast in IsEquivalent turns into null.
            if (other == null) return false;
            if (String.Compare(other.Type.Trim(), this.Type.Trim(), true) != 0) return false;
            if (!MathFunctions.ApproxEquals(this.LinearWeight, other.LinearWeight, 1E-4)) return false;
            return true;
        }

        public int CompareTo(object obj)
        {
            // Orders by the ToString text, meaning Type or an empty string, through
            // AlphaNumComparer.CompareString.
            return AlphaNumComparer.CompareString(this.ToString(), obj.ToString());
        }
    }

    public class CircularCableDef : AbstractLinearEquipmentDef, IDataErrorInfo
    {
        public CircularCableDef()
            : base() 
        {
        }


        double _diameter;

        [RangeValidator(0.0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public virtual double Diameter
        {
            get
            {
                return _diameter;
            }
            set
            {
                EventManager.OnPropertyChanged(this, "Diameter", ref _diameter, ref value);
            }
        }

        public override bool IsEquivalent(ILinearEquipmentDef other)
        {
            CircularCableDef def = other as CircularCableDef;
            if (other == null) return false;
            // The same instance short-circuits to true. Otherwise a non-circular definition
            // reaches InternalCompatibiltyCheck as null and fails. Diameters must also agree
            // within 1E-4, in addition to Type and weight.
            if (other == this) return true;
            if (!InternalCompatibiltyCheck(def)) return false;
            if (!MathFunctions.ApproxEquals(this.Diameter, def.Diameter, 1E-4)) return false;

            return true;
        }

        public override IMEMBER_TYPE MemberType
        {
            get { return IMEMBER_TYPE.ROUND_MEMBER; }
        }

        public override int CableType
        {
            get { return 4; }
        }

        public override Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation)
        {
            Polygon3D poly = new Polygon3D();
            
            // This override does not use GetSection or rotation: a round section has the same
            // width from every side, so half the width is simply radius plus ice.
            start = plane.GetProjection(start);
            end = plane.GetProjection(end);
            
            Ucs ucs = new Ucs(start, (end - start), 
                Point3D.Zero, plane.Normal);

            Point3D[] pts = new Point3D[4];

            ucs.TransformToLocal(ref start);
            ucs.TransformToLocal(ref end);

            // For example, Diameter 0.03 with ice 0.01 gives 0.025 on each side of the axis, a
            // band 0.05 wide.
            double halfDiameter = this.Diameter / 2.0 + iceThickness;

            pts[0] = new Point3D(start.X, start.Y + halfDiameter, start.Z);
            pts[1] = new Point3D(end.X, end.Y + halfDiameter, end.Z);
            pts[2] = new Point3D(end.X, end.Y - halfDiameter, end.Z);
            pts[3] = new Point3D(start.X, start.Y - halfDiameter, start.Z);

            for (int i = 0; i < pts.Length; i++)
            {
                ucs.TransformFromLocal(ref pts[i]);
            }

            poly.Points.AddRange(pts);

            return poly;
        }

        public override ICollection<Polygon2D> GetSection(double iceThickness)
        {
            List<Polygon2D> polys = new List<Polygon2D>();
            // Ice thickens the radius: Diameter 0.03 with 0.01 of ice gives radius 0.025. The
            // circle comes back as one polygon from CreatePolygon(20).
            Circle2D circle = new Circle2D(new Point2D(0.0, 0.0), this._diameter / 2.0 + iceThickness);

            polys.Add(circle.CreatePolygon(20));

            return polys;
        }


        public override double GetSectionArea()
        {
            // Area of the bare diameter, πd²/4; ice thickness does not enter. Diameter 0.02 gives
            // about 3.14E-4.
            return Math.PI / 4.0 * Math.Pow(Diameter, 2);
        }

        #region IDataErrorInfo Members


        public virtual string Error
        {
            get
            {
                // Runs the full validation on every read and returns the message of the first
                // result, or an empty string when nothing fails.
                ValidationResults res = Validation.Validate<CircularCableDef>(this);

                foreach (ValidationResult ar in res)
                {
                    return ar.Message;
                }

                return "";

            }
        }

        public virtual string this[string property]
        {
            get
            {
                // Runs the full validation, then returns the message of the first result whose Key
                // matches the property name, or null when that property has none.
                ValidationResults res = Validation.Validate<CircularCableDef>(this);

                foreach (ValidationResult ar in res)
                {
                    if (ar.Key.CompareTo(property) == 0)
                        return ar.Message;
                }

                return null;
            }
        }

        #endregion
    }

}
