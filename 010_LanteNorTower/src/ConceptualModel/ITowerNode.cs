/*
 * A node that can list its tower members in a plane between two elevations.
 */
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.Tower.ConceptualModel
{
    public interface ITowerNode : LanteNor.ADACAD.INode
    {
        ICollection<ITowerMember> GetTowerMembers(Plane plane, double bottomElevation, double topElevation);
    }
}
