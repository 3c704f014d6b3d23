/*
 * Checks the polygon bindings made through the factory. A 2 by 4 rectangle built corner by corner
 * is checked for area, centroid, second moments, section width, point inclusion, winding and the
 * sign of its area as a hole. A 72-point circle of radius 1 is then checked for circle detection
 * and an area near pi.
 */
using System;
using ICDObjets;
using Xunit;

public class BindingsTests
{
    static ICPolygone2D Rect(ICDObjetsFactory f, double x0, double y0, double x1, double y1)
    {
        ICPolygone2D p = f.CreateICPolygone2D();
        p.i_AddPoint(f.CreateICPoint2D(x0, y0));
        p.i_AddPoint(f.CreateICPoint2D(x1, y0));
        p.i_AddPoint(f.CreateICPoint2D(x1, y1));
        p.i_AddPoint(f.CreateICPoint2D(x0, y1));
        return p;
    }

    [Fact]
    public void PolygonSectionProperties()
    {
        using (ICDObjetsFactory f = new ICDObjetsFactory())
        {
            ICPolygone2D p = Rect(f, 0, 0, 2, 4);
            Assert.Equal(8f, p.GetAire(), 4);
            Assert.Equal(1f, p.Getx(), 4);
            Assert.Equal(2f, p.Gety(), 4);
            // For the 2 wide, 4 high rectangle, b*h^3/12 gives 2*64/12, about 10.667, and h*b^3/12
            // on the next line gives 4*8/12, about 2.667.
            Assert.Equal(2f * 64f / 12f, p.GetIx(), 3);
            Assert.Equal(4f * 8f / 12f, p.GetIy(), 3);
            Assert.Equal(2f, p.GetLargeurSection(1f), 4);
            Assert.True(p.IsInclu(1, 1));
            // (2, 1) lies on the right edge, and with the third argument true it is reported as
            // outside.
            Assert.False(p.IsInclu(2, 1, true));
            // The corners run (0,0), (2,0), (2,4), (0,4), which is counter-clockwise in ordinary
            // axes.
            Assert.False(p.IsClockWise());
            p.SetTrou();
            // Once the rectangle is marked as a hole, its area comes back as -8, the negative of
            // the area before.
            Assert.Equal(-8f, p.GetAire(), 4);

            ICPolygone2D circle = f.CreateICPolygone2DCircle(f.CreateICPoint2D(5, 5), 1f, 72);
            Assert.True(circle.IsCercle());
            Assert.Equal((float)Math.PI, circle.GetAire(), 1);
        }
    }
}
