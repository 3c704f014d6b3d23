using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.ViewportGL
{
    /// <summary>
    /// Stepped section solid: the section (the faces of this shape) is extruded once per pair of
    /// points of EchelonPath, from EchelonPath[i] to EchelonPath[i + 1]. The viewport turns it into
    /// one entity per step.
    /// </summary>
    public class EchelonSh : AdaSectionCylinderSh
    {
        private List<Point3D> _echelonPath = new List<Point3D>();

        public EchelonSh(string sectionName, double angleBeta, Point3D center1, Point3D center2)
            : base(sectionName, angleBeta, center1, center2)
        {
        }

        /// <summary>
        /// A ladder: the steps between two stringers (the rails) whose paths are kept.
        /// </summary>
        public EchelonSh(string sectionName, double angleBeta, Point3D center1, Point3D center2, Point3DCollection pathLeftStringer, Point3DCollection pathRightStringer)
            : this(sectionName, angleBeta, center1, center2)
        {
            PathLeftStringer = pathLeftStringer;
            PathRightStringer = pathRightStringer;
        }

        public Point3DCollection PathLeftStringer { get; private set; }

        public Point3DCollection PathRightStringer { get; private set; }

        /// <summary>
        /// Start and end of each step, in pairs.
        /// </summary>
        public List<Point3D> EchelonPath
        {
            get { return _echelonPath; }
        }
    }
}
