/*
 * Exercises the section picker dialog through ShapeConverter.GetAdaSectionInPolygon2D, which
 * blocks while the dialog runs. A Windows Forms timer that ticks on that dialog's message loop
 * plays the user's clicks and lets the call return. Each test first calls SectionDatabase.Create,
 * so the dialog reads freshly seeded tables. The tests then check the tables offered, the sections
 * built from selected rows, their outlines, Cancel, a custom section written through
 * VDBaseOutputStream, and the error raised when the database cannot be opened.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.EngineeringObjects.Sections.Steel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.ShapeConverter.Tests
{
    /// <summary>
    /// Drives DatabaseSectionForm through the facade the tools call, as a user would, from a timer
    /// on the dialog's own message loop.
    /// </summary>
    public class ShapeConverterTests
    {
        /// <summary>
        /// Searches child controls at any depth and takes the first match; no match throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static Collection<Section> ShowAndDrive(Action<Form> user)
        {
            Exception failure = null;
            // A Windows Forms timer raises Tick on the UI thread, so it keeps firing inside the
            // modal loop that the call below starts.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks before the dialog appears do nothing. The timer stops on the first tick
                // that finds the dialog, so the user action runs once.
                if (Application.OpenForms.Count == 0) return;
                timer.Stop();
                // Takes the first open form, which assumes the dialog is the only one.
                Form form = Application.OpenForms[0];
                // A failed assertion closes the dialog so the blocking call returns, and is then
                // rethrown below as the inner exception.
                try { user(form); }
                catch (Exception ex) { failure = ex; form.Close(); }
            };
            timer.Start();
            Collection<Section> sections = ShapeConverter.GetAdaSectionInPolygon2D();
            if (failure != null) throw new Exception("The dialog failed", failure);
            return sections;
        }

        /// <summary>Picks a table, selects rows by csNumero and presses Load.</summary>
        private static Collection<Section> Load(string table, params string[] names)
        {
            return ShowAndDrive(form =>
            {
                Find<ComboBox>(form, "comboBox1").SelectedItem = table;
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                    row.Selected = names.Contains(row.Cells["csNumero"].Value as string);
                Find<Button>(form, "cmdLoad").PerformClick();
            });
        }

        [Fact]
        public void TablesListTheirRowsAndLoadTurnsSelectedRowsIntoSections()
        {
            SectionDatabase.Create();
            string[] tables = null;
            int wRows = 0;
            ShowAndDrive(form =>
            {
                tables = Find<ComboBox>(form, "comboBox1").Items.Cast<string>().ToArray();
                // The grid's placeholder new row is not counted.
                wRows = Find<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                Find<Button>(form, "cmdCancel").PerformClick();
            });
            Assert.Contains("SECTION_HSS", tables);
            Assert.Equal("SECTION_W", tables[0]);
            // The seed holds exactly two SECTION_W rows.
            Assert.Equal(2, wRows);

            SectionW w = Assert.IsType<SectionW>(Assert.Single(Load("SECTION_W", "W310x39")));
            Assert.Equal("W310x39", w.Name);
            // Depth and FlangeThickness are compared as float, Area and InertiaX as double,
            // matching how the properties are typed.
            Assert.Equal(310f, w.Depth);
            Assert.Equal(9.7f, w.FlangeThickness);
            Assert.Equal(4930d, w.Area);
            Assert.Equal(84900000d, w.InertiaX);

            SectionHssRectangle hss = Assert.IsType<SectionHssRectangle>(Assert.Single(Load("SECTION_HSS", "HSS152x152x9.5")));
            Assert.Equal(152f, hss.Width);
            Assert.Equal(26500000d, hss.PolarInertia);

            // The L rows hold no area: the section works it out from its outline.
            SectionLSteel l = Assert.IsType<SectionLSteel>(Assert.Single(Load("SECTION_L", "L102x102x9.5")));
            Assert.Equal(700000d, l.InertiaY);
            Assert.Equal(new Point2D(4.75, 4.75), l.ShearCenter);
            // Thickness times the two legs less one thickness: 9.5 × (102 + 102 − 9.5) = 1847.75,
            // allowed 3% either way.
            Assert.InRange(l.Area, 0.97 * 9.5 * (102 + 102 - 9.5), 1.03 * 9.5 * (102 + 102 - 9.5));
        }

        [Fact]
        public void TheChosenSectionComesWithItsOutlinePolygon()
        {
            SectionDatabase.Create();
            Section hss = Assert.Single(Load("SECTION_HSS", "HSS152x152x9.5"));

            // As AdvanceShape meshes it: the first polygon that is not a hole, less the holes.
            SurfacePolygon outline = hss.Shape.Polygons.Cast<SurfacePolygon>().First(p => !p.IsHole);
            double area = Math.Abs(outline.CalculateArea()) - hss.Shape.Holes.Sum(h => Math.Abs(h.CalculateArea()));
            // The outline less its holes must come within 2% of the table's AIRE of 5090.
            Assert.Equal(hss.Area, area, 0.02 * hss.Area);
        }

        [Fact]
        public void CancelGivesNoSection()
        {
            SectionDatabase.Create();
            // Cancel makes the facade return null, not an empty collection.
            Assert.Null(ShowAndDrive(form => Find<Button>(form, "cmdCancel").PerformClick()));
        }

        [Fact]
        public void AWrittenCustomSectionIsListedByTheForm()
        {
            SectionDatabase.Create();
            var custom = new SectionCustomADA("PERSO-1");
            // The custom section is written through the same global connection setting, so the
            // dialog opened next reads it from that database.
            custom.B1 = 50; custom.B2 = 50; custom.Dsup = 100; custom.Dinf = 100;
            custom.SetMechanicalProperties(2000, 8000000, 900000, 600, new Point2D(50, 100));
            custom.SetWarpingProperties(40000, new Point2D(0, 0), 0, 2, 2);
            new VDBaseOutputStream().Write(custom);

            string[] person = null, person2 = null;
            ShowAndDrive(form =>
            {
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                Find<ComboBox>(form, "comboBox1").SelectedItem = "SECTION_PERSON";
                // Each row reads as csNumero/AIRE, then, after button1, as csNumero/T_SECTION.
                person = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["csNumero"].Value + "/" + r.Cells["AIRE"].Value).ToArray();
                Find<Button>(form, "button1").PerformClick();
                person2 = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["csNumero"].Value + "/" + r.Cells["T_SECTION"].Value).ToArray();
                Find<Button>(form, "cmdCancel").PerformClick();
            });
            // AIRE 2000 is the first value given to SetMechanicalProperties.
            Assert.Equal(new[] { "PERSO-1/2000" }, person);
            Assert.Equal(new[] { "PERSO-1/20" }, person2);
        }

        [Fact]
        public void ADatabaseThatCannotBeOpenedGivesTheExportProblem()
        {
            // Points the global setting at a file in a folder that does not exist, so opening the
            // database fails.
            Properties.Settings.Default.VDBaseConnectionString = "Driver=SQLite3;Database=/nonexistent-folder/VDBase.db";
            var custom = new SectionCustomADA("PERSO-2");
            custom.SetMechanicalProperties(2000, 8000000, 900000, 600, new Point2D(50, 100));
            OutputStreamException ex = Assert.Throws<OutputStreamException>(() => new VDBaseOutputStream().Write(custom));
            Assert.NotEmpty(ex.Message);
            // This only checks that the export-problem resource text exists; the exception's own
            // message is checked above.
            Assert.False(string.IsNullOrEmpty(Properties.Messages.ProblemeExportation));
        }
    }
}
