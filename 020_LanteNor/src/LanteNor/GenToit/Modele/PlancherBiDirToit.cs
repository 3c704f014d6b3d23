/*
 * Extends PlancherToit for two-way floors with four load distribution factors, one per edge of the
 * quadrilateral I-J-K-L. Each property reads or writes its own slot of a four-element array.
 */
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Constant;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.GenToit.Modele  
{
    internal class PlancherBiDirToit : PlancherToit 
    {
        /// <summary>
        /// Load distribution factor of each edge IJ, JK, KL, LI; none until set.
        /// </summary>
        private double[] _facteurRepartion = new double[4];

        /// <summary>
        /// The corners are passed by ref only to forward them to the base constructor; no factor is
        /// set here, so all four start at 0.
        /// </summary>
        internal PlancherBiDirToit(ref Point3D ptI, ref Point3D ptJ, ref Point3D ptK, ref Point3D ptL)
            : base(ref ptI, ref ptJ, ref ptK, ref ptL)
        {
        }

        #region Properties
        /// <summary>
        /// No range check: any value, including a negative one, is stored as given.
        /// </summary>
        internal double RepartitionIJ { get { return _facteurRepartion[0]; } set { _facteurRepartion[0] = value; } }
        internal double RepartitionJK { get { return _facteurRepartion[1]; } set { _facteurRepartion[1] = value; } }
        internal double RepartitionKL { get { return _facteurRepartion[2]; } set { _facteurRepartion[2] = value; } }
        internal double RepartitionLI { get { return _facteurRepartion[3]; } set { _facteurRepartion[3] = value; } }
        #endregion
    }
}
