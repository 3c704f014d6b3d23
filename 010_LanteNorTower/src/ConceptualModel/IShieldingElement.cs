using System.Collections.Generic;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using LanteNor.ADACAD;

namespace LanteNor.Tower.ConceptualModel {
    public interface IShieldingElement {
        IList<IPolygon3D> GetSectionAt(double elevation, double iceThickness);

        /// <summary>
        /// The X-Y-Z length NOT smaller than <see cref="Diameter"/> when this is a <see cref="CircularCable"/>,
        /// or the distance of the two extreme vectors of a <see cref="MultipleCrossSection"/> or a simple <see cref="FlatMember"/>.
        /// </summary>
        double Length{ get; }

        /// <summary>
        /// The elevation of the uppermost vectors of the <see cref="Vectors"/> collection of the current ShieldingElement.
        /// </summary>
        double TopElevation { get;}

        /// <summary>
        /// The elevation of the lowermost vectors of the <see cref="Vectors"/> collection of the current ShieldingElement.
        /// </summary>
        double BottomElevation { get;}

        /// <summary>
        /// Returns the points of this element between the two elevations.
        /// </summary>
        IList<Point3D> GetVectors(double bottomElevation, double topElevation);
        double GetLengthBetween(double bottomElevation, double topElevation);

        /// <summary>
        /// Projects the element onto a plane with an ice layer, limited to the elevation range.
        /// </summary>
        ICollection<Polygon3D> GetProjectedSurface(Plane plane, double iceThickness, double bottomElevation, double topElevation);
        Point3D GetPointAtElevation(double elevation);

        IMEMBER_TYPE MemberType {get;}
    }
}
