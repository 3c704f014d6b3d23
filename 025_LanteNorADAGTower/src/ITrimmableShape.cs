using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Marks an object that is able to say what it looks like after having
    /// been cut by a number of half-planes.
    /// This interface is internal because ITrimmableShape is an interface not intended for
    /// consumption outside the scope of the current assembly.
    /// </summary>
    internal interface ITrimmableShape
    {
        /// <summary>
        /// Gets the shape after removing the material from all the locations that are
        /// on the negative side of the supplied planes.
        /// </summary>
        Shape GetTrimmedShape(ICollection<Plane> cuttingplanes);
    }
}
