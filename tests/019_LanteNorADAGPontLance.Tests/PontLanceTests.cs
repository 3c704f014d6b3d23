/*
 * Tests the launched-bridge tool through its application singleton,
 * PontLanceGeneratorApplication.Current, with a recording host facade, a section built in
 * unmanaged memory, and stage projects written as SQLite files over ODBC. The comparison test
 * writes two stages, opens the comparator on the folder the facade names, and checks the ten
 * result tables. Other tests round-trip a bridge through the serializer and the version upgrade,
 * bind an opened bridge to the tables and title, hand a generation step to the host, open the
 * envelope selector, and draw the host's members and nodes in the viewer. Dispose shuts the
 * singleton down, deletes the folder and frees the unmanaged blocks.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.ADAComparateur.GUI.ComparateurVD1;
using LanteNor.ADAComparateur.GUI.Contrainte;
using LanteNor.ADAComparateur.GUI.Moment_M;
using LanteNor.ADAComparateur.GUI.Réaction_R;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.ListView;
using LanteNor.JallaNix;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.JallaNix.Serialization;
using Version = LanteNor.JallaNix.Version;
using Xunit;

namespace LanteNor.ADAGPontLance.Tests
{
    /// <summary>
    /// The launched-bridge tool as the host opens it (GenPontLanceFcd), with the tables wired as the
    /// bootstrapper wires them; the stage projects are SQLite .vd1 and _R.vr1 files made here.
    /// </summary>
    public unsafe class PontLanceTests : IDisposable
    {
        /// <summary>
        /// ODBC connection string with {0} standing for the database file; both settings get this
        /// pattern, and each stage file is opened through it.
        /// </summary>
        private const string Sqlite = "Driver=SQLite3;Database={0}";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pontlance-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Unmanaged blocks from Facade, freed in Dispose with Marshal.FreeHGlobal.
        /// </summary>
        private readonly List<IntPtr> blocs = new List<IntPtr>();
        private readonly Host host = new Host();
        /// <summary>
        /// Wrapper of the section from the last Facade call; the viewer test gives it to its
        /// member.
        /// </summary>
        private ISection section;

        public PontLanceTests()
        {
            Directory.CreateDirectory(folder);
            // Both the tool's and the comparator's settings are set, so each of them opens the
            // stage files through the SQLite driver.
            Properties.DatabaseSettings.Default.DatabaseConnection = Sqlite;
            LanteNor.ADAComparateur.Properties.Settings.Default.DatabaseConnection = Sqlite;
        }

        public void Dispose()
        {
            // The application singleton is shared by every test, so it is shut down here before
            // the folder and memory go.
            PontLanceGeneratorApplication.Current.ShutDown();
            Directory.Delete(folder, true);
            blocs.ForEach(Marshal.FreeHGlobal);
        }

        /// <summary>The host's document: it records what the tool asks it to generate.</summary>
        private class Host : CXGenerateurFacade, IExportPontLanceFcd
        {
            public readonly List<string> Generated = new List<string>();
            public Host() { m_PNoeudFcd = new CNoeudXFacade(); }
            public void Add(CMembrureX membrure) { }
            public void Clear() { }
            public void Transfert() { }
            /// <summary>
            /// Records each call as "fPas pPas pDistance", for example "2.5 4 12"; the other export
            /// members do nothing.
            /// </summary>
            public void GenererFichiers(double fPas, int pPas, double pDistance) { Generated.Add(fPas + " " + pPas + " " + pDistance); }
        }

        private class Noeud : INode
        {
            public Point3D Position { get; set; }
        }

        private class Enveloppe : IEnveloppe
        {
            public string Nom { get; set; }
            public int ID { get; set; }
        }

        /// <summary>
        /// The facade as the host fills it: section 7 (a 0.2 x 0.4 rectangle, area 0.08, Ix 1.0667e-3,
        /// Iy 2.6667e-4), envelopes 1 ENV1 and 2 ENV2, and its file in the folder, Windows-style.
        /// </summary>
        private GenPontLanceFcd Facade()
        {
            // Marshal.AllocHGlobal does not zero memory, so the struct is set to default before
            // its fields are filled, and any field left unset stays zero.
            CXSection* section = (CXSection*)Marshal.AllocHGlobal(sizeof(CXSection));
            blocs.Add((IntPtr)section);
            *section = default(CXSection);
            section->m_ID = 7;
            section->m_fAire = 0.08f;
            // Each inertia is b h³ / 12: the 0.4 side is the height for Ix and the 0.2 side for
            // Iy.
            section->m_fIx = 0.2f * 0.4f * 0.4f * 0.4f / 12;
            section->m_fIy = 0.4f * 0.2f * 0.2f * 0.2f / 12;
            // Eight doubles hold the four corners as x, y pairs, counterclockwise from (−0.1,
            // −0.2); m_nNbPoints counts corners, not doubles.
            double* contour = (double*)Marshal.AllocHGlobal(8 * sizeof(double));
            blocs.Add((IntPtr)contour);
            double[] xy = { -0.1, -0.2, 0.1, -0.2, 0.1, 0.2, -0.1, 0.2 };
            for (int i = 0; i < 8; i++) contour[i] = xy[i];
            section->m_pContour = contour;
            section->m_nNbPoints = 4;
            // The facade works on the recording host, so GenererFichiers calls end up in
            // Host.Generated.
            var fcd = new GenPontLanceFcd(host);
            this.section = new SectionWrapper(section);
            fcd.SectionDisponibles = new List<ISection> { this.section };
            fcd.EnveloppesDisponibles = new List<IEnveloppe> { new Enveloppe { ID = 1, Nom = "ENV1" }, new Enveloppe { ID = 2, Nom = "ENV2" } };
            // Empty member and node lists; the viewer test adds its own.
            fcd.AddMembers(new List<IMembrure>());
            fcd.AddNodes(new List<INode>());
            // The tests expect the folder part of this path to be the project folder: the
            // comparator lists its .vd1 files, and the selector setting and the reaction table
            // label equal folder.
            fcd.SetFilePath(folder + "\\pont.vd1");
            return fcd;
        }

        /// <summary>The tables and the context as the bootstrapper joins them.</summary>
        private static Tables WireTables()
        {
            // A new set of the ten result tables; the TablesController is created on them and not
            // kept.
            Tables tables = Tables.CreateNew();
            new TablesController(tables);
            // The context gets the same table objects that the caller keeps and later reads.
            BridgeContext context = PontLanceGeneratorApplication.Current.Context;
            context.TableCisaillement = tables.CisaillementTable;
            context.TableAxial = tables.AxialTable;
            context.TableDeflexion = tables.DeflexionTable;
            context.TableExtremum = tables.ExtremumTable;
            context.TableMoment = tables.MomentTable;
            context.TableRTheta = tables.RThetaTable;
            context.TableReaction = tables.ReactionTable;
            context.TableTheta = tables.ThetaTable;
            context.TableBearing = tables.BearingTable;
            context.TableContrainte = tables.ContrainteTable;
            return tables;
        }

        private static void Execute(OdbcConnection connection, string sql, params object[] values)
        {
            using (var command = new OdbcCommand(sql, connection))
            {
                // ODBC binds "?" markers by position, so the names p0, p1 and so on only need to
                // be distinct, and the values must come in column order.
                foreach (object value in values) command.Parameters.AddWithValue("p" + command.Parameters.Count, value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The caller owns the open connection and disposes it.
        /// </summary>
        private static OdbcConnection Open(string file)
        {
            var connection = new OdbcConnection(string.Format(Sqlite, file));
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Stage k of the launch: the deck launched by 5 (k - 1). Nodes 1..4 at x = 10 (i - 1) + shift,
        /// all supports: 1 and 4 free (nMz 0, rear of the structure and nose tip), 2 and 3 bearings
        /// (nMz 1). Members 1 (1-2) and 2 (2-3) are beams, 3 (3-4) the nose, 4 a footing (not
        /// compared); all of section 7. Envelope 1: Mx = k (10 m + z), Vy = 2k, Nz = -5k at z = 0 and
        /// 10; node i moves (0.001 k, 0.002 k i); reaction Ry = 100 k + i.
        /// </summary>
        private void Stage(int k)
        {
            // Stage k writes pont_E{k}.vd1 for the model and pont_E{k}_R.vr1 for its envelope
            // results.
            string name = Path.Combine(folder, "pont_E" + k);
            // Stage 1 has no shift, and stage 2 moves every node 5 along x; node 2, for example,
            // goes from x = 10 to x = 15.
            double shift = 5 * (k - 1);
            using (OdbcConnection vd1 = Open(name + ".vd1"))
            {
                Execute(vd1, "CREATE TABLE MEMBRURE (nID INTEGER, csNumero TEXT, nIDNi INTEGER, nIDNj INTEGER, nComportement INTEGER, nAxeMobile INTEGER)");
                Execute(vd1, "CREATE TABLE Membrure_Section (nID INTEGER, nIDSection INTEGER)");
                Execute(vd1, "CREATE TABLE NOEUD (nID INTEGER, csNumero TEXT, fX REAL, fY REAL)");
                Execute(vd1, "CREATE TABLE SUPPORT (nID INTEGER, nMz INTEGER, nRy INTEGER)");
                for (int m = 1; m <= 4; m++)
                {
                    // Member m joins nodes m and m + 1, except member 4, which joins nodes 1 and 4
                    // and takes 2 in nComportement. Member 3 takes 2 in nAxeMobile; the others
                    // take 1.
                    Execute(vd1, "INSERT INTO MEMBRURE VALUES (?, ?, ?, ?, ?, ?)", m, "M" + m, m == 4 ? 1 : m, m == 4 ? 4 : m + 1, m == 4 ? 2 : 0, m == 3 ? 2 : 1);
                    Execute(vd1, "INSERT INTO Membrure_Section VALUES (?, ?)", m, 7);
                }
                for (int i = 1; i <= 4; i++)
                {
                    Execute(vd1, "INSERT INTO NOEUD VALUES (?, ?, ?, ?)", i, "N" + i, 10.0 * (i - 1) + shift, 0.0);
                    // nMz is 1 only for nodes 2 and 3; every node has nRy 1.
                    Execute(vd1, "INSERT INTO SUPPORT VALUES (?, ?, ?)", i, i == 2 || i == 3 ? 1 : 0, 1);
                }
            }
            using (OdbcConnection vr1 = Open(name + "_R.vr1"))
            {
                Execute(vr1, "CREATE TABLE ENV_RES_MEMB (ID_MEM INTEGER, ID_COMENV INTEGER, TYPE INTEGER, z REAL, Mx REAL, My REAL, Vy REAL, Nz REAL)");
                Execute(vr1, "CREATE TABLE ENV_RES_NO (nID INTEGER, nIDCombin INTEGER, nTYPE INTEGER, fu REAL, fv REAL)");
                Execute(vr1, "CREATE TABLE ENV_RES_SUPPORT (ID_NO INTEGER, ID_COMENV INTEGER, Type INTEGER, Ry REAL)");
                // Only members 1 to 3 get results, which is why the comparison shows six moment
                // rows: three members at z = 0 and z = 10.
                for (int m = 1; m <= 3; m++)
                {
                    foreach (double z in new[] { 0.0, 10.0 })
                    {
                        // Envelope 1, type 13. For member 1 at z = 0, Mx = 1 × (10 + 0) = 10 at
                        // stage 1 and 20 at stage 2.
                        Execute(vr1, "INSERT INTO ENV_RES_MEMB VALUES (?, 1, 13, ?, ?, 0, ?, ?)", m, z, k * (10 * m + z), 2.0 * k, -5.0 * k);
                        // Envelope 2 holds 99 throughout, a value that none of the asserted rows
                        // shows.
                        Execute(vr1, "INSERT INTO ENV_RES_MEMB VALUES (?, 2, 13, ?, 99, 0, 99, 99)", m, z);
                    }
                }
                for (int i = 1; i <= 4; i++)
                {
                    // Node i moves fu = 0.001 k and fv = 0.002 k i; for example, node 4 at stage 2
                    // has fv 0.016.
                    Execute(vr1, "INSERT INTO ENV_RES_NO VALUES (?, 1, 13, ?, ?)", i, 0.001 * k, 0.002 * k * i);
                    // Ry = 100 k + i; for example, 102 at node 2 in stage 1 and 201 at node 1 in
                    // stage 2.
                    Execute(vr1, "INSERT INTO ENV_RES_SUPPORT VALUES (?, 1, 13, ?)", i, 100.0 * k + i);
                }
            }
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            // Single means exactly one control with that name must exist.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static object[] Row(CDChiffrier grid, int row)
        {
            // Cell values of one row in column order, so whole rows can be compared.
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        [Fact]
        public void ComparisonFillsTheTenTablesFromTheStagesOfTheProjectFolder()
        {
            // Two stages, so the tables carry stage 1 and stage 2 columns.
            Stage(1);
            Stage(2);
            // Sets the facade's file path, whose folder holds the stages.
            Facade();
            Tables tables = WireTables();
            // The comparator runs modally inside ComparerFichiers, so the timer plays the user. It
            // waits for the form, checks the two listed .vd1 files, selects them all and exports,
            // which lets the call return.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                PontLanceComparateur form = Application.OpenForms.OfType<PontLanceComparateur>().FirstOrDefault();
                if (form == null) return;
                timer.Stop();
                Assert.Equal(new[] { "pont_E1.vd1", "pont_E2.vd1" }, Control<ListView>(form, "lstFiles").Items.Cast<ListViewItem>().Select(i => i.Text));
                Control<CheckBox>(form, "chkSelectAll").Checked = true;
                Control<Button>(form, "btnExport").PerformClick();
            };
            timer.Start();

            Assert.True(PontLanceGeneratorApplication.Current.ComparerFichiers());

            // Members (moment, shear, axial, stress): number, position, min, its stage, max, its stage, then stage 1, stage 2.
            Assert.Equal(new object[] { "M1", 0.0, 10.0, "1", 20.0, "2", 10.0, 20.0 }, Row(tables.MomentTable.spreadsheet, 0));
            // Three members with results, each at two positions.
            Assert.Equal(6, tables.MomentTable.spreadsheet.RowCount);
            // Nz is −5 at stage 1 and −10 at stage 2, so the minimum −10 comes from stage 2 and
            // the maximum −5 from stage 1.
            Assert.Equal(new object[] { "M1", 0.0, -10.0, "2", -5.0, "1", -5.0, -10.0 }, Row(tables.AxialTable.spreadsheet, 0));
            // Row 5 is member 3 at z = 10; column 7, the stage 2 value, holds Vy = 2 × 2.
            Assert.Equal(4.0, (double)Row(tables.CisaillementTable.spreadsheet, 5)[7]);
            // Stress at M1, z = 0, stage 1: N/A - M y / Ix at the outline's corners, y = +-0.2.
            double sigma = -5 / 0.08, bending = 10 * 0.2 / (0.2 * 0.4 * 0.4 * 0.4 / 12);
            object[] stress = Row(tables.ContrainteTable.spreadsheet, 0);
            Assert.Equal(sigma - bending, (double)stress[6], 2);
            Assert.Equal(sigma + bending, (double)stress[7], 2);
            // Supports (bearings 2 and 3 where stage 2 has them, x = 15 and 25) read on the beam that
            // spans them in each stage (stage 1: member 2, nodes 2-3; stage 2: member 1, nodes 1-2):
            // reaction at its first node with the max and its stage, deflexion, rotation, moment.
            Assert.Equal(new object[] { "N2", 15.0, 201.0, "2", 102.0, 201.0 }, Row(tables.ReactionTable.spreadsheet, 0));
            // At stage 1, on member 2, node 2 has moved to x = 10.001 with fv 0.004, and node 3,
            // ten metres on, has fv 0.006. At x = 15 the deflexion is therefore 0.004 + 0.0002 ×
            // 4.999.
            Assert.Equal(0.004 + 0.002 / 10 * (15 - 10.001), (double)Row(tables.DeflexionTable.spreadsheet, 0)[2], 5);
            // The arguments are stage 1 differences, node 2 less node 3: fv 0.004 − 0.006 and x 10
            // − 20.
            double theta = Math.Atan2(-0.002, -10);
            Assert.Equal(theta, (double)Row(tables.ThetaTable.spreadsheet, 0)[2], 6);
            // The expected 50 is the mean of two stage-2 moments, 40 and 60.
            Assert.Equal((2 * 20 + 2 * 30) / 2.0, (double)Row(tables.BearingTable.spreadsheet, 1)[3], 6);
            // Reaction times rotation, and a last row with their sum (min and max over the stages).
            Assert.Equal(3, tables.RThetaTable.spreadsheet.RowCount);
            // Stage 1 at the first bearing: reaction 102 times theta.
            Assert.Equal(102 * theta, (double)Row(tables.RThetaTable.spreadsheet, 0)[4], 6);
            // Rear of the structure and nose tip (free supports 1 and 4): their vertical position.
            Func<object, object> round = v => v is double d ? Math.Round(d, 6) : v;
            // Node 1 sits at x = 5 at stage 2, with fv 0.002 at stage 1 and 0.004 at stage 2.
            Assert.Equal(new object[] { "N1", 5.0, 0.002, 0.004 }, Row(tables.ExtremumTable.spreadsheet, 2).Select(round));
            // The nose-tip row has no position; 0.008 and 0.016 are 0.002 k × 4 for k = 1 and k =
            // 2.
            Assert.Equal(new object[] { GUIString.AVANT_NEZ, null, 0.008, 0.016 }, Row(tables.ExtremumTable.spreadsheet, 1).Select(round));
            // The reaction table's single label shows the project folder.
            Assert.Equal(folder, tables.ReactionTable.Controls.OfType<Label>().Single().Text);
        }

        [Fact]
        public void BridgeSavedIsReadBackTheSameAndAnUnversionedFileIsUpgradedFirst()
        {
            PontLanceGeneratorApplication application = PontLanceGeneratorApplication.Current;
            // A new bridge from the model manager, with one row in each of three of its lists.
            BridgeGeometry bridge = application.ModelManager.CreateNewObject();
            bridge.MomentMembrure.Add(new MomentMembrure { Numero = "M1", Position = 2.5 });
            bridge.ReactionMembrure.Add(new ReactionAppuis { Appuis = "N2", Position = 15 });
            bridge.ContrainteTable.Add(new ContrainteMembrure { Numero = "M3", MaxValeur = 210, MaxEtape = "E2" });
            var file = new FileInfo(Path.Combine(folder, "pont.xml"));

            // Export, then Import, through the same serializer and file.
            application.SerializationService.Serializer.Export(file, bridge);
            BridgeGeometry read = application.SerializationService.Serializer.Import(file);

            // The exported file must carry the current version.
            Assert.Equal(CompatibilityManager.Instance.CurrentVersion, CompatibilityManager.Instance.ExtractVersion(file));
            Assert.Equal("M1 2.5", read.MomentMembrure.Single().Numero + " " + read.MomentMembrure.Single().Position);
            Assert.Equal("N2 15", read.ReactionMembrure.Single().Appuis + " " + read.ReactionMembrure.Single().Position);
            Assert.Equal("M3 210 E2", read.ContrainteTable.Single().Numero + " " + read.ContrainteTable.Single().MaxValeur + " " + read.ContrainteTable.Single().MaxEtape);
            Assert.Empty(read.AxialMembrure);

            // A file of before the versions: the upgrade gives it the current version, same content.
            var old = new FileInfo(Path.Combine(folder, "ancien.xml"));
            // Removing the Version attribute, exactly as the exporter writes it, leaves a file
            // with no version; this relies on the current version being written as Version="1".
            File.WriteAllText(old.FullName, File.ReadAllText(file.FullName).Replace(" Version=\"1\"", ""));
            var upgraded = new FileInfo(Path.Combine(folder, "ancien.NEW"));
            Version version = CompatibilityManager.Instance.ExtractVersion(old);
            // Assert.Same: ExtractVersion returns the one shared NO_VERSION instance.
            Assert.Same(Version.NO_VERSION, version);
            // The converter found for that version writes the upgraded copy to ancien.NEW.
            CompatibilityManager.Instance.ApplyConverter(CompatibilityManager.Instance.FindConverterToCurrentVersion(version), old, upgraded);
            Assert.Equal(CompatibilityManager.Instance.CurrentVersion, CompatibilityManager.Instance.ExtractVersion(upgraded));
            Assert.Equal("M3", application.SerializationService.Serializer.Import(upgraded).ContrainteTable.Single().Numero);
        }

        [Fact]
        public void OpenedBridgeIsTheOneTheTablesShowAndTheTitleNames()
        {
            // The tables and title are wired before the bridge is set, so both see the change.
            Tables tables = WireTables();
            var title = new MainWindowViewModel();
            new TitleController(title);
            var file = new FileInfo(Path.Combine(folder, "pont.xml"));
            BridgeGeometry bridge = PontLanceGeneratorApplication.Current.ModelManager.CreateNewObject();
            PontLanceGeneratorApplication.Current.SerializationService.Serializer.Export(file, bridge);

            // What Open does once the file is read.
            BridgeGeometry read = PontLanceGeneratorApplication.Current.SerializationService.Serializer.Import(file);
            // The state goes to Changing before the object is replaced and to Saved after it.
            PontLanceGeneratorApplication.Current.ModelManager.State = SerializableObjectState.Changing;
            PontLanceGeneratorApplication.Current.ModelManager.Object = read;
            PontLanceGeneratorApplication.Current.ModelManager.State = SerializableObjectState.Saved;

            // Assert.Same: the tables hold the bridge's own lists, so edits made through a table
            // change the bridge.
            Assert.Same(read.MomentMembrure, tables.MomentTable.ListeMembrures);
            Assert.Same(read.CisaillementAppui, tables.CisaillementTable.ListeAppuis);
            Assert.Same(read.ContrainteTable, tables.ContrainteTable.ListeMembrures);
            Assert.Equal("pont.xml", title.CurrentFileName);
            // Marking the model Dirty must reach the title.
            PontLanceGeneratorApplication.Current.ModelManager.State = SerializableObjectState.Dirty;
            Assert.True(title.IsDirty);
        }

        [Fact]
        public void GenerationHandsTheStepToTheHostOnlyWhenItIsLongerThanOneCentimetre()
        {
            Facade();
            var messages = new List<string>();
            var timer = new Timer { Interval = 50 };
            // Every 50 ms, closes every open form and keeps its title, so any window the tool
            // shows cannot block the calls.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => { messages.Add(f.Text); f.Close(); });
            timer.Start();

            // A step of 2.5 is passed on. A step of 0.01, exactly one centimetre, is refused, so
            // only the first call reaches the host.
            Assert.True(PontLanceGeneratorApplication.Current.GenererFichiers(2.5, 4, 12));
            Assert.False(PontLanceGeneratorApplication.Current.GenererFichiers(0.01, 4, 12));

            timer.Stop();
            Assert.Equal(new[] { "2.5 4 12" }, host.Generated);
        }

        [Fact]
        public void AnalysisOpensTheSelectorOnTheProjectFolderWithTheHostsEnvelopes()
        {
            Stage(1);
            Facade();

            // Analyse returns with the selector still open, so the selector is found among the
            // open forms.
            Assert.True(PontLanceGeneratorApplication.Current.Analyse());

            SelecteurVd1 selector = Application.OpenForms.OfType<SelecteurVd1>().Single();
            // The selector lists the facade's envelopes in the order they were given.
            Assert.Equal(new[] { "ENV1", "ENV2" }, Control<ComboBox>(selector, "cboEnveloppe").Items.Cast<IEnveloppe>().Select(e => e.Nom));
            // The comparator's access-path setting must equal the folder of the facade's file
            // path.
            Assert.Equal(folder, LanteNor.ADAComparateur.Properties.Settings.Default.cheminAcces);
            selector.Close();
        }

        [Fact]
        public void ViewShowsTheHostsMembersAndNodes()
        {
            GenPontLanceFcd fcd = Facade();
            // One member between the host's nodes at (0,0,0) and (10,0,0), using the section from
            // Facade.
            fcd.AddMembers(new List<IMembrure> { new CMembrureX { m_pNi = host.GetNoeud(0, 0, 0), m_pNj = host.GetNoeud(10, 0, 0), Numero = "M1", Section = section } });
            // One node at (10,0,0), the member's end.
            fcd.AddNodes(new List<INode> { new Noeud { Position = new Point3D(10, 0, 0) } });

            using (var viewer = new ViewerADACAD())
            {
                new ViewerController(viewer);

                // The drawing must hold exactly two shapes: the member first, then the node.
                List<Shape> shapes = viewer.Drawing.ToList();
                Assert.Equal(2, shapes.Count);
                // The member ends at (10,0,0), and the node is drawn as a polyline centred on its
                // position.
                Assert.Equal(new Point3D(10, 0, 0), Assert.IsType<MembrureSh>(shapes[0]).LastPoint);
                Assert.Equal(new Point3D(10, 0, 0), Assert.IsType<PolylineSh>(shapes[1]).GetCenter());
            }
        }
    }
}
