/*
 * Describes a rectangular cable section by height and width and supplies its outline, area and
 * equivalence test for the base definition class; the projected surface comes from the base class
 * helper.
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
    public class SquareCableDef : AbstractLinearEquipmentDef
    {
        private double _height;
        private double _width;

        public SquareCableDef()
        {
        }


        /// <summary>
        /// Accepts zero up to, but not including, Double.MaxValue; setting the value raises a
        /// change notification.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public double Height
        {
            get { return _height; }
            set { EventManager.OnPropertyChanged(this, "Height", ref _height, ref value); }
        }

        [RangeValidator(0.0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public double Width
        {
            get { return _width; }
            set { EventManager.OnPropertyChanged(this, "Width", ref _width, ref value); }
        }

        /// <summary>
        /// Always reported as a flat member.
        /// </summary>
        public override IMEMBER_TYPE MemberType
        {
            get { return IMEMBER_TYPE.FLAT_MEMBER; }
        }

        public override int CableType
        {
            get { return 10; }
        }

        /// <summary>
        /// Area of the bare section without ice; for example, 0.05 by 0.1 gives 0.005.
        /// </summary>
        public override double GetSectionArea()
        {
            return Height * Width;
        }

        /// <summary>
        /// The rectangle, width along X and height along Y, centred on the path; ice coats every side.
        /// </summary>
        public override ICollection<Polygon2D> GetSection(double iceThickness)
        {
            // Half sizes plus ice on each side: width 0.1, height 0.05 and ice 0.01 give w 0.06
            // and h 0.035, so the iced rectangle is 0.12 by 0.07.
            double w = Width / 2.0 + iceThickness;
            double h = Height / 2.0 + iceThickness;
            Polygon2D rectangle = new Polygon2D();
            // Corners run counter-clockwise from the lower left, without repeating the first
            // point.
            rectangle.AddPoint(-w, -h);
            rectangle.AddPoint(w, -h);
            rectangle.AddPoint(w, h);
            rectangle.AddPoint(-w, h);
            return new List<Polygon2D> { rectangle };
        }

        public override Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation)
        {
            return GetProjectedSectionSurface(plane, iceThickness, start, end, rotation);
        }

        /// <summary>
        /// Equivalent when the base compatibility check passes and height and width each agree
        /// within 0.0001 by MathFunctions.ApproxEquals; the same instance always is.
        /// </summary>
        public override bool IsEquivalent(ILinearEquipmentDef other)
        {
            SquareCableDef other2 = other as SquareCableDef;
            if (other == null)
                return false;
            if (other == this)
                return true;
            if (!InternalCompatibiltyCheck(other2))
                return false;

            return MathFunctions.ApproxEquals(Height, other2.Height, 0.0001)
                  && MathFunctions.ApproxEquals(Width, other2.Width, 0.0001);
        }
    }

}
