/*
 * End-to-end tests of the comparator. Each test writes SQLite project files through ODBC into its
 * own temporary folder, calls ComparateurFcd.Show on that folder, and plays a user against the
 * SelecteurVd1 form from timers on that form's message loop. The form's private controls are
 * reached by reflection through Field. Other windows, such as message boxes and the file
 * selection, are caught by a second timer, and their text is collected for the assertions. The
 * constructor points the comparator's settings at the same SQLite connection template the tests
 * use, and Dispose deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using LanteNor.ADACAD;
using LanteNor.ADAComparateur;
using LanteNor.ADAComparateur.GUI.ComparateurVD1;
using LanteNor.ADAComparateur.Properties;
using Xunit;

namespace LanteNor.ADAComparateur.Tests
{
    /// <summary>
    /// Opens the comparator as the host does (ComparateurFcd.Show) on projects made here: SQLite
    /// .vd1 and _R.vr1 files with the tables and columns the comparator reads, one project packed
    /// in a .vdz. The form is driven from a timer on its own message loop, as a user would.
    /// </summary>
    public class ComparateurTests : IDisposable
    {
        /// <summary>
        /// The {0} is filled with a file path by string.Format in Open; the constructor gives the
        /// comparator this same template.
        /// </summary>
        private const string Sqlite = "Driver=SQLite3;Database={0}";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "comparateur-" + Guid.NewGuid().ToString("N"));

        public ComparateurTests()
        {
            // Settings.Default is shared, so every test sets it again before the comparator opens
            // any file.
            Settings.Default.DatabaseConnection = Sqlite;
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Drive offers a single envelope with ID 1, which matches the ID_COMENV and nIDCombin
        /// value 1 written into every results row.
        /// </summary>
        private class Enveloppe : IEnveloppe
        {
            public string Nom { get; set; }
            public int ID { get; set; }
        }

        private static void Insert(OdbcConnection connection, string table, params object[] values)
        {
            // One positional "?" is emitted per value, e.g. three values give "INSERT INTO NOEUD
            // VALUES (?,?,?)"; values must therefore come in the table's column order.
            string sql = "INSERT INTO " + table + " VALUES (" + string.Join(",", values.Select(v => "?")) + ")";
            using (var command = new OdbcCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    // ODBC binds parameters by position, so the names p0, p1, … only need to be
                    // distinct.
                    command.Parameters.AddWithValue("p" + command.Parameters.Count, value);
                }
                command.ExecuteNonQuery();
            }
        }

        private static OdbcConnection Open(string file, params string[] createTables)
        {
            // The caller owns the returned open connection and must dispose it.
            var connection = new OdbcConnection(string.Format(Sqlite, file));
            connection.Open();
            foreach (string create in createTables)
            {
                // Any statements can be passed here, not only CREATE TABLE; one test passes a
                // DELETE to trim existing results.
                using (var command = new OdbcCommand(create, connection)) command.ExecuteNonQuery();
            }
            return connection;
        }

        /// <summary>
        /// Members M1, M2 (and C1, nComportement 2, which is not compared) and supports N1, N3;
        /// envelope 1 results at z = 0 and 5 scaled by k; no _R.vr1 when results is false.
        /// </summary>
        private static void MakeProject(string dir, string name, double k, bool results = true)
        {
            using (var vd1 = Open(Path.Combine(dir, name + ".vd1"),
                "CREATE TABLE MEMBRURE (nID INTEGER, csNumero TEXT, nIDNi INTEGER, nIDNj INTEGER, nComportement INTEGER, nAxeMobile INTEGER)",
                "CREATE TABLE NOEUD (nID INTEGER, csNumero TEXT, fX REAL, fY REAL, nTypeObjet INTEGER)",
                "CREATE TABLE SUPPORT (nID INTEGER, nMz INTEGER, nRy INTEGER)"))
            {
                Insert(vd1, "MEMBRURE", 1, "M1", 1, 2, 0, 0);
                Insert(vd1, "MEMBRURE", 2, "M2", 2, 3, 0, 0);
                Insert(vd1, "MEMBRURE", 3, "C1", 1, 3, 2, 0);
                Insert(vd1, "NOEUD", 1, "N1", 0.0, 0.0, 1);
                Insert(vd1, "NOEUD", 3, "N3", 10.0, 0.0, 1);
                Insert(vd1, "SUPPORT", 1, 0, 0);
                Insert(vd1, "SUPPORT", 3, 0, 0);
            }
            // Returning here leaves the .vd1 without its _R.vr1, which is the case the
            // missing-results test relies on.
            if (!results) return;
            using (var vr1 = Open(Path.Combine(dir, name + "_R.vr1"),
                "CREATE TABLE ENV_RES_MEMB (ID_MEM INTEGER, ID_COMENV INTEGER, Type INTEGER, z REAL, Mx REAL, My REAL, Vy REAL, Vx REAL, Nz REAL, Tz REAL)",
                "CREATE TABLE RES_DESIGN_ACIER (nID INTEGER, fCapDesign REAL, fCapDesignShear REAL, fFSC REAL, fFCSShear REAL)",
                "CREATE TABLE ENV_RES_NO (nID INTEGER, nIDCombin INTEGER, fu REAL, fv REAL)",
                "CREATE TABLE ENV_RES_SUPPORT (ID_NO INTEGER, ID_COMENV INTEGER, Type INTEGER, Rx REAL, Ry REAL, Rz REAL, Mx REAL, My REAL, Mz REAL)"))
            {
                foreach (int m in new[] { 1, 2 })
                {
                    foreach (double z in new[] { 0.0, 5.0 })
                    {
                        // Worked example: member 1 at z = 0 has Mx = 10k in the type-13 row and
                        // −10k in the type-14 row, which is 10/−10 for pontA (k = 1) and 15/−15
                        // for pontB (k = 1.5).
                        Insert(vr1, "ENV_RES_MEMB", m, 1, 13, z, k * (10 * m + z), k * m, 2 * k, 3 * k, -5 * k, 0.5 * k);
                        Insert(vr1, "ENV_RES_MEMB", m, 1, 14, z, -k * (10 * m + z), -k * m, -2 * k, -3 * k, 4 * k, -0.5 * k);
                    }
                    // Each FSC value is the reciprocal of its capacity. For M1, pontA gives
                    // capacity 0.4 with FSC 2.5, and pontB gives 0.6 with FSC about 1.67.
                    Insert(vr1, "RES_DESIGN_ACIER", m, 0.4 * k * m, 0.2 * k * m, 1 / (0.4 * k * m), 1 / (0.2 * k * m));
                }
                foreach (int n in new[] { 1, 3 })
                {
                    Insert(vr1, "ENV_RES_NO", n, 1, 0.001 * k, -0.002 * k);
                    // For N3 (n = 3), Rx is 3k in the type-13 row (3 for pontA, 4.5 for pontB),
                    // and Ry is 10k in the type-14 row (10 and 15).
                    Insert(vr1, "ENV_RES_SUPPORT", n, 1, 13, k * n, 20 * k, 3 * k, 0.0, 0.0, k);
                    Insert(vr1, "ENV_RES_SUPPORT", n, 1, 14, -k * n, 10 * k, -3 * k, 0.0, 0.0, -k);
                }
            }
        }

        /// <summary>pontA.vd1 and pontA_R.vr1 (k = 1), and pontB.vdz holding pontB's two files (k = 1.5).</summary>
        private List<string> TwoProjects()
        {
            MakeProject(folder, "pontA", 1.0);
            string packing = Path.Combine(folder, "packing");
            Directory.CreateDirectory(packing);
            MakeProject(packing, "pontB", 1.5);
            using (var zip = new Ionic.Zip.ZipFile())
            {
                // The empty directory name puts the file at the root of the archive.
                zip.AddFile(Path.Combine(packing, "pontB.vd1"), "");
                zip.AddFile(Path.Combine(packing, "pontB_R.vr1"), "");
                zip.Save(Path.Combine(folder, "pontB.vdz"));
            }
            // Deleting the packing folder leaves pontB only inside the .vdz. A pontB.vd1 that
            // appears in folder could therefore only come from unpacking.
            Directory.Delete(packing, true);
            return new List<string> { Path.Combine(folder, "pontA.vd1"), Path.Combine(folder, "pontB.vdz") };
        }

        private static T Field<T>(object owner, string name)
        {
            // GetField returns null when no private instance field has this name, which then fails
            // with NullReferenceException. A field of another type fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The text of a message box (a form under Mono).</summary>
        private static string MessageOf(Form box)
        {
            // Every private string field of the box is joined with "|", not just its text, so
            // tests check messages with Contains rather than equality.
            return string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
        }

        private static string Text(string key)
        {
            // Expected texts are read from the comparator's own resources, so the assertions
            // follow whatever those strings contain.
            return new ResourceManager("LanteNor.ADAComparateur.Properties.Resources", typeof(ComparateurFcd).Assembly).GetString(key);
        }

        /// <summary>
        /// Shows the comparator on the folder, runs user on it, then closes it. Any other window
        /// (a message box, the file selection) goes to dialog, which by default notes the message
        /// and closes it. Returns the messages shown.
        /// </summary>
        private List<string> Drive(Action<SelecteurVd1> user, Action<Form> dialog = null)
        {
            var messages = new List<string>();
            // The default answer records the window's text and closes it, so each window yields
            // one message unless it survives a close.
            dialog = dialog ?? (box => { messages.Add(MessageOf(box)); box.Close(); });
            // This timer starts only once the comparator form is found, and it hands every other
            // open form to dialog every 50 ms.
            var others = new Timer { Interval = 50 };
            others.Tick += (s, e) =>
            {
                // The list is copied first because dialog closes forms, which changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => !(f is SelecteurVd1)).ToList())
                {
                    dialog(other);
                }
            };
            // This timer polls until SelecteurVd1 is open and then runs the script once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                SelecteurVd1 form = Application.OpenForms.OfType<SelecteurVd1>().FirstOrDefault();
                if (form == null) return;
                // The timer is stopped before user runs so the script cannot start twice. others
                // is started before it because a click inside user can open a modal window, and
                // that window's nested message loop still lets others answer it.
                timer.Stop();
                others.Start();
                user(form);
                form.Close();
            };
            timer.Start();
            var fcd = new ComparateurFcd();
            fcd.EnveloppesDisponibles = new List<IEnveloppe> { new Enveloppe { ID = 1, Nom = "ENV1" } };
            // The trailing backslash is passed as part of the folder path given to Show.
            fcd.Show(folder + "\\");
            // Show returns once the form is closed; stopping others here keeps it from touching
            // windows of a later test.
            others.Stop();
            return messages;
        }

        [Fact]
        public void EnvelopesOfAProjectAndOfAPackedProjectAreComparedMemberByMemberAndSupportBySupport()
        {
            List<string> projects = TwoProjects();
            List<ComparaisonMembrure> membres = null;
            List<ComparaisonSupport> appuis = null;

            List<string> messages = Drive(form =>
            {
                form.m_vDocument = projects;
                Field<Button>(form, "btnCompare").PerformClick();
                membres = form.ListeMembrures.ToList();
                appuis = form.ListeSupports.ToList();
            });

            Assert.Empty(messages);
            Assert.Equal(new[] { "M1 0", "M1 5", "M2 0", "M2 5" }, membres.Select(m => m.Numero + " " + m.Position));
            ComparaisonMembrure m1 = membres[0];
            // M1 at z = 0 carries 10 in pontA and 15 in pontB, so the maximum is 15 and it comes
            // from pontB.
            Assert.Equal(15, m1.MomentAxeFortMax, 6);
            Assert.Equal("pontB", m1.MomentAxeFortEtapeMax);
            Assert.Equal(-15, m1.MomentAxeFortMin, 6);
            // The axial force changes sign: its smallest extremes come from the smaller project.
            Assert.Equal(-4, m1.AxialMax, 6);
            Assert.Equal("pontA", m1.AxialEtapeMax);
            Assert.Equal(5, m1.AxialMin, 6);
            Assert.Equal("pontA", m1.AxialEtapeMin);
            Assert.Equal(new[] { "N1", "N3" }, appuis.Select(a => a.Numero));
            // N3's Rx is 3 in pontA and 4.5 in pontB, so the maximum is pontB's; N3's Ry of 10 in
            // pontA is below pontB's 15, so pontA holds the minimum.
            Assert.Equal(4.5, appuis[1].ReactionXMax, 6);
            Assert.Equal("pontB", appuis[1].ReactionXMaxEtape);
            Assert.Equal(10, appuis[1].ReactionYMin, 6);
            Assert.Equal("pontA", appuis[1].ReactionYMinEtape);
            // What was unpacked from the .vdz is removed once read; the archive stays.
            Assert.False(File.Exists(Path.Combine(folder, "pontB.vd1")));
            Assert.True(File.Exists(Path.Combine(folder, "pontB.vdz")));
        }

        [Fact]
        public void SteelDesignIsComparedMemberByMember()
        {
            List<string> projects = TwoProjects();
            List<ComparaisonDesignAcier> design = null;

            Drive(form =>
            {
                form.m_vDocument = projects;
                // Index 1 of the comparison-type box selects the steel design comparison this test
                // checks.
                Field<ComboBox>(form, "cboTypeComparaison").SelectedIndex = 1;
                Field<Button>(form, "btnCompare").PerformClick();
                design = form.ListeDesignAciers.ToList();
            });

            Assert.Equal(new[] { "M1", "M2" }, design.Select(d => d.Numero));
            // M1's capacity is 0.4·k: 0.4 in pontA and 0.6 in pontB. Its FSC is largest in pontA
            // at 1/0.4 = 2.5.
            Assert.Equal(0.6, design[0].CapDesignMax, 6);
            Assert.Equal("pontB", design[0].CapDesignMaxEtape);
            Assert.Equal(0.4, design[0].CapDesignMin, 6);
            Assert.Equal("pontA", design[0].CapDesignMinEtape);
            Assert.Equal(2.5, design[0].FSCMax, 6);
            Assert.Equal("pontA", design[0].FSCMaxEtape);
        }

        [Fact]
        public void DoubleClickingAColumnHeaderSortsTheMembersOnIt()
        {
            List<string> projects = TwoProjects();
            List<string> ordre = null;

            Drive(form =>
            {
                form.m_vDocument = projects;
                Field<Button>(form, "btnCompare").PerformClick();
                var grid = Field<LanteNor.Controls.Chiffrier.CDChiffrier>(form, "_spreadSheetMembrure");
                var column = Field<DataGridViewColumn>(form, "Mem_momentAxeFortMin");
                System.Drawing.Rectangle header = grid.GetCellDisplayRectangle(column.Index, -1, false);
                // The grid's event raisers are protected, so they are invoked through reflection
                // on DataGridView.
                MethodInfo raise(string name) => typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
                // A mouse down at the same header point comes before the double click, as it would
                // from a real mouse.
                raise("OnMouseDown").Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0) });
                raise("OnColumnHeaderMouseDoubleClick").Invoke(grid, new object[] {
                    new DataGridViewCellMouseEventArgs(column.Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, header.X + 5, header.Y + 5, 0)) });
                ordre = form.ListeMembrures.Select(m => m.Numero + " " + m.Position).ToList();
            });

            // The sorted column's minima are −15 (M1 0), −22.5 (M1 5), −30 (M2 0) and −37.5 (M2
            // 5), both from pontB's k = 1.5, so ascending order reverses the rows.
            Assert.Equal(new[] { "M2 5", "M2 0", "M1 5", "M1 0" }, ordre);
        }

        [Fact]
        public void ComparingWithoutFilesOrWithoutResultsTellsTheUser()
        {
            MakeProject(folder, "sansResultats", 1.0, results: false);
            string sansResultats = Path.Combine(folder, "sansResultats.vd1");
            int lignes = -1;

            List<string> messages = Drive(form =>
            {
                // The first click happens with no documents chosen and should raise the
                // file-selection message.
                Field<Button>(form, "btnCompare").PerformClick();
                form.m_vDocument = new List<string> { sansResultats };
                Field<Button>(form, "btnCompare").PerformClick();
                lignes = form.ListeMembrures.Count;
            });

            // The second message names the project whose _R.vr1 is missing, and no member rows are
            // produced.
            Assert.Equal(2, messages.Count);
            Assert.Contains(Text("SELECTED_FILE_MESSAGE"), messages[0]);
            Assert.Contains(string.Format(Text("ERROR_MESSAGE_ANALYSE"), sansResultats), messages[1]);
            Assert.Equal(0, lignes);
        }

        [Fact]
        public void FilesTickedInTheFileSelectionBecomeTheProjectsToCompare()
        {
            TwoProjects();
            List<string> documents = null;
            string nombre = null;

            Drive(form =>
            {
                Field<Button>(form, "btFileSelection").PerformClick();
                documents = form.m_vDocument;
                nombre = Field<Label>(form, "lblNbreFile").Text;
            },
            selection =>
            {
                ListView files = Field<ListView>(selection, "lstFiles");
                // Only the second entry of the file list is ticked, and it is expected to be
                // pontB.vdz.
                files.Items[1].Checked = true;
                Field<Button>(selection, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { Path.Combine(folder, "pontB.vdz") }, documents);
            Assert.Equal(Text("LblNbreFichiers") + "1", nombre);
            // Confirming the selection also sets BFileSelected in the shared settings.
            Assert.True(Settings.Default.BFileSelected);
        }

        [Fact]
        public void AnArchiveThatCannotBeUnpackedLeavesTheProjectReadBeforeItOnDisk()
        {
            MakeProject(folder, "pontA", 1.0);
            // The .vdz is plain text, so unpacking it must fail after pontA has already been read.
            File.WriteAllText(Path.Combine(folder, "pontB.vdz"), "not an archive");

            List<string> messages = Drive(form =>
            {
                form.m_vDocument = new List<string> { Path.Combine(folder, "pontA.vd1"), Path.Combine(folder, "pontB.vdz") };
                Field<Button>(form, "btnCompare").PerformClick();
            });

            // The failure produces exactly one message, and pontA's two files are still on disk
            // afterwards.
            Assert.Single(messages);
            Assert.True(File.Exists(Path.Combine(folder, "pontA.vd1")));
            Assert.True(File.Exists(Path.Combine(folder, "pontA_R.vr1")));
        }

        [Fact]
        public void AProjectWithFewerCheckingPointsIsComparedOnThePointsItHas()
        {
            List<string> projects = TwoProjects();
            // The using block opens, runs the DELETE and closes at once, so pontA keeps results at
            // z = 0 only.
            using (var vr1 = Open(Path.Combine(folder, "pontA_R.vr1"), "DELETE FROM ENV_RES_MEMB WHERE z = 5")) { }
            List<ComparaisonMembrure> membres = null;

            List<string> messages = Drive(form =>
            {
                form.m_vDocument = projects;
                Field<Button>(form, "btnCompare").PerformClick();
                membres = form.ListeMembrures.ToList();
            });

            Assert.Empty(messages);
            Assert.Equal(new[] { "M1 0", "M1 5", "M2 0", "M2 5" }, membres.Select(m => m.Numero + " " + m.Position));
            // The M1 5 row survives with pontB's value alone: −(10 + 5)·1.5 = −22.5.
            Assert.Equal(-22.5, membres[1].MomentAxeFortMin, 6);
        }

        [Fact]
        public void CreateBatchWritesOneCallPerProject()
        {
            Type facade = typeof(ComparateurFcd).Assembly.GetType("LanteNor.ADAComparateur.Model.CommandLineFacade");
            // The facade type is not public, and its constructor may not be either, so it is
            // created with nonPublic set to true.
            object commandLine = Activator.CreateInstance(facade, true);
            string batch = Path.Combine(folder, "lot");

            // The batch path is passed without an extension, and the method is expected to write
            // it with ".bat" added.
            facade.GetMethod("CreateBatch").Invoke(commandLine, new object[] {
                batch, new[] { new ListViewItem("pontA"), new ListViewItem("pontB") }, "C:\\ADA", "design" });

            // The first line switches to the given folder; each list item then gets a call line
            // whose project path is the batch's folder plus the item text, followed by the option.
            Assert.Equal(new[] {
                "cd /d \"C:\\ADA\"",
                "call Visual.exe \"" + folder + "\\pontA\" /design",
                "call Visual.exe \"" + folder + "\\pontB\" /design" }, File.ReadAllLines(batch + ".bat"));
        }
    }
}
