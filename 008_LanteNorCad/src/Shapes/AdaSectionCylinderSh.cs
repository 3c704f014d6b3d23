/*
 * Describes a named section by an angle and two centre points, layered on a polygon list shape.
 * Its centre is the midpoint of the two points. Move and the coordinate-system transforms act only
 * on those two stored points and call no base method. The shape offers no handles.
 */
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
    public class AdaSectionCylinderSh : PolygonListSh
    {
        /// <summary>
        /// Defaults hold until the constructor overwrites them with the given values.
        /// </summary>
        private string _sectionName = "";
        private double _angleBeta = 0.0;
        private Point3D _center1 = Point3D.Zero;
        private Point3D _center2 = Point3D.Zero;

        /// <summary>
        /// Values are stored as given, without checks.
        /// </summary>
        public AdaSectionCylinderSh(string sectionName, double angleBeta, Point3D center1, Point3D center2)
            : base()
        {
            _sectionName = sectionName;
            _angleBeta = angleBeta;
            _center1 = center1;
            _center2 = center2;
        }

        public string sectionName
        {
            get { return _sectionName; }
            set { _sectionName = value; }
        }

        public double angleBeta
        {
            get { return _angleBeta; }
            set { _angleBeta = value; }
        }

        public Point3D Center1
        {
            get { return _center1; }
            set { _center1 = value; }
        }

        public Point3D Center2
        {
            get { return _center2; }
            set { _center2 = value; }
        }

        /// <summary>
        /// The clone gets its own copy of the attributes, so changing attributes on one leaves the
        /// other unchanged.
        /// </summary>
        public override Shape Clone()
        {
            return new AdaSectionCylinderSh(_sectionName, _angleBeta, _center1, _center2) { Attribs = new ShAttributes.ShapeAttributes(Attribs) };
        }

        public override Point3D GetCenter()
        {
            // Midpoint of the two points: (0,0,0) and (0,0,10) give (0,0,5).
            return (_center2 + _center1) / 2.0;
        }

        /// <summary>
        /// Both points shift by the same amounts, so the midpoint moves by (fx, fy, fz) and the
        /// spacing between them is kept.
        /// </summary>
        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            _center1.X += fxTrans;
            _center1.Y += fyTrans;
            _center1.Z += fzTrans;
            _center2.X += fxTrans;
            _center2.Y += fyTrans;
            _center2.Z += fzTrans;
        }

        public override void TransformToLocal(Maths.Ucs theUCS)
        {
            // Passing the fields by ref lets the UCS rewrite the stored points in place.
            theUCS.TransformToLocal(ref _center1);
            theUCS.TransformToLocal(ref _center2);
        }

        public override void TransformFromLocal(Maths.Ucs theUCS)
        {
            theUCS.TransformFromLocal(ref _center1);
            theUCS.TransformFromLocal(ref _center2);
        }

        public override System.Collections.Generic.List<Handles.HandleSh> CreateHandles()
        {
            // Returns null rather than an empty list, so callers get no handle list for this
            // shape.
            return null;
        }
    }
}
