/*
 * Drives the tower load generator's jobs through WinForms tables and the load and export calls,
 * against a cable database file shared by every test in the process. One test enters a cable in
 * the load table, then applies weight, ice and wind and exports each to host results. Another
 * edits cable definitions in a modal cable table driven by a timer, syncs them by type and reads
 * them back through a fresh repository. The remaining tests check how a cable ladder's shape
 * follows its definition and how an XML configuration export is imported back under each conflict
 * choice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNor.ADACAD;
using LanteNor.ADAGTower.LoadGenerator;
using LanteNor.BaseClasses.Collections;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.ConfigXml_001;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using Xunit;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

namespace LanteNor.ADAGTower.Tests
{
    /// <summary>
    /// The load generator's jobs. LoadGenController holds its WPF window in a field, so Mono cannot
    /// load it: each job runs through the WinForms tables and the 010 calls the controller makes, in
    /// its order (the host's tower is tests/010_LanteNorTower.Tests/HostModel.cs).
    /// </summary>
    public class LoadGenTests
    {
        /// <summary>
        /// This is null until the first Catalogue call and then shared by all tests, so definitions
        /// saved by one test stay visible to the others; each test uses its own cable names,
        /// because the Single lookups would throw on a duplicate.
        /// </summary>
        private static FileInfo _db;

        /// <summary>The cable database the host hands over (SetBD), one per process as Factory keeps it.</summary>
        private static ILinearEquipmentDefRepository Catalogue()
        {
            if (_db == null)
            {
                // A GUID gives a unique file name. The empty file is written before the schema is
                // created, and Refresh updates the FileInfo's cached state after the write.
                _db = new FileInfo(Path.Combine(Path.GetTempPath(), "loadgen-" + Guid.NewGuid().ToString("N") + ".db"));
                File.WriteAllBytes(_db.FullName, new byte[0]);
                _db.Refresh();
                // The connection setting is set before the schema is created and the repository
                // obtained.
                LanteNor.Tower.Properties.Settings.Default.CableDatabaseConnection = "Driver=SQLite3;Database={0}";
                ConceptualModel.Repos.Mappings.AccessMapping.CreateBDSchema(_db);
            }
            // GetBDRepo is called on every use, also once the file exists.
            return Factory.Instance.GetBDRepo(_db);
        }

        private static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a wrong name surfaces here as a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Enter(DataGridView grid, int row, string column, object value)
        {
            // The column is looked up by name and the value is written to the cell at that
            // column's index in the given row.
            grid[grid.Columns[column].Index, row].Value = value;
        }

        [Fact]
        public void CableEnteredInTheLoadTableReachesTheHostAsDeadIceAndWindLoads()
        {
            var coax = new CircularCableDef { Type = "Coax 7/8", Diameter = 0.028, LinearWeight = 0.55 };
            ILinearEquipmentDefRepository repo = Catalogue();
            repo.Add(coax);
            repo.SaveAll();
            HostProject project;
            Tower.ConceptualModel.Tower tower = HostTower.Build(out project);

            // the load table as the window binds it (SetConfig, SetEquipmentList, SetUcsItems), the
            // configuration handing each new cable the tower (OnConfigCableAdded)
            var config = new Configuration();
            // The handler is attached before the row is added, so the builder created by AddNew
            // gets the tower and an updated path.
            config.ItemAdded += (s, e) => { foreach (var b in e.NewItems) { b.tower = tower; b.UpdatePath(); } };
            var table = new WFTableCableLoad(NORME_enum.NORME_TOUR_CSA_01);
            table.SetEquipmentComboItems(repo.GetAll());
            table.SetUcsItems(new BindingListWithEvents<UcsDecorator>());
            table.SetDataBinding(config.LinearEquipements);
            // The form is shown so the table's grid exists and is bound before cells are written;
            // EndEdit commits the row before the form is disposed.
            using (var form = new Form())
            {
                form.Controls.Add(table);
                form.Show();
                var grid = Field<DataGridView>(table, "_spreadSheet");
                // AddNew on the binding source creates row 0 and the single builder checked below.
                Field<BindingSource>(table, "_linearEquipmentBuilderBindingSource").AddNew();
                Enter(grid, 0, "_columnEquipmentDefinition", coax);
                Enter(grid, 0, "_columnXGlobal", 1.5);
                Enter(grid, 0, "_columnYGlobal", 0.3);
                Enter(grid, 0, "_columnEndElevation", 20.0);
                table.EndEdit();
            }

            // Export: ApplyLoads (valid rows' cables, weight, ice, wind) then Export
            LinearEquipmentBuilder builder = config.LinearEquipements.Single();
            Assert.Same(coax, builder.Element.EquipmentDef);
            Assert.True(builder.Element.Path.Count > 1);
            // The tower's equipment is replaced by this one cable, and old loads are cleared
            // before the new ones are applied.
            tower.Equipments = new List<LinearEquipment> { builder.Element };
            tower.ClearLoads();
            var ice = new IceWeightScenario { IceThickness = 0.02, IceDensity = 900, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
            var csa = new CSAWindLoadScenario { RefVelocity = 0.5, GustFactor = 2, SpeedUpFactor = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01, Terrain = TERRAIN_TYPE_enum.OPEN_TERRAIN };
            csa.DirectionsVent.Add(new Point3D(1, 0, 0));
            var scenarios = new Scenarios();
            scenarios.Add(ice);
            scenarios.Add(csa);
            var sections = new List<ISection>();
            var loads = new Tower.ConceptualModel.LoadGenerator();
            // Weight and ice weight are applied first, then wind, with the report listening only
            // during the wind pass.
            loads.ApplyWeightLoad(tower, GravityAxis.ZAxis, sections, null);
            loads.ApplyIceWeightLoad(tower, ice, GravityAxis.ZAxis, sections, null);
            var report = new WindReportData();
            var wind = new WindLoadsGenerator();
            report.StartListening(wind);
            wind.ApplyWindLoad(tower, scenarios, GravityAxis.ZAxis, sections, null);
            report.StopListening(wind);
            var dead = new HostResults();
            ExportFcd.ExportDeadLoads(tower, dead);
            var iced = new HostResults();
            ExportFcd.ExportIceDeadLoads(tower, iced, ice);
            var windLoads = new HostResults();
            ExportFcd.ExportCsaWindLoad(tower, windLoads, csa);

            // 20 m of 0.55 kg/m from the table; ice and wind on every level node; one result row per level
            Assert.Equal(11, dead.Total, 6);
            Assert.Equal(9, iced.Loads.Count);
            Assert.True(iced.Total > 0);
            Assert.Equal(9, windLoads.Loads.Count);
            Assert.True(windLoads.Total > 0);
            // The wind report without ice holds two panel results, and the ResultTable shows one
            // grid row for each.
            Assert.Equal(2, report.PanelsResultsWOIce.Count);
            using (var results = new ResultTable(report.PanelsResultsWOIce))
            {
                results.Show();
                Assert.Equal(2, Field<DataGridView>(results, "_resultsTable").Rows.Count);
            }
        }

        [Fact]
        public void CableDefinitionsEditedInTheCableTableAreSavedAndReadBack()
        {
            ILinearEquipmentDefRepository repo = Catalogue();
            repo.Add(new SquareCableDef { Type = "Guide 60x30", Height = 0.06, Width = 0.03, LinearWeight = 1 });
            repo.SaveAll();

            // ShowCableTable: every definition of the database, by type, in the table
            var squares = repo.GetByType<SquareCableDef>();
            // These two lists are reused at the end: they are cleared and refilled from the edited
            // builders before SyncByType.
            var rounds = repo.GetByType<CircularCableDef>();
            var builders = new BindingListWithEvents<CableTypeBuilder>();
            // Square definitions come first, then round ones, so row indices follow that order.
            foreach (ILinearEquipmentDef def in squares.Cast<ILinearEquipmentDef>().Concat(rounds))
                builders.Add(new CableTypeBuilder(def));
            bool dirty = false;
            using (var table = new CableTable(new List<ISection>(), null))
            {
                table.SetDataSouce(builders);
                // ShowDialog blocks in its own message loop; this WinForms timer ticks on the UI
                // thread inside that loop, so the edits run while the dialog is open.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Stopping first makes the handler run once.
                    timer.Stop();
                    try
                    {
                        var grid = Field<DataGridView>(table, "_spreadsheet");
                        // The grid is bound to builders, so a builder's list index is its row.
                        int guide = builders.IndexOf(builders.Single(b => b.Model == "Guide 60x30"));
                        Enter(grid, guide, "_columnLinearWeight", 1.2);
                        ((BindingSource)grid.DataSource).AddNew();
                        // The row added through the grid's binding source ends up as the last
                        // builder.
                        int added = builders.Count - 1;
                        Enter(grid, added, "_columnModel", "Coax 1/2");
                        Enter(grid, added, "_columnEquipementType", CableTypeBuilder.CableType.ROUND);
                        Enter(grid, added, "_columnDiameter", 0.016);
                        Enter(grid, added, "_columnLinearWeight", 0.3);
                        // IsDirty is read before OK is clicked, while the table is still open.
                        dirty = table.IsDirty;
                        Field<Button>(table, "_btnOK").PerformClick();
                    }
                    finally
                    {
                        // Closing in finally lets ShowDialog return even if an edit throws, so the
                        // test cannot hang on the modal dialog.
                        table.Close();
                    }
                };
                timer.Start();
                table.ShowDialog();
            }
            squares.Clear();
            rounds.Clear();
            // Builders are split by the runtime type of equipDef, so each SyncByType call gets the
            // full edited list for its type.
            foreach (var b in builders)
            {
                if (b.equipDef is SquareCableDef) squares.Add((SquareCableDef)b.equipDef);
                else if (b.equipDef is CircularCableDef) rounds.Add((CircularCableDef)b.equipDef);
            }
            repo.SyncByType(squares);
            repo.SyncByType(rounds);

            Assert.True(dirty);
            // A fresh repository reads back what SyncByType saved: the guide's new weight and the
            // added round cable.
            var read = new LinearEquipmentDefRepository(null);
            Assert.Equal(1.2, read.GetByType<SquareCableDef>().Single(c => c.Type == "Guide 60x30").LinearWeight, 6);
            CircularCableDef coax = read.GetByType<CircularCableDef>().Single(c => c.Type == "Coax 1/2");
            Assert.Equal(0.016, coax.Diameter, 6);
            Assert.Equal(0.3, coax.LinearWeight, 6);
        }

        [Fact]
        public void CableLadderShownInTheViewFollowsItsSpacingAndRungWidth()
        {
            var ladder = new EchelonCableDef { Type = "Ladder 400", Spacing = 1, EchelonWidth = 0.4, EchelonSectionName = "L102x102x9.5" };
            var sections = new List<ISection> { new HostSection(1, "L102x102x9.5", 7) };
            var shape = new EchelonCableSh(ladder, new Point3D(0, 0, 0), new Point3D(0, 0, 10), 0, null, null, System.Drawing.Color.Black, 0, sections);
            // Spacing 1 over 10 m gives rungs at 0..10, 11 rungs with two ends each, so 22 points.
            Assert.Equal(22, shape.EchelonPath.Count);

            // Changing the definition after the shape exists changes EchelonPath: spacing 2 gives
            // 6 rungs and 12 points, with points 10 and 11 the top rung at z = 10.
            ladder.Spacing = 2;
            ladder.EchelonWidth = 0.6;
            // rungs at 0, 2, ... 10, each from x = -0.3 to x = 0.3
            Assert.Equal(12, shape.EchelonPath.Count);
            Assert.Equal(new[] { -0.3, 0.3, 10 }, new[] { shape.EchelonPath[10].X, shape.EchelonPath[11].X, shape.EchelonPath[11].Z });

            // the solid cut for the loads is the ladder: its width by its section's height
            var points = new List<Point3D>();
            // Points is not public on TriangulatedFace, so it is read by reflection.
            PropertyInfo facePoints = typeof(LanteNor.ViewportGL.MeshedSolidSh.TriangulatedFace).GetProperty("Points", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var face in (LanteNor.ViewportGL.MeshedSolidSh)shape.GetTrimmedShape(null))
                points.AddRange((IList<Point3D>)facePoints.GetValue(face));
            // The X extent must equal the rung width of 0.6; both extents are rounded to 6 places
            // to drop float noise.
            Assert.Equal(new[] { 0.6, 0.1 }, new[] { Math.Round(points.Max(p => p.X) - points.Min(p => p.X), 6), Math.Round(points.Max(p => p.Y) - points.Min(p => p.Y), 6) });
        }

        [Fact]
        public void ConfigurationExportedIsImportedBackAndANameConflictTakesTheChoiceMade()
        {
            ILinearEquipmentDefRepository repo = Catalogue();
            var ours = new CircularCableDef { Type = "Coax 50", Diameter = 0.05, LinearWeight = 2 };
            repo.Add(ours);
            repo.SaveAll();
            var file = new FileInfo(Path.GetTempFileName());
            var manager = new XmlManager();

            // a configuration from another database: same name, another diameter
            var theirs = new CircularCableDef { Id = Guid.NewGuid(), Type = "Coax 50", Diameter = 0.06, LinearWeight = 2 };
            // theirs has a new Id but the same Type as ours, with a diameter of 0.06 against 0.05.
            var exported = new Configuration();
            exported.LinearEquipements.Add(new LinearEquipmentBuilder { EquipmentDef = theirs, Name = "C1", EndElevation = 20 });
            exported.MicrowaveEquipments.Add(new MicrowaveEquipment { Name = "MW1", AntennaType = "HPU8", Azimut = 90, Elevation = 15 });
            manager.Save(file, exported);

            // Each call reads the saved file again, so both imports start from the same exported
            // configuration.
            Func<ImportationAction, Configuration> import = choice =>
            {
                ImportReport importReport;
                bool showCables;
                Configuration config = manager.Read(file, out importReport, out showCables);
                ImportReportViewModel vm = ImportReportViewModel.GenerateViewModel(importReport);
                // The import must report exactly one item: an unresolved conflict whose equivalent
                // is ours, found by Type although the Ids differ.
                ReportItemViewModel conflict = vm.ReportItems.Single();
                Assert.Same(ImportationAction.UNRESOLVED_CONFLICT, conflict.Action);
                Assert.False(conflict.DisplayAsResolved);
                Assert.Same(ours, conflict.EquivalentEquipement);
                // the conflict dialog's choice (ConflictNameOptionDialog: rename or take the existing one)
                if (choice is RenameImportedEquipementResolution) ((RenameImportedEquipementResolution)choice).ImportedEquipement = conflict.ImportedEquipement;
                if (choice is TakeSimilarInDataBaseResolution)
                {
                    ((TakeSimilarInDataBaseResolution)choice).ImportedEquipement = conflict.ImportedEquipement;
                    ((TakeSimilarInDataBaseResolution)choice).EquivalentEquipement = conflict.EquivalentEquipement;
                }
                // Assigning the chosen action flips DisplayAsResolved to true.
                conflict.Action = choice;
                Assert.True(conflict.DisplayAsResolved);
                // Only actions that both need a resolution and are resolved are applied, then
                // SaveAll stores the result.
                foreach (var item in vm.ReportItems)
                    if (item.Action.IsResolutionRequired && item.Action.IsResolved)
                        ((ConflictResolution)item.Action).ApplyResolution(repo, config);
                repo.SaveAll();
                Assert.Equal("MW1", config.MicrowaveEquipments.Single().Name);
                return config;
            };

            Configuration taken = import(new TakeSimilarInDataBaseResolution());
            // Taking the similar definition points the imported cable at ours and saves no renamed
            // copy.
            Assert.Same(ours, taken.LinearEquipements.Single().EquipmentDef);
            Assert.DoesNotContain(new LinearEquipmentDefRepository(null).GetAll(), d => d.Type == "Coax 50 (2)");

            // This runs after the take-similar import, so "Coax 50 (2)" is absent before it and
            // present after, with 0.06, while "Coax 50" keeps its 0.05.
            Configuration renamed = import(new RenameImportedEquipementResolution { NewName = "Coax 50 (2)" });
            Assert.Equal("Coax 50 (2)", renamed.LinearEquipements.Single().EquipmentDef.Type);
            Assert.Equal(0.06, new LinearEquipmentDefRepository(null).GetByType<CircularCableDef>().Single(c => c.Type == "Coax 50 (2)").Diameter, 6);
            Assert.Equal(0.05, new LinearEquipmentDefRepository(null).GetByType<CircularCableDef>().Single(c => c.Type == "Coax 50").Diameter, 6);
        }
    }
}
