/*
 * Tests the CAD shapes and the viewer on I-shaped members. MembrureSh must build a closed solid by
 * joining the two end outlines the member returns. ViewerADACAD, once shown in a form, must hold
 * entities for the members, a plate and a node, turn its camera from its menu items, and select
 * the shape under a mouse click. The helpers reach protected mouse handlers and private menu
 * fields by reflection, so they depend on those member names.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using Xunit;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace LanteNor.ADACAD.Tests
{
    /// <summary>A member along X whose end faces are a W outline (d 0.3, b 0.15) in the YZ plane.</summary>
    internal class Member : IMembrure
    {
        internal static readonly double[][] W =
        {
            new[] { -0.075, -0.15 }, new[] { 0.075, -0.15 }, new[] { 0.075, -0.13 }, new[] { 0.005, -0.13 },
            new[] { 0.005, 0.13 }, new[] { 0.075, 0.13 }, new[] { 0.075, 0.15 }, new[] { -0.075, 0.15 },
            new[] { -0.075, 0.13 }, new[] { -0.005, 0.13 }, new[] { -0.005, -0.13 }, new[] { -0.075, -0.13 },
        };
        public Member(Point3D i, Point3D j) { PointI = i; PointJ = j; }
        public Point3D PointI { get; set; }
        public Point3D PointJ { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// This matches the 0.3 depth of W.
        /// </summary>
        public double Diametre { get { return 0.3; } }
        public IMateriau Materiau { get; set; }
        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            faceI = new List<List<Point3D>> { Outline(PointI) };
            faceJ = new List<List<Point3D>> { Outline(PointJ) };
        }
        /// <summary>
        /// Places W in the plane x = at.X around the end point, then repeats the first vertex to
        /// close the loop, so each face has 13 points.
        /// </summary>
        static List<Point3D> Outline(Point3D at)
        {
            var face = W.Select(p => new Point3D(at.X, at.Y + p[0], at.Z + p[1])).ToList();
            face.Add(face[0]);
            return face;
        }
        /// <summary>
        /// True when p is one of the 12 W vertices placed at X = x and shifted by y in Y. Z is
        /// compared with the raw offset, so it only matches members lying at z = 0, as all the
        /// members here do.
        /// </summary>
        internal static bool OnOutline(Point3D p, double x, double y)
        {
            return W.Any(w => System.Math.Abs(p.X - x) < 1e-9 && System.Math.Abs(p.Y - y - w[0]) < 1e-9 && System.Math.Abs(p.Z - w[1]) < 1e-9);
        }
    }

    internal class Plaque : IPlaque
    {
        public PointCollection<Point3D> Points { get; set; }
    }

    internal class Node : INode
    {
        public Point3D Position { get; set; }
    }

    public class ViewerTests
    {
        [Fact]
        public void MemberIsExtrudedFromTheSectionAtOneEndToTheOther()
        {
            var sh = new MembrureSh(new Member(new Point3D(0, 0, 0), new Point3D(5, 0, 0)));

            Assert.False(sh.IsVisible);
            var solid = Assert.IsType<PolygonListSh>(Assert.Single(sh.InternalShapes));
            // Two end caps plus one side face per edge of the 12-vertex outline; the 24 points are
            // the 12 vertices at each end, without the closing repeats.
            Assert.Equal(2 + 12, solid.Faces.Count);
            Assert.Equal(24, solid.Points.Count);
            Assert.All(solid.Points, p => Assert.True(Member.OnOutline(p, 0, 0) || Member.OnOutline(p, 5, 0), p.ToString()));
            // each side face joins one edge of the outline at I to the same edge at J
            Assert.All(solid.Faces.Skip(2), f => Assert.Equal(new[] { 0.0, 0.0, 5.0, 5.0 }, f.ToPoints().Select(p => p.X)));
            // no material: the undefined-material colour
            Assert.Equal(Color.Red.ToArgb(), solid.Attribs.ColorFill.ToArgb());
        }

        [Fact]
        public void ViewerShowsMembersPlateAndNodeChangesCameraAndSelects()
        {
            var drawing = new ADADrawing();
            var m1 = new MembrureSh(new Member(new Point3D(0, 0, 0), new Point3D(5, 0, 0)));
            var m2 = new MembrureSh(new Member(new Point3D(0, 3, 0), new Point3D(5, 3, 0)));
            // A 5 × 1 rectangle at y 5 to 6, clear of both members and the node, so the clicks
            // below cannot hit it.
            var plate = new PlaqueSh(new Plaque { Points = new PointCollection<Point3D> { new Point3D(0, 5, 0), new Point3D(5, 5, 0), new Point3D(5, 6, 0), new Point3D(0, 6, 0) } });
            var node = new ADANodeSh(new Node { Position = new Point3D(8, 8, 0) });
            foreach (Shape sh in new Shape[] { m1, m2, plate, node })
                drawing.AddShape(sh, false);

            // The viewer is shown in a real form and DoEvents pumps the queued messages, so its
            // viewport and entities exist before they are checked.
            using (var form = new Form { Size = new Size(800, 600) })
            {
                var viewer = new ViewerADACAD(drawing) { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                form.Show();
                Application.DoEvents();
                var vp = viewer.Viewport;

                // The member's solid in the viewport is the Mesh kept as CustomData of its single
                // inner shape, and its vertices must lie on the outline at y = 3.
                var solid = Assert.IsAssignableFrom<Mesh>(m2.InternalShapes.Single().CustomData);
                Assert.All(solid.Vertices, v => Assert.True(Member.OnOutline(new Point3D(v.X, v.Y, v.Z), 0, 3) || Member.OnOutline(new Point3D(v.X, v.Y, v.Z), 5, 3)));
                Assert.Contains(plate.CustomData, vp.Entities);
                Assert.Contains(node.CustomData, vp.Entities);

                Click(viewer, "btnFront");
                // The front view looks along +Y, and the top view looks down along −Z.
                Assert.Equal(1.0, vp.Camera.Direction.Y, 9);
                Click(viewer, "btnTop");
                Assert.Equal(-1.0, vp.Camera.Direction.Z, 9);

                // The point 2.5, 3 is the middle of m2's axis, so only m2 should be selected.
                ClickAt(vp, 2.5, 3);
                Assert.Same(m2, Assert.Single(drawing.Selection.Shapes));
                // A node is picked like a member.
                ClickAt(vp, 8, 8);
                Assert.Same(node, Assert.Single(drawing.Selection.Shapes));
            }
        }

        /// <summary>
        /// Turns a world point at z = 0 into window pixels, then sends a left press and release
        /// there through Control's protected OnMouseDown and OnMouseUp, as a real click would.
        /// </summary>
        static void ClickAt(LanteNor.Cad.Display.OpenGlViewport viewport, double x, double y)
        {
            Point at = viewport.WorldToScreenWindows(new devDept.Geometry.Point3D(x, y, 0));
            var e = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewport, new object[] { e });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewport, new object[] { e });
        }

        /// <summary>
        /// Reads the viewer's private menu item field by name and clicks it; a wrong name gives a
        /// null field and fails with a NullReferenceException.
        /// </summary>
        static void Click(ViewerADACAD viewer, string item)
        {
            ((ToolStripMenuItem)typeof(ViewerADACAD).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer)).PerformClick();
        }
    }
}
