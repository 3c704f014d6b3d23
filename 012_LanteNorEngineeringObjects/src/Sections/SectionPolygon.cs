/*
 * Wraps an existing region as a section. The constructor stores the region as Shape, and a single
 * polygon is first put into a one-element region. Depth and Width are measured from the region's
 * bounding box rather than stored, so they cannot be assigned. CreateShapeRegion builds no
 * geometry and returns the stored Shape.
 */
using System;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionPolygon : Section
    {
        #region Constructors

        public SectionPolygon(string name, SurfacePolygon polygon)
            : this(name, new Region2D(new SurfacePolygon[] { polygon }))
        { }

        public SectionPolygon(string name, Region2D region)
        {

            // A null region is rejected before Name or Shape is assigned.
            if (region == null)
            {
                throw new NullReferenceException("Region cannot be null");
            }
            Name = name; 
            Shape = region;
        }
        #endregion

        #region Public properties

        public override float Depth
        {
            get
            {
                // Bounding-box height is upper Y minus lower Y; for example, bounds from (0, -5)
                // to (20, 15) give 20.
                return (float)(Shape.UpperBound.Y - Shape.LowerBound.Y);
            }
            set
            {
                // The dimensions follow the region, so assigning one throws instead of reshaping
                // it.
                throw new InvalidOperationException("Cannot set Depth of Section Polygon");
            }
        }

        public override float Width
        {
            get
            {
                Point2D bounds = Shape.LowerBound;

                // Bounding-box width is upper X minus lower X.
                return (float)(Shape.UpperBound.X - bounds.X);
            }
            set
            {
                throw new InvalidOperationException("Cannot set Width of Section Polygon");
            }
        }
        #endregion

        #region ISection Members

        protected override Region2D CreateShapeRegion()
        {
            return Shape;
        }

        #endregion

        #region ISectionCharacteristics Members

        public override double CalculateShearAreaX()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override double CalculateShearAreaY()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
