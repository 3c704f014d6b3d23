/*
 * Exercises the section tool end to end, in two ways: it calls the static mesh-and-analyse entry
 * directly, and it clicks through the application's menus with the helper Tool answering each
 * dialog. Most tests build a Tool, chain the answers their prompts will need, run the clicks
 * inside Tool.Run, and then check what the host received, which messages were shown, what the
 * property grid selects or which files were written. Properties sent to the host are in metres
 * while the property grid shows millimetres, so one 100 x 200 rectangle appears both as 0.02 and
 * as 20000. One test changes saved settings and the UI culture, and restores them in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdvanceShape.Properties;
using Message = AdvanceShape.Properties.Message;
using AdvanceShape.Shapes;
using LanteNor.Cad.Shapes;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.EngineeringObjects.Sections.Steel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using Xunit;

namespace AdvanceShape.Tests
{
    /// <summary>The section tool's jobs, run as the host opens it and as its user works in it.</summary>
    public class AdvanceShapeTests
    {
        /// <summary>
        /// Console commands that draw a rectangle with opposite corners at the origin and at (100,
        /// 200), so it is 100 wide and 200 high.
        /// </summary>
        private static readonly string[] Rectangle = { "rect", "0,0", "100,200" };

        /// <summary>
        /// Opens a new document from the main menu, takes whatever document then becomes active,
        /// and feeds it each command in order; with no commands it returns an empty drawing.
        /// </summary>
        private static DocumentWindow NewDrawnDocument(ApplicationForm app, params string[] commands)
        {
            Tool.Click(app.MainMenuStrip, "tsmNew");
            DocumentWindow doc = app.ActiveDocument;
            foreach (string command in commands)
                doc.CommandInterface.ProcessString(command);
            return doc;
        }

        /// <summary>
        /// Reads the arguments as x, y pairs, so (0, 0, 100, 0) gives two points; an odd count
        /// throws when xy[i + 1] runs past the end, and no arguments give an empty polygon.
        /// </summary>
        private static Polygon2D Polygon(params double[] xy)
        {
            var points = new List<Point2D>();
            for (int i = 0; i < xy.Length; i += 2)
                points.Add(new Point2D(xy[i], xy[i + 1]));
            return new Polygon2D(points);
        }

        [Fact]
        public void CalculMailleHandsTheHostTheRectangleAndIShapePropertiesThat021Computes()
        {
            var tool = new Tool();
            // The second polygon is empty, so only the 100 x 200 outline is analysed.
            ADShapeFcd.CalculMaille(tool, Polygon(0, 0, 100, 0, 100, 200, 0, 200), Polygon(), 200);
            var rect = Assert.IsType<SectionCustomADA>(Assert.Single(tool.Received));
            // Base units (m): 100 x 200 mm.
            Assert.Equal(0.02, rect.Area, 9);
            // 100 * 200^3 / 12 = 66,666,666.7 mm^4, scaled by 1e-12 to 6.667e-5 m^4; InertiaY
            // swaps the sides to get 16,666,666.7 mm^4.
            Assert.Equal(100 * Math.Pow(200, 3) / 12 * 1e-12, rect.InertiaX, 9);
            Assert.Equal(200 * Math.Pow(100, 3) / 12 * 1e-12, rect.InertiaY, 9);
            // The integer expression gives 4,000,000 / 6 = 666,666 mm^3, then 6.667e-4 m^3; seven
            // decimal places absorb the truncated fraction.
            Assert.Equal(100 * 200 * 200 / 6 * 1e-9, rect.Sx, 7);
            // Saint-Venant torsion of a 1:2 rectangle: 0.229 b^3 h.
            Assert.InRange(rect.PolarInertia / (0.229 * Math.Pow(100, 3) * 200 * 1e-12), 0.97, 1.05);

            var i = new SectionI(300, 150, 8, 12);
            Polygon2D outline = i.Shape.Polygons.First(p => !p.IsHole);
            ADShapeFcd.CalculMaille(tool, outline, Polygon(), 50);
            // The host list keeps every section sent, so this second call's result is at index 1.
            Section shape = tool.Received[1];
            Assert.Equal(i.Area * 1e-6, shape.Area, 9);
            Assert.Equal(i.InertiaX * 1e-12, shape.InertiaX, 9);
            Assert.Equal(i.InertiaY * 1e-12, shape.InertiaY, 9);
        }

        [Fact]
        public void CalculMailleOnAnOutlineWhoseAnalysisFailsSendsTheHostNothingAndSaysWhy()
        {
            var tool = new Tool();
            // Three points on one line: no area to mesh, so the analysis fails.
            tool.Run(app => ADShapeFcd.CalculMaille(tool, Polygon(0, 0, 100, 0, 200, 0), Polygon(), 50));
            Assert.Empty(tool.Received);
            Assert.NotEmpty(Assert.Single(tool.Messages));
        }

        [Fact]
        public void TheModelessWindowStaysOpenUntilItIsClosed()
        {
            ADShapeFcd.Show(new Tool(), ADShapeFcd.VIEW_OPTION.MODELESS, null);
            ApplicationForm app = ADShapeFcd.App;
            Assert.True(app != null && app.Visible);
            app.Close();
            // Closing the window must also clear the static App reference, so a later Show starts
            // afresh.
            Assert.Null(ADShapeFcd.App);
        }

        [Fact]
        public void ARectangleTypedInTheConsoleIsMeshedAndCalculatedWithItsCentresAndAxesDrawn()
        {
            // The typed "200" answers the prompt raised by the mesh click below.
            var tool = new Tool().Answer(Tool.Type("200"));
            tool.Run(app =>
            {
                DocumentWindow doc = NewDrawnDocument(app, Rectangle);
                Tool.Click(doc.MainMenuStrip, "tsmMesh");
                Assert.NotEmpty(doc.Drawing.OfType<ShapeList>().Single());
                Tool.Click(doc.MainMenuStrip, "tsmCalculateProperties");

                var view = Assert.IsType<SectionCalculatorView>(ApplicationForm.PropertyGrid.SelectedObject);
                Assert.Equal(20000, view.Area, 6);
                Assert.Equal(100 * Math.Pow(200, 3) / 12, view.Ixc, 3);
                // Calculating properties must add exactly one centroid mark, one shear-centre mark
                // and two axes to the drawing.
                Assert.Single(doc.Drawing.OfType<CentroidSh>());
                Assert.Single(doc.Drawing.OfType<ShearCenterSh>());
                Assert.Equal(2, doc.Drawing.OfType<AxisSh>().Count());
            });
        }

        [Fact]
        public void TheCentroidMarkAndAxesOfAnLSectionAreAtTheCentroidNotTheMiddleOfItsBounds()
        {
            var tool = new Tool().Answer(Tool.Type("200"));
            tool.Run(app =>
            {
                // Polyline commands tracing an L: a 200 x 50 foot with a 50 x 100 upright at its
                // left end, then closed.
                DocumentWindow doc = NewDrawnDocument(app, "pl", "0,0", "200,0", "200,50", "50,50", "50,150", "0,150", "close");
                Tool.Click(doc.MainMenuStrip, "tsmMeshAndCalculate");
                // Legs 200 x 50 and 50 x 100: centroid (75, 50); the bounds' middle is (100, 75).
                Point3D centroid = doc.Drawing.OfType<CentroidSh>().Single().Position;
                // Weighted by area: x = (10000 * 100 + 5000 * 25) / 15000 = 75 and y = (10000 * 25
                // + 5000 * 100) / 15000 = 50.
                Assert.Equal(75, centroid.X, 6);
                Assert.Equal(50, centroid.Y, 6);
                // Every line inside each axis must pass through (75, 50), so neither axis may be
                // drawn through the middle of the bounds.
                Assert.All(doc.Drawing.OfType<AxisSh>().SelectMany(axis => axis.OfType<LineSh>()),
                    line => Assert.Equal(0, line.GetDistance(new Point3D(75, 50)), 3));
            });
        }

        [Fact]
        public void AnEmptyDocumentOrASelfCrossingOutlineGetsTheToolsMessage()
        {
            // The four corners, taken in this order, make two edges cross at (50, 50).
            string bowTie = Tool.Dxf(("0", new double[] { 0, 0, 100, 100, 100, 0, 0, 100 }));
            var tool = new Tool().Answer(Tool.ChooseFile(bowTie));
            tool.Run(app =>
            {
                DocumentWindow empty = NewDrawnDocument(app);
                Tool.Click(empty.MainMenuStrip, "tsmMeshAndCalculate");
                Tool.Click(app.MainMenuStrip, "tsmDxfImport");
                Assert.Empty(app.ActiveDocument.Drawing);
            });
            // The messages must arrive in click order: the empty document's mesh error first, then
            // the crossing-lines error from the import.
            Assert.Equal(new[] { Message.Err_No_PolygonMesh, Message.Err_Crossing_Lines }, tool.Messages);
        }

        [Fact]
        public void AnEmptyDocumentComparesNothingAndItsPlasticModulusTestDoesNothing()
        {
            int rows = -1;
            // The answer records the comparison list's row count and closes the form; rows stays
            // -1 if the form never opens.
            var tool = new Tool().Answer(form => { rows = Tool.Find<ListView>(form, "listView").Items.Count; form.Close(); });
            tool.Run(app =>
            {
                DocumentWindow empty = NewDrawnDocument(app);
                Tool.Click(empty.MainMenuStrip, "tsmCompare");
                Tool.Click(empty.MainMenuStrip, "tEstToolStripMenuItem");
            });
            Assert.Equal(0, rows);
            // The tEstToolStripMenuItem click on an empty document must raise no message.
            Assert.Empty(tool.Messages);
        }

        [Fact]
        public void ADxfOutlineWithAnOpeningLayerPolylineIsASectionWithAHole()
        {
            // The OPENING layer's 100 x 200 rectangle is centred on the 200 x 300 box at (100,
            // 150).
            string box = Tool.Dxf(("0", new double[] { 0, 0, 200, 0, 200, 300, 0, 300 }),
                ("OPENING", new double[] { 50, 50, 150, 50, 150, 250, 50, 250 }));
            var tool = new Tool().Answer(Tool.ChooseFile(box)).Answer(Tool.Type("400"));
            tool.Run(app =>
            {
                Tool.Click(app.MainMenuStrip, "tsmDxfImport");
                DocumentWindow doc = app.ActiveDocument;
                // The imported document is named after the file and ends with an asterisk; the
                // saved W section in a later test shows its name without one.
                Assert.Equal(Path.GetFileNameWithoutExtension(box) + "*", doc.TabText);
                Tool.Click(doc.MainMenuStrip, "tsmMeshAndCalculate");
                var view = Assert.IsType<SectionCalculatorView>(ApplicationForm.PropertyGrid.SelectedObject);
                // 60000 - 20000 = 40000 mm^2.
                Assert.Equal(200 * 300 - 100 * 200, view.Area, 6);
                // The hole shares the box's centroid, so the centroidal inertias subtract with no
                // parallel-axis term: (5.4e9 - 0.8e9) / 12 = 383,333,333 mm^4.
                Assert.Equal((200 * Math.Pow(300, 3) - 100 * Math.Pow(200, 3)) / 12, view.Ixc, 2);
            });
            Assert.Empty(tool.Messages);
        }

        [Fact]
        public void DatabaseSectionsAreComparedWithTheirAnalysisAndSpecialTabulatesThem()
        {
            // Two plates, 10 x 5 and 20 x 5, whose tabulated areas are 50 and 100 mm^2.
            Tool.SectionDatabase(@"
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (1, 'PL10x5', 19);
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (2, 'PL20x5', 19);
INSERT INTO SECTION_PL (nID, d, b, AIRE) VALUES (1, 10, 5, 50);
INSERT INTO SECTION_PL (nID, d, b, AIRE) VALUES (2, 20, 5, 100);");
            string table = Path.Combine(Path.GetTempPath(), "special-" + Guid.NewGuid().ToString("N") + ".txt");
            string[][] rows = null;
            // The answers are chained in the order the clicks below need them: the sections to
            // load, the mesh size, the comparison form, then the sections and output file for the
            // special table.
            var tool = new Tool().Answer(Tool.LoadSections("SECTION_PL", "PL10x5", "PL20x5")).Answer(Tool.Type("5"))
                .Answer(form =>
                {
                    rows = Tool.Find<ListView>(form, "listView").Items.Cast<ListViewItem>()
                        .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray()).ToArray();
                    form.Close();
                })
                .Answer(Tool.LoadSections("SECTION_PL", "PL10x5", "PL20x5")).Answer(Tool.ChooseFile(table));
            tool.Run(app =>
            {
                Tool.Click(app.MainMenuStrip, "tsmAdaSection");
                var dock = Tool.Find<WeifenLuo.WinFormsUI.Docking.DockPanel>(app, "dockPanel");
                Assert.Equal(new[] { "PL10x5*", "PL20x5*" }, dock.Documents.Select(d => d.DockHandler.TabText).OrderBy(t => t));
                Tool.Click(app.ActiveDocument.MainMenuStrip, "tsmMeshAndCalculateAll");
                Tool.Click(app.ActiveDocument.MainMenuStrip, "tsmCompareAll");
                Tool.Click(app.MainMenuStrip, "tsmSpecial");
            });
            // Each comparison row holds the name, the property, the tabulated value and the
            // calculated value; both values for PL20x5 must be 100.
            string[] area = rows.First(r => r[0] == "PL20x5" && r[1] == "A");
            Assert.Equal(100d, double.Parse(area[2]), 6);
            Assert.Equal(100d, double.Parse(area[3]), 3);
            // One Ix row per loaded section.
            Assert.Equal(2, rows.Count(r => r[1] == "Ix"));

            string[] lines = File.ReadAllText(table).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // A header line plus one line per section.
            Assert.Equal(3, lines.Length);
            Assert.Contains("Name; ", lines[0]);
            Assert.Single(lines, l => l.Contains("; PL10x5; "));
            Assert.Single(lines, l => l.Contains("; PL20x5; "));
        }

        [Fact]
        public void AWSectionFromTheDatabaseIsSavedAndOpenedAgain()
        {
            Tool.SectionDatabase(@"
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (1, 'W310x39', 1);
INSERT INTO SECTION_W (nID, d, b, t, w, k, k1, AIRE, Ix, Iy, J, Cw) VALUES (1, 310, 165, 9.7, 5.8, 22, 16, 4930, 85100000, 7270000, 158000, 163000000000);");
            string file = Path.Combine(Path.GetTempPath(), "W310x39-" + Guid.NewGuid().ToString("N") + ".mdb");
            // The first file choice answers the save, the second the open, and "100" the mesh
            // prompt.
            var tool = new Tool().Answer(Tool.LoadSections("SECTION_W", "W310x39")).Answer(Tool.ChooseFile(file))
                .Answer(Tool.ChooseFile(file)).Answer(Tool.Type("100"));
            tool.Run(app =>
            {
                Tool.Click(app.MainMenuStrip, "tsmAdaSection");
                Tool.Click(app.ActiveDocument.TabPageContextMenuStrip, "tsmTabSave");
                Assert.Equal("W310x39", app.ActiveDocument.TabText);
                Tool.Click(app.MainMenuStrip, "tsmOpen");
                DocumentWindow opened = app.ActiveDocument;
                Assert.Equal("W310x39", opened.TabText);
                Tool.Click(opened.MainMenuStrip, "tsmMeshAndCalculate");
                var view = Assert.IsType<SectionCalculatorView>(ApplicationForm.PropertyGrid.SelectedObject);
                // The calculated area is compared with the area of a W shape built from the same
                // dimensions, not with the tabulated 4930.
                Assert.Equal(new SectionW(310, 165, 5.8f, 9.7f, 16, 22).Shape.Area, view.Area, 3);
            });
            Assert.Empty(tool.Messages);
        }

        [Fact]
        public void ExportToTheHostSendsTheNamedCustomSectionThroughTheHostsStream()
        {
            // The second answer renames the section in the export form's property grid and accepts
            // it, and that name must reach the host.
            var tool = new Tool().Answer(Tool.Type("200")).Answer(form =>
            {
                var section = (Section)Tool.Find<PropertyGrid>(form, "propertyGrid").SelectedObject;
                section.Name = "R100x200";
                form.AcceptButton.PerformClick();
            });
            tool.Run(app =>
            {
                DocumentWindow doc = NewDrawnDocument(app, Rectangle);
                Tool.Click(doc.MainMenuStrip, "tsmMeshAndCalculate");
                Tool.Click(doc.MainMenuStrip, "aDAToolStripMenuItem");
            });
            var section = Assert.IsType<SectionCustomADA>(Assert.Single(tool.Received));
            Assert.Equal("R100x200", section.Name);
            // The same rectangle as the console test, received in m^2: 20000 mm^2 = 0.02.
            Assert.Equal(0.02, section.Area, 9);
        }

        [Fact]
        public void CustomizeChoosesTheSectionDatabaseAndLanguageSwitchesTheTexts()
        {
            string database = Tool.SectionDatabase("");
            // Starting from a different database makes the assertion below show that the Customize
            // dialog replaced it.
            LanteNor.ShapeConverter.Properties.Settings.Default.VDBaseConnectionString = "Driver=SQLite3;Database=elsewhere.db";
            var tool = new Tool()
                .Answer(form => { Tool.Find<TextBox>(form, "txtVDBase").Text = database; form.AcceptButton.PerformClick(); })
                .Answer(form => { Tool.Find<ComboBox>(form, "cboLanguage").SelectedIndex = 1; form.AcceptButton.PerformClick(); });
            try
            {
                tool.Run(app =>
                {
                    Tool.Click(app.MainMenuStrip, "tsmCustomize");
                    Tool.Click(app.MainMenuStrip, "languageToolStripMenuItem");
                });
                var connection = new OdbcConnectionStringBuilder(LanteNor.ShapeConverter.Properties.Settings.Default.VDBaseConnectionString);
                Assert.Equal(database, connection["Database"]);
                Assert.Equal("Enter the largest area of an element ( > 0.0 ): ", Message.InputboxMaxArea);
            }
            finally
            {
                // Resets the thread's and the default UI culture so later tests are not left with
                // the switched language.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                CultureInfo.DefaultThreadCurrentUICulture = null;
                Settings.Default.VDBaseLocationString = "";
                Settings.Default.Save();
            }
        }
    }
}
