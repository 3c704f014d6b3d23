/*
 * Drives the CAD program's command line the way a document window does. Host puts a MultiViewport
 * in a shown form, splits a ';'-separated string into single inputs for its CommandInterface, and
 * writes the drawing's shapes as type names with rounded points, so each test compares one string.
 * Theories cover creating, editing and selecting shapes; facts cover handles, layers, modes, zoom,
 * help, scripts, and saving and opening through an SQLite file. Most tests end by checking the
 * interface is back at its main command, so no finished command leaves a prompt open. Parallel
 * runs are off for the assembly because the tests show forms and set shared settings.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanteNor.Cad.Commands;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.UI;
using LanteNor.Maths.Points;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanteNor.Cad.Tests
{
    /// <summary>
    /// The host's part, as a document window does it: a form holding a MultiViewport, whose
    /// CommandInterface receives what the user types.
    /// </summary>
    sealed class Host : IDisposable
    {
        /// <summary>
        /// The form is shown before any input, so the viewport has a real client size. The tests
        /// use that size through view.Width, view.Height and the screen projections.
        /// </summary>
        private readonly Form _form = new Form { Width = 800, Height = 600 };
        public readonly MultiViewport Viewports = new MultiViewport { Dock = DockStyle.Fill };

        public Host()
        {
            // This is set before any input so that entries such as 2.5 are read with '.' decimals
            // on any machine; it stays set for the rest of the thread.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            _form.Controls.Add(Viewports);
            _form.Show();
            // Processes pending messages so the shown form and its docked viewport exist at their
            // size before the first command.
            Application.DoEvents();
        }

        public CommandInterface Cmd { get { return Viewports.CommandInterface; } }
        public Drawing Drawing { get { return Viewports.Drawing; } }

        /// <summary>Types each ';'-separated input, as at the console.</summary>
        public Host Type(string inputs)
        {
            // Each piece goes in as one entry, exactly as typed, including the *enter* and
            // *cancel* tokens.
            foreach (string input in inputs.Split(';'))
                Cmd.ProcessString(input);
            return this;
        }

        public string ConsoleText
        {
            // The console's text is held by its first RichTextBox child; First throws if the
            // console has none.
            get { return ((Control)Viewports.Console).Controls.OfType<RichTextBox>().First().Text; }
        }

        /// <summary>The drawing's shapes: "Type x,y x,y | ...".</summary>
        public string Shapes
        {
            get { return string.Join(" | ", Drawing.Select(Describe)); }
        }

        /// <summary>
        /// A ShapeList shows its members in parentheses, recursively. Any other shape is its type
        /// name followed by each point as x,y. A circle of centre 5,5 and radius 2 reads "EllipseSh
        /// 5,5 7,5 5,7 3,5 5,3".
        /// </summary>
        public static string Describe(Shape sh)
        {
            if (sh is ShapeList)
                return "ShapeList(" + string.Join(" | ", ((ShapeList)sh).Select(Describe)) + ")";
            return sh.GetType().Name + string.Concat(sh.Points.Select(p => " " + Num(p.X) + "," + Num(p.Y)));
        }

        private static string Num(double value)
        {
            // Rounding to 3 decimals hides floating-point residue such as 9.9999999 after a
            // rotation, so expected strings can use whole numbers.
            return Math.Round(value, 3).ToString(CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            _form.Dispose();
        }
    }

    public class CommandTests
    {
        [Theory]
        [InlineData("line;0,0;10,0;@0,5;*enter*", "LineSh 0,0 10,0 | LineSh 10,0 10,5")]
        [InlineData("l;1,1;@2<90;*enter*", "LineSh 1,1 1,3")]
        [InlineData("pline;0,0;10,0;10,10;*enter*", "PolylineSh 0,0 10,0 10,10")]
        [InlineData("pl;0,0;u;5,5;6,6;*enter*", "PolylineSh 0,0 5,5 6,6")]
        [InlineData("circle;5,5;@2,0", "EllipseSh 5,5 7,5 5,7 3,5 5,3")]
        [InlineData("c;5,5;d;9,5", "EllipseSh 5,5 7,5 5,7 3,5 5,3")]
        [InlineData("c;2p;3,5;7,5", "EllipseSh 5,5 7,5 5,7 3,5 5,3")]
        [InlineData("c;3p;3,5;5,7;7,5", "EllipseSh 5,5 7,5 5,7 3,5 5,3")]
        [InlineData("rect;1,1;4,3", "RectangleSh 1,1 4,1 4,3 1,3")]
        [InlineData("poly;0,0;4,0;4,3;*enter*", "PolygonSh 0,0 4,0 4,3")]
        [InlineData("poly;0,0;0,5;4,5;cr", "PolygonSh 0,0 0,5 4,5 4,0")]
        public void TypedCreationCommandsAddTheirShapeAtTheTypedPoints(string typed, string shapes)
        {
            using (var host = new Host())
            {
                host.Type(typed);
                Assert.Equal(shapes, host.Shapes);
                Assert.True(host.Cmd.IsCurrentMainCmd);
            }
        }

        [Fact]
        public void ArcTextAndDimensionKeepWhatWasTyped()
        {
            using (var host = new Host())
            {
                // The first arc sweeps 90° about 0,0 from 10,0 towards 0,10, while the second 'a'
                // inside the next arc gives its sweep as 45. The text takes a point, the angle 30
                // and the string. The dimension's third point 5,2 lies 2 off the 0,0–10,0
                // baseline, which becomes LineOffset.
                host.Type("arc;0,0;10,0;0,10;a;0,0;10,0;a;45;t;2,3;30;Hello;dim;0,0;10,0;5,2;Span");
                Assert.Equal("ArcSh 0,0 10,0 | ArcSh 0,0 10,0 | Text2DSh 2,3 | DimensionSh 0,0 10,0", host.Shapes);
                Assert.Equal(90, ((ArcSh)host.Drawing[0]).SweepAngle, 6);
                Assert.Equal(45, ((ArcSh)host.Drawing[1]).SweepAngle, 6);
                var text = (Text2DSh)host.Drawing[2];
                var dim = (DimensionSh)host.Drawing[3];
                Assert.Equal("Hello", text.Text);
                Assert.Equal(30f, text.Angle);
                Assert.Equal("Span", dim.Label);
                Assert.Equal(2, dim.LineOffset, 6);
            }
        }

        [Fact]
        public void FreeHandRecordsTheMouseWhileTheButtonIsDown()
        {
            using (var host = new Host())
            {
                // Moves are recorded only while MouseButton is Left, so the move to 5,5 after
                // release adds nothing. The click at 2,1 adds the last point, giving 0,0 1,1 2,1.
                host.Type("fhand");
                host.Cmd.MouseButton = MouseButtons.Left;
                host.Cmd.ProcessMouseMove(new Point3D(0, 0, 0));
                host.Cmd.ProcessMouseMove(new Point3D(1, 1, 0));
                host.Cmd.MouseButton = MouseButtons.None;
                host.Cmd.ProcessMouseMove(new Point3D(5, 5, 0));
                host.Cmd.ProcessClick(new Point2D(0, 0), new Point3D(2, 1, 0), null);
                host.Type("*enter*");
                Assert.Equal("PolylineSh 0,0 1,1 2,1", host.Shapes);
            }
        }

        [Theory]
        [InlineData("s;5,0;*enter*;e", "LineSh 0,5 10,5")]
        [InlineData("cl;y", "")]
        [InlineData("cl;n", "LineSh 0,0 10,0 | LineSh 0,5 10,5")]
        [InlineData("co;5,5;*enter*;0,0;0,10", "LineSh 0,0 10,0 | LineSh 0,5 10,5 | LineSh 0,15 10,15")]
        [InlineData("co;5,0;*enter*;m;0,0;1,1;2,2;*enter*", "LineSh 0,0 10,0 | LineSh 0,5 10,5 | LineSh 1,1 11,1 | LineSh 2,2 12,2")]
        [InlineData("mo;5,0;*enter*;0,0;@3,4", "LineSh 3,4 13,4 | LineSh 0,5 10,5")]
        [InlineData("rotate;5,0;*enter*;10,0;0,0;10,10", "LineSh 10,10 10,0 | LineSh 0,5 10,5")]
        [InlineData("sc;5,0;*enter*;0,0;2,0", "LineSh 0,0 20,0 | LineSh 0,5 10,5")]
        [InlineData("offset;2;5,0;*enter*;5,-1;*enter*", "LineSh 0,0 10,0 | LineSh 0,5 10,5 | LineSh 0,-2 10,-2")]
        [InlineData("offset;e;no;2;5,0;*enter*;5,-1;*enter*", "LineSh 0,0 10,0 | LineSh 0,5 10,5 | LineSh 0,-2 10,-2")]
        [InlineData("line;4,-1;4,8;*enter*;trim;4,3;*enter*;8,0;*enter*", "LineSh 0,0 4,0 | LineSh 0,5 10,5 | LineSh 4,-1 4,8")]
        [InlineData("line;12,-1;12,8;*enter*;extend;12,3;*enter*;9,5;*enter*", "LineSh 0,0 10,0 | LineSh 0,5 12,5 | LineSh 12,-1 12,8")]
        [InlineData("group;s;w;-1,-1;11,6;*enter*", "ShapeList(LineSh 0,0 10,0 | LineSh 0,5 10,5)")]
        [InlineData("group;s;w;-1,-1;11,6;*enter*;s;5,0;*enter*;explode", "LineSh 0,0 10,0 | LineSh 0,5 10,5")]
        [InlineData("pl;0,8;2,8;2,9;*enter*;explode;2,8.5;*enter*", "LineSh 0,0 10,0 | LineSh 0,5 10,5 | LineSh 0,8 2,8 | LineSh 2,8 2,9")]
        [InlineData("e;5,5;*enter*;u", "LineSh 0,0 10,0 | LineSh 0,5 10,5")]
        [InlineData("e;5,5;*enter*;u;r", "LineSh 0,0 10,0")]
        [InlineData("mo;5,0;*enter*;0,0;@0,-2;co;5,5;*enter*;0,0;@20,0", "LineSh 0,-2 10,-2 | LineSh 0,5 10,5 | LineSh 20,5 30,5")]
        [InlineData("line;4,-1;4,8;*enter*;trim;4,3;*enter*;8,0;*enter*;e;4,3;*enter*", "LineSh 0,0 4,0 | LineSh 0,5 10,5")]
        public void EditCommandsChangeTheDrawingAsAsked(string typed, string shapes)
        {
            using (var host = new Host())
            {
                // Every case starts from two lines, 0,0–10,0 and 0,5–10,5, and zooms to all so
                // both are in the active view. A pick at 5,0 then finds the first line and one at
                // 5,5 the second.
                host.Type("line;0,0;10,0;*enter*;line;0,5;10,5;*enter*;zoom;all");
                host.Type(typed);
                Assert.Equal(shapes, host.Shapes);
                Assert.True(host.Cmd.IsCurrentMainCmd);
            }
        }

        /// <summary>
        /// A window keeps only shapes wholly inside it, so -1,-1 to 5,6 selects nothing. A crossing
        /// box also takes the shapes it touches, so 4..5 × 4..6 takes only the line at y = 5. Each
        /// selected shape is reported by its first point, the second field of Describe.
        /// </summary>
        [Theory]
        [InlineData("s;w;-1,-1;11,1;*enter*", "0,0")]
        [InlineData("s;w;-1,-1;5,6;*enter*", "")]
        [InlineData("s;c;5,6;4,4;*enter*", "0,5")]
        [InlineData("s;c;11,6;5,-1;*enter*", "0,0 0,5")]
        [InlineData("s;a;*enter*", "0,0 0,5")]
        [InlineData("s;once;5,5", "0,5")]
        public void SelectionByWindowCrossingAllOrOnce(string typed, string selectedStarts)
        {
            using (var host = new Host())
            {
                host.Type("line;0,0;10,0;*enter*;line;0,5;10,5;*enter*;zoom;all");
                host.Type(typed);
                Assert.Equal(selectedStarts, string.Join(" ", host.Drawing.Selection.Shapes.Select(sh => Host.Describe(sh).Split(' ')[1])));
                Assert.True(host.Cmd.IsCurrentMainCmd);
            }
        }

        [Fact]
        public void DraggingTheEndHandleOfASelectedLineStretchesItToTheMouse()
        {
            using (var host = new Host())
            {
                host.Type("line;0,0;10,0;*enter*;zoom;all;s;a;*enter*");
                // UnProjectOnScreen maps a world point to the position passed here as mouse
                // coordinates, so the line's end 10,0 and the target 8,2 are hit in screen terms.
                // The sequence is press on the handle, move, then press at the target. The result
                // is checked to 1 decimal because positions are rounded to whole pixels.
                BaseViewport view = host.Viewports.ActiveViewport;
                Point2D handle = view.UnProjectOnScreen(10, 0, 0);
                Point2D target = view.UnProjectOnScreen(8, 2, 0);
                Mouse(view, "OnMouseDown", handle);
                Mouse(view, "OnMouseMove", target);
                Mouse(view, "OnMouseDown", target);
                Assert.Equal(8, host.Drawing[0].Points[1].X, 1);
                Assert.Equal(2, host.Drawing[0].Points[1].Y, 1);
            }
        }

        [Fact]
        public void AShapeTakenOutOfTheSelectionTakesItsHandlesWithIt()
        {
            using (var host = new Host())
            {
                host.Type("line;0,0;10,0;*enter*;line;0,5;10,5;*enter*;s;a;*enter*");
                // Removing the first line from the selection must drop its handles too: every
                // handle left belongs to the second line.
                host.Drawing.Selection.Remove(host.Drawing[0]);
                Assert.NotEmpty(host.Drawing.Selection.Handles);
                Assert.All(host.Drawing.Selection.Handles, h => Assert.Same(host.Drawing[1], h.ParentShape));
            }
        }

        [Fact]
        public void AClonedCylinderKeepsItsOwnColour()
        {
            Point3D bottom = new Point3D(0, 0, 0), top = new Point3D(0, 0, 10);
            // For each of the four cylinder kinds, the copy's fill is changed after Clone. The
            // source shape staying blue shows the copy got attributes of its own.
            foreach (Shape original in new Shape[] { new AdaSectionCylinderSh("W310x39", 0, bottom, top), new CylinderSh(5, bottom, top),
                new EllipticCylinderSh(5, 3, 0, bottom, top), new RectangularCylinderSh(5, 3, 0, bottom, top) })
            {
                original.Attribs.ColorFill = System.Drawing.Color.Blue;
                Shape clone = original.Clone();
                clone.Attribs.ColorFill = System.Drawing.Color.Red;
                Assert.Equal(System.Drawing.Color.Blue, original.FillColor);
            }
        }

        [Fact]
        public void LayersAreAddedMadeCurrentFrozenAndGivenToShapes()
        {
            using (var host = new Host())
            {
                // "al" adds Walls and makes it current, as the first line's layer shows; clayer
                // then switches back to Default for the second line.
                host.Type("al;Walls;line;0,0;10,0;*enter*;clayer;Default;line;0,5;10,5;*enter*;zoom;all");
                Assert.Equal("Walls", host.Drawing[0].Layer.Name);
                Assert.Equal("Default", host.Drawing[1].Layer.Name);

                // The layer is typed as "walls" in lower case yet the line lands on Walls, so the
                // lookup ignores case. Freezing Walls then hides the moved line.
                host.Type("changelayer;5,5;*enter*;walls;flayer;Walls;on");
                Assert.Equal("Walls", host.Drawing[1].Layer.Name);
                Assert.True(host.Drawing.Layers.GetWithName("Walls").Frozen);
                Assert.False(host.Drawing[1].IsVisible);

                // A layer name that does not exist only prints the message and leaves the current
                // layer unchanged.
                host.Type("clayer;Roof");
                Assert.Contains("The specified layer does not exist.", host.ConsoleText);
                Assert.Equal("Default", host.Drawing.CurrentLayer.Name);
            }
        }

        [Fact]
        public void OrthoGridAndSnapDialogSetTheModes()
        {
            using (var host = new Host())
            {
                // UseOrtho is checked while the line command waits for its second point. *cancel*
                // ends that command before the grid settings: on, spacing 2.5, snap on.
                host.Type("ortho;line;0,0");
                Assert.True(host.Cmd.Ortho);
                Assert.True(host.Cmd.UseOrtho);
                host.Type("*cancel*;grid;on;2.5;on");
                Assert.True(host.Cmd.DisplayGrid);
                Assert.Equal(2.5, host.Cmd.DotsSpacing);
                Assert.True(host.Cmd.SnapOnGrid);

                // osnap shows the dialog modally and blocks, so the handler is armed first. Its
                // timer ticks inside the dialog's message loop, clears MidPoint and presses OK.
                // The expected mode set is what stays with MidPoint cleared.
                WhenShown<frmSnapDlg>(dlg =>
                {
                    Control[] boxes = dlg.Controls.Find("chkMidPoint", false);
                    ((CheckBox)boxes[0]).Checked = false;
                    ((Button)dlg.Controls.Find("buttonOk", false)[0]).PerformClick();
                });
                host.Type("osnap");
                Assert.Equal(CommandInterface.SnapModes.EndPoint | CommandInterface.SnapModes.Center | CommandInterface.SnapModes.Intersection, host.Cmd.SnapMode);
            }
        }

        [Fact]
        public void ZoomPanAndRegenMoveTheActiveView()
        {
            using (var host = new Host())
            {
                BaseViewport view = host.Viewports.ActiveViewport;
                host.Type("line;0,0;100,0;*enter*;z;a");
                double all = view.WorldScale;
                // z;s;2x doubles WorldScale relative to zoom all, and z;p returns to the previous
                // zoom.
                host.Type("z;s;2x");
                Assert.Equal(2 * all, view.WorldScale, 3);
                host.Type("z;p");
                Assert.Equal(all, view.WorldScale, 3);
                host.Type("z;w;0,0;10,10");
                // After the 0,0–10,10 window, the screen centre maps to the world point 5,5.
                Point3D center = view.ProjectInWorld(view.Width / 2, view.Height / 2);
                Assert.Equal(5, center.X, 0);
                Assert.Equal(5, center.Y, 0);
                Assert.True(view.WorldScale > 0);
                // The pan from 0,0 to 10,0 moves the drawing 10 to the right, so the world x under
                // the screen centre goes from 5 to −5.
                host.Type("p;p;0,0;10,0;reg");
                Assert.Equal(-5, view.ProjectInWorld(view.Width / 2, view.Height / 2).X, 0);
                Assert.True(host.Cmd.IsCurrentMainCmd);
            }
        }

        [Fact]
        public void HelpListsTheCommandsWithTheirShortcuts()
        {
            using (var host = new Host())
            {
                host.Type("help");
                Assert.Contains("Circle:     (c)     Draws a circle", host.ConsoleText);
                Assert.Contains("Line:", host.ConsoleText);
            }
        }

        [Fact]
        public void ScriptRunsTheCommandsOfAFile()
        {
            string script = Path.GetTempFileName();
            // The script mixes ';' and line breaks as separators. The empty entry between ";;"
            // ends the line command, and rect then reads its two corners from the next lines.
            File.WriteAllText(script, "line;0,0;10,0;;\nrect\n1,1\n2,2\n");
            using (var host = new Host())
            {
                host.Type("scr;" + script);
                Assert.Equal("LineSh 0,0 10,0 | RectangleSh 1,1 2,1 2,2 1,2", host.Shapes);
                Assert.True(host.Cmd.IsCurrentMainCmd);
            }
            File.Delete(script);
        }

        [Fact]
        public void SavedDrawingOpensWithTheSameShapesAndLayers()
        {
            // Settings.Default is shared by every test; the connection string leaves {0} for the
            // database file.
            LanteNor.BaseClasses.Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
            string file = Path.Combine(Path.GetTempPath(), "cad-" + Guid.NewGuid() + ".cdw");
            // Saving in one host and opening in a fresh one shows that the file carries the
            // shapes, each shape's layer, and the layer list in order.
            using (var host = new Host())
            {
                host.Type("line;0,0;10,0;*enter*;al;Walls;pl;0,5;10,5;10,9;*enter*;rect;1,1;2,2;save;" + file);
                Assert.True(host.Cmd.IsCurrentMainCmd);
            }
            using (var host = new Host())
            {
                host.Type("open;" + file);
                Assert.Equal("LineSh 0,0 10,0 | PolylineSh 0,5 10,5 10,9 | RectangleSh 1,1 2,1 2,2 1,2", host.Shapes);
                Assert.Equal("Default Walls Walls", string.Join(" ", host.Drawing.Select(sh => sh.Layer.Name)));
                Assert.Equal("Default Walls", string.Join(" ", host.Drawing.Layers.Select(layer => layer.Name)));
            }
            File.Delete(file);
        }

        [Fact]
        public void SavedCircleArcDimensionAndFrozenLayerOpenAsTheyWere()
        {
            LanteNor.BaseClasses.Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
            string file = Path.Combine(Path.GetTempPath(), "cad-" + Guid.NewGuid() + ".cdw");
            using (var host = new Host())
                host.Type("c;5,5;@2,0;arc;0,0;0,10;a;45;dim;0,0;10,0;5,2;Span;al;Walls;flayer;Walls;on;save;" + file);
            using (var host = new Host())
            {
                host.Type("open;" + file);
                // Shapes are compared sorted by description, so their order after opening does not
                // matter. The arc from centre 0,0 to 0,10 starts at 90° and keeps its 45° sweep.
                Assert.Equal("ArcSh 0,0 0,10 | DimensionSh 0,0 10,0 | EllipseSh 5,5 7,5 5,7 3,5 5,3", string.Join(" | ", host.Drawing.Select(Host.Describe).OrderBy(d => d)));
                var circle = host.Drawing.OfType<EllipseSh>().Single();
                var arc = host.Drawing.OfType<ArcSh>().Single();
                var dim = host.Drawing.OfType<DimensionSh>().Single();
                Assert.Equal(2, circle.RadiusX, 6);
                Assert.Equal(2, circle.RadiusY, 6);
                Assert.Equal(90, arc.StartAngle, 6);
                Assert.Equal(45, arc.SweepAngle, 6);
                Assert.Equal("Span", dim.Label);
                Assert.Equal(2, dim.LineOffset, 6);
                Assert.True(host.Drawing.Layers.GetWithName("Walls").Frozen);
            }
            File.Delete(file);
        }

        [Fact]
        public void OpeningAFileInOneDrawingLeavesNewLayersOfAnotherWithTheirOwnIds()
        {
            LanteNor.BaseClasses.Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
            string first = Path.Combine(Path.GetTempPath(), "cad-" + Guid.NewGuid() + ".cdw");
            string second = Path.Combine(Path.GetTempPath(), "cad-" + Guid.NewGuid() + ".cdw");
            // Host one opens its own file while a second drawing exists, and the second then adds
            // Roof and saves. Opening that file alone must show only Default and Roof, so the open
            // in one drawing left the other's new layer as it was.
            using (var one = new Host())
            {
                one.Type("al;Walls;save;" + first);
                using (var other = new Host())
                {
                    one.Type("open;" + first);
                    other.Type("al;Roof;save;" + second);
                }
            }
            using (var host = new Host())
            {
                host.Type("open;" + second);
                Assert.Equal("Default Roof", string.Join(" ", host.Drawing.Layers.Select(layer => layer.Name)));
            }
            File.Delete(first);
            File.Delete(second);
        }

        [Theory]
        [InlineData("lin", "Unknown command: lin", true)]
        [InlineData("line;abc", "Invalid input: abc", false)]
        [InlineData("arc;0,0;1,0;a;ninety", "Invalid input: ninety", false)]
        public void AMistypedInputIsReportedAndTheStepWaitsAgain(string typed, string message, bool atMain)
        {
            using (var host = new Host())
            {
                // The prompt is taken just before each input, so after the loop it is the prompt
                // at which the last, bad input was given. Equal prompts afterwards show that step
                // waits again. "lin" fails at the main command, the others inside line and arc.
                string prompt = null;
                foreach (string input in typed.Split(';'))
                {
                    prompt = host.Cmd.CurrentCommand.Prompt;
                    host.Cmd.ProcessString(input);
                }
                Assert.Contains(message, host.ConsoleText);
                Assert.Equal(prompt, host.Cmd.CurrentCommand.Prompt);
                Assert.Equal(atMain, host.Cmd.IsCurrentMainCmd);
                Assert.Equal("", host.Shapes);
            }
        }

        private static void Mouse(Control view, string handler, Point2D at)
        {
            // OnMouseDown and OnMouseMove are protected on Control, so they are called by
            // reflection; MethodInfo.Invoke on a virtual method runs the viewport's override.
            // Coordinates are rounded to whole pixels, and the event reports one left click.
            var e = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(at.X), (int)Math.Round(at.Y), 0);
            typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { e });
        }

        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread's message loop, which keeps running while a
            // modal dialog is shown. Every 50 ms it looks for a visible T. Once it finds one, it
            // stops and disposes itself before acting, so act runs once.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }
    }
}
