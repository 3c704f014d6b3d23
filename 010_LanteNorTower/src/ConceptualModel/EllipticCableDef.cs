/*
 * Describes an elliptic cable section by its height and width diameters and supplies the outline,
 * area and equivalence test that the base definition class calls for. Both diameters raise change
 * notifications when set, and the projected surface is left to the base class helper.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace LanteNor.Tower.ConceptualModel
{
    public class EllipticCableDef : AbstractLinearEquipmentDef
    {
        private double _heightDiameter;
        private double _widthDiameter;

        public EllipticCableDef()
        {
        }

        /// <summary>
        /// Accepts zero up to, but not including, Double.MaxValue; a zero diameter gives a zero
        /// area.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public virtual double HeightDiameter
        {
            get { return _heightDiameter; }
            set { EventManager.OnPropertyChanged(this, "HeightDiameter", ref _heightDiameter, ref value); }
        }

        [RangeValidator(0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public virtual double WidthDiameter
        {
            get { return _widthDiameter; }
            set { EventManager.OnPropertyChanged(this, "WidthDiameter", ref _widthDiameter, ref value); }
        }

        /// <summary>
        /// Always reported as a round member, whatever the diameters.
        /// </summary>
        public override IMEMBER_TYPE MemberType
        {
            get { return IMEMBER_TYPE.ROUND_MEMBER; }
        }

        public override int CableType
        {
            get { return 8; }
        }

        /// <summary>
        /// Returns pi times the product of the two diameters divided by four, e.g. 0.04 and 0.02 give about
        /// 0.000628.
        /// </summary>
        public override double GetSectionArea()
        {
            return HeightDiameter * WidthDiameter * Math.PI / 4.0;
        }

        /// <summary>
        /// The ellipse, width diameter along X and height diameter along Y, as a 20-sided polygon
        /// centred on the path; ice adds to both radii.
        /// </summary>
        public override ICollection<Polygon2D> GetSection(double iceThickness)
        {
            // Ice thickens each radius, not each diameter: a width of 0.04 with ice 0.01 gives rx
            // 0.03.
            double rx = WidthDiameter / 2.0 + iceThickness;
            double ry = HeightDiameter / 2.0 + iceThickness;
            Polygon2D ellipse = new Polygon2D();
            // Points are 18 degrees apart, starting at (rx, 0) and running counter-clockwise; the
            // first point is not repeated at the end.
            for (int i = 0; i < 20; i++)
            {
                double angle = 2.0 * Math.PI * i / 20;
                ellipse.AddPoint(rx * Math.Cos(angle), ry * Math.Sin(angle));
            }
            // Returned as a one-item list because the section is a single ellipse.
            return new List<Polygon2D> { ellipse };
        }

        public override Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation)
        {
            return GetProjectedSectionSurface(plane, iceThickness, start, end, rotation);
        }

        /// <summary>
        /// Equivalent when the base compatibility check passes and both diameters agree within
        /// 0.0001 by MathFunctions.ApproxEquals; the same instance is always equivalent.
        /// </summary>
        public override bool IsEquivalent(ILinearEquipmentDef other)
        {
            EllipticCableDef other2 = other as EllipticCableDef;
            if (other == null)
                return false;
            if (other == this)
                return true;
            if (!InternalCompatibiltyCheck(other2))
                return false;

            return MathFunctions.ApproxEquals(HeightDiameter, other2.HeightDiameter, 0.0001)
                  && MathFunctions.ApproxEquals(WidthDiameter, other2.WidthDiameter, 0.0001);
        }

    }
}
