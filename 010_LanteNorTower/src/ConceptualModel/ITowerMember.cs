/*
 * A member that reports whether it is round or flat, and its surface projected onto a plane for an
 * ice thickness.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Geometry3D;
using LanteNor.ADACAD;


namespace LanteNor.Tower.ConceptualModel
{
	public interface ITowerMember : IMembrure
	{
        ICollection<Polygon3D> GetProjectedSurface(Plane plane, double iceThickness);
        IMEMBER_TYPE Type { get; }

	}
}
