/*
 * Contract for a linear equipment definition. It exposes identity by Guid and sequence id, a type
 * name, weight per length, member and cable type, and geometry: cross-sections for an ice
 * thickness, and a surface projected onto a plane between two points with a rotation.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace LanteNor.Tower.ConceptualModel
{
    public interface ILinearEquipmentDef : IComparable
    {
        Guid Id { get; set; }
        int SeqId { get; set; }
        string Type { get; set; }

        /// <summary>
        /// The validator allows values from 0 inclusive up to Double.MaxValue exclusive, and the
        /// same range applies to GetSectionArea.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        double LinearWeight { get; set; }

        /// <summary>
        /// Reference to itself - useful when used in collections 
        /// </summary>
        ILinearEquipmentDef Instance { get; }

        IMEMBER_TYPE MemberType { get; }
        int CableType { get; }


        [RangeValidator(0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        double GetSectionArea();
        
        Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation);
        ICollection<Polygon2D> GetSection(double iceThicness);

        bool IsEquivalent(ILinearEquipmentDef other);
    }
}
