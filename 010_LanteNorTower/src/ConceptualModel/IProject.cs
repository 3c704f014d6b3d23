/*
 * Supplies the tower members lying in a plane between two elevations.
 */
using System.Collections.Generic;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.Tower.ConceptualModel
{
    public interface IProject
    {
        ICollection<ITowerMember>  GetTowerMembers(Plane plane, double bottomElevation, double topElevation);
    }
}
