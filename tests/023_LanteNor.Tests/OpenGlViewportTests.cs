/*
 * Checks that the viewport mirrors a drawing's shapes as display entities. Each shape's CustomData
 * holds the entity built for it, and that entity must be present in the viewport's Entities. Show
 * hosts the viewport in a shown 640×480 form and pumps messages once before running the checks.
 * The tests cover how each shape kind converts, how entities follow moved, removed, added and
 * hidden shapes, what happens when a drawing is assigned to a live viewport, and a typed line
 * command fed by simulated clicks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.ViewportGL;
using Xunit;
using Layer = LanteNor.Cad.Shapes.ShAttributes.Layer;
using G = devDept.Geometry;

namespace LanteNor.ViewportGL.Tests
{
    public class OpenGlViewportTests
    {
        /// <summary>
        /// Runs the check while the form is still open, because the entities are read from the live
        /// viewport. The using block disposes the form even when an assertion throws.
        /// </summary>
        static void Show(Drawing drawing, Action<OpenGlViewport> check)
        {
            using (var form = new Form { Size = new Size(640, 480) })
            {
                var vp = new OpenGlViewport { Drawing = drawing, Dock = DockStyle.Fill };
                form.Controls.Add(vp);
                form.Show();
                // Processes pending messages so the viewport is created and laid out before the
                // checks read it.
                Application.DoEvents();
                check(vp);
            }
        }

        /// <summary>
        /// Compares component by component with no tolerance, so it suits only coordinates that
        /// pass through unchanged.
        /// </summary>
        static void Same(Point3D expected, G.Point3D actual)
        {
            Assert.Equal(new[] { expected.X, expected.Y, expected.Z }, new[] { actual.X, actual.Y, actual.Z });
        }

        [Fact]
        public void ShapesOfTheDrawingBecomeEntitiesAtTheirCoordinates()
        {
            var drawing = new Drawing();
            var line = new LineSh(new Point3D(1, 2, 3), new Point3D(4, 5, 6));
            // An arc centred at (1,1) through (3,1) and (1,3); both points lie at distance 2, the
            // radius.
            var arc = ArcSh.GetFromCenterTwoPoints(new Point3D(1, 1, 0), new Point3D(3, 1, 0), new Point3D(1, 3, 0));
            var text = new Text2DSh("N1", new Font("Arial", 16)) { Position = new Point3D(7, 8, 0) };
            var dim = new DimensionSh(new Point3D(0, 0, 0), new Point3D(10, 0, 0), "10");
            var solid = new MeshedSolidSh();
            // The four corners of a tetrahedron. The triangles refer to them by index, and the
            // largest coordinate on every axis is 2, which the UpperBound check expects.
            var corners = new[] { new Point3D(0, 0, 0), new Point3D(2, 0, 0), new Point3D(0, 2, 0), new Point3D(0, 0, 2) };
            var face = new MeshedSolidSh.TriangulatedFace(corners);
            face.AddTriangle(0, 2, 1); face.AddTriangle(0, 1, 3); face.AddTriangle(0, 3, 2); face.AddTriangle(1, 2, 3);
            solid.AddFace(face);
            foreach (Shape sh in new Shape[] { line, arc, text, dim, solid })
                drawing.AddShape(sh, false);

            Show(drawing, vp =>
            {
                var path = Assert.IsType<LinearPath>(line.CustomData);
                Same(line.FirstPoint, path.Vertices[0]);
                Same(line.LastPoint, path.Vertices[1]);

                var a = Assert.IsType<Arc>(arc.CustomData);
                Same(arc.Center, a.Center);
                Assert.Equal(arc.Radius, a.Radius);
                // Shape angles are in degrees and entity angles in radians. The end angle is start
                // plus sweep, compared to 12 decimals.
                Assert.Equal(arc.StartAngle * Math.PI / 180, a.StartAngle, 12);
                Assert.Equal((arc.StartAngle + arc.SweepAngle) * Math.PI / 180, a.EndAngle, 12);

                var t = Assert.IsType<Text>(text.CustomData);
                Same(text.Position, t.InsertionPoint);
                Assert.Equal("N1", t.TextString);

                var d = Assert.IsType<AlignedDim>(dim.CustomData);
                Same(dim.Points[0], d.ExtLine1);
                Same(dim.Points[1], d.ExtLine2);
                Assert.Equal("10", d.FormatString);

                // Any Mesh subtype is accepted. The vertices must keep the corner order so the
                // index-based triangles still point at the right corners.
                var mesh = Assert.IsAssignableFrom<Mesh>(solid.CustomData);
                Assert.Equal(corners.Length, mesh.Vertices.Length);
                for (int i = 0; i < corners.Length; i++)
                    Same(corners[i], mesh.Vertices[i]);
                Assert.Equal(4, mesh.Triangles.Length);
                Assert.Equal(new Point3D(2, 2, 2), solid.UpperBound);

                foreach (Shape sh in new Shape[] { line, arc, text, dim, solid })
                    Assert.Contains(sh.CustomData, vp.Entities);
            });
        }

        [Fact]
        public void EntitiesFollowMovedRemovedAndHiddenShapes()
        {
            var drawing = new Drawing();
            var layer = new Layer("Hidden later");
            drawing.AddLayer(layer, false);
            var line = new LineSh(new Point3D(0, 0, 0), new Point3D(1, 0, 0));
            var other = new LineSh(new Point3D(0, 1, 0), new Point3D(1, 1, 0)) { Layer = layer };
            drawing.AddShape(line, false);
            drawing.AddShape(other, false);

            Show(drawing, vp =>
            {
                // Moving replaces the entity rather than editing it: the old entity leaves the
                // viewport, and a new LinearPath takes its place in CustomData.
                var before = (Entity)line.CustomData;
                line.Move(0, 0, 5);
                var after = Assert.IsType<LinearPath>(line.CustomData);
                Assert.DoesNotContain(before, vp.Entities);
                Assert.Contains(after, vp.Entities);
                // (0,0,0) moved by (0,0,5) gives (0,0,5).
                Same(new Point3D(0, 0, 5), after.Vertices[0]);

                drawing.RemoveShape(line, false);
                Assert.DoesNotContain(after, vp.Entities);

                var added = new LineSh(new Point3D(0, 2, 0), new Point3D(1, 2, 0));
                // Adding through a shape list must produce entities too, not only AddShape.
                drawing.AddMultiShapes(new ShapeList { added }, false);
                Assert.Contains(added.CustomData, vp.Entities);

                // Visibility is read from the viewport layer at the entity's LayerIndex, not from
                // the entity itself.
                var entity = (Entity)other.CustomData;
                layer.IsVisible = false;
                Assert.False(vp.Layers[entity.LayerIndex].Visible);
            });
        }
        [Fact]
        public void ADrawingAssignedToAShownViewportHasItsShapesShown()
        {
            // The viewport starts out showing an empty drawing, so the new drawing's shapes must
            // be converted when it is assigned.
            Show(new Drawing(), vp =>
            {
                var drawing = new Drawing();
                var line = new LineSh(new Point3D(1, 2, 3), new Point3D(4, 5, 6));
                drawing.AddShape(line, false);
                vp.Drawing = drawing;
                Assert.Contains(Assert.IsType<LinearPath>(line.CustomData), vp.Entities);
            });
        }

        [Fact]
        public void TypedLineCommandTakesItsPointsFromClicksOnTheViewport()
        {
            var drawing = new Drawing();
            Show(drawing, vp =>
            {
                var commands = new LanteNor.Cad.Commands.CommandInterface(drawing, null);
                // Wiring the command interface to the viewport lets its mouse events supply points
                // to the running command.
                vp.CommandInterface = commands;
                commands.ProcessString("line");
                foreach (var world in new[] { new G.Point3D(1, 2, 0), new G.Point3D(4, 6, 0) })
                {
                    // Each world point is converted to window pixels and clicked, so the line
                    // receives points close to (1,2) and (4,6).
                    Point at = vp.WorldToScreenWindows(world);
                    // OnMouseDown is protected, so it is invoked through reflection to simulate a
                    // left click without real input.
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(vp, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
                }
                // The second click completes the command, leaving exactly one shape in the
                // drawing.
                var line = Assert.IsType<LineSh>(Assert.Single(drawing));
                var path = Assert.IsType<LinearPath>(line.CustomData);
                // one pixel is a fraction of a unit on this view
                Assert.InRange(Math.Abs(path.Vertices[0].X - 1) + Math.Abs(path.Vertices[0].Y - 2), 0, 0.3);
                // The tolerance is the sum of the X and Y errors, up to 0.3 units.
                Assert.InRange(Math.Abs(path.Vertices[1].X - 4) + Math.Abs(path.Vertices[1].Y - 6), 0, 0.3);
            });
        }
    }
}
