/*
 * A mutable three-component force that accumulates in place through Add. It counts as null when
 * every component lies within 0.00001 of zero.
 */
using LanteNor.Maths;
namespace LanteNor.Tower.ConceptualModel
{
    /// <summary>
    /// Summary description for Force.
    /// </summary>
    public class Force
    {
        public Force() : this(0, 0, 0){}
        public Force(double fx, double fy, double fz) 
        { 
            Fx=fx;
            Fy=fy;
            Fz=fz;
        }

        public double Fx { get; set; }
        public double Fy { get; set; }
        public double Fz { get; set; }

        /// <summary>
        /// Adds component by component into this instance and leaves the argument unchanged.
        /// </summary>
        internal void Add(Force force)
        {
            Fx += force.Fx;
            Fy += force.Fy;
            Fz += force.Fz;
        }

        internal bool IsNull()
        {
            double tol = 0.00001;
            // The tolerance is absolute and applied to each component separately, so (0.000005, 0,
            // 0) counts as null.
            return (MathFunctions.ApproxEquals(Fx, 0, tol) && MathFunctions.ApproxEquals(Fy, 0, tol) && MathFunctions.ApproxEquals(Fz, 0, tol));
        }
    }
}
