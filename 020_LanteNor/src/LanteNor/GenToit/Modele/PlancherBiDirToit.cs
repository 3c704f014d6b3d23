using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Spatial;
using LanteNor.Maths.Expressions;
using LanteNor.Maths;
using LanteNor.ADA.VDStructWrappers.Enum;
using LanteNor.ADACAD.Loads;
using LanteNor.Cad.Base;

namespace LanteNor.GenToit.Modele  
{
    /// <summary>
    /// Two-way roof floor panel whose load is shared among its four edges.
    /// </summary>
    internal class PlancherBiDirToit : PlancherToit 
    {
        #region Properties
        /// <summary>
        /// Distribution factors for edges IJ, JK, KL and LI are stored in _facteurRepartion slots 0
        /// to 3, in that order.
        /// </summary>
        internal double RepartitionIJ { get { return _facteurRepartion[0]; } set { _facteurRepartion[0] = value; } }
        internal double RepartitionJK { get { return _facteurRepartion[1]; } set { _facteurRepartion[1] = value; } }
        internal double RepartitionKL { get { return _facteurRepartion[2]; } set { _facteurRepartion[2] = value; } }
        internal double RepartitionLI { get { return _facteurRepartion[3]; } set { _facteurRepartion[3] = value; } }
        #endregion
    }
}
