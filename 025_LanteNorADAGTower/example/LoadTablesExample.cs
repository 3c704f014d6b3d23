// README example of 025's load generator tables. They are WinForms; the window that opens them
// (LoadGenRibbonGUI, LoadGenController) is WPF and opens on Windows only, so this program opens each
// table as LoadGenController does, on the 3-face tower of tests/010_LanteNorTower.Tests/HostModel.cs
// (the host's side), and prints what the controller takes from it when it is closed.
//   cables <db>                         CableTable on the cable database; OK saves the rows, read back
//   antennas                            MWAntennaTable on the antenna definitions
//   ucs                                 UcsTable on the local axis systems (rows without a name go on close)
//   loads <db> [csa|envcan|jalmetec]    the cable load table; on close the loads are computed, the wind
//                                       results shown (ResultTable) and what ITowerResults receives printed
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADACAD;
using LanteNor.ADAGTower;
using LanteNor.BaseClasses.Collections;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

static class LoadTablesExample
{
    /// <summary>
    /// Returns a repository on the SQLite file at path. When the file does not exist, it is first
    /// created empty, given its schema and seeded with one cable definition.
    /// </summary>
    static ILinearEquipmentDefRepository Catalogue(string path)
    {
        // The setting is assigned before any repository is requested from the factory below.
        LanteNor.Tower.Properties.Settings.Default.CableDatabaseConnection = "Driver=SQLite3;Database={0}";
        FileInfo db = new FileInfo(path);
        if (!db.Exists)
        {
            File.WriteAllBytes(db.FullName, new byte[0]);
            // Refresh updates the FileInfo's cached state now that the file has been written.
            db.Refresh();
            ConceptualModel.Repos.Mappings.AccessMapping.CreateBDSchema(db);
            ILinearEquipmentDefRepository repo = Factory.Instance.GetBDRepo(db);
            // The single seed is a round cable of diameter 0.05 weighing 2 kg/m, so the table has
            // a row on its first run.
            repo.Add(new CircularCableDef { Type = "Coax 50", Diameter = 0.05, LinearWeight = 2 });
            repo.SaveAll();
        }
        // A fresh repository is returned in both cases, including right after seeding.
        return Factory.Instance.GetBDRepo(db);
    }

    /// <summary>LoadGenController.ShowCableTable: every definition of the database in the table, synced back by type on close.</summary>
    static void Cables(string path)
    {
        ILinearEquipmentDefRepository repo = Catalogue(path);
        var squares = repo.GetByType<SquareCableDef>();
        var rounds = repo.GetByType<CircularCableDef>();
        var ellipses = repo.GetByType<EllipticCableDef>();
        var sections = repo.GetByType<ADASectionsDef>();
        var echelons = repo.GetByType<EchelonCableDef>();
        var builders = new BindingListWithEvents<CableTypeBuilder>();
        // Definitions are wrapped in CableTypeBuilder rows in the order square, round, elliptic,
        // sections, echelons.
        foreach (ILinearEquipmentDef def in squares.Cast<ILinearEquipmentDef>().Concat(rounds).Concat(ellipses).Concat(sections).Concat(echelons))
            builders.Add(new CableTypeBuilder(def));
        // The table gets an empty section list and null; its rows come from SetDataSouce just
        // after.
        using (var table = new CableTable(new List<ISection>(), null))
        {
            table.SetDataSouce(builders);
            table.ShowDialog();
        }
        // The typed lists are emptied and refilled from the rows left after the dialog, so deleted
        // rows drop out and new ones land in the list of their type. A row whose equipDef is none
        // of the five types is not saved.
        squares.Clear(); rounds.Clear(); ellipses.Clear(); sections.Clear(); echelons.Clear();
        foreach (var b in builders)
        {
            if (b.equipDef is SquareCableDef) squares.Add((SquareCableDef)b.equipDef);
            else if (b.equipDef is CircularCableDef) rounds.Add((CircularCableDef)b.equipDef);
            else if (b.equipDef is EllipticCableDef) ellipses.Add((EllipticCableDef)b.equipDef);
            else if (b.equipDef is ADASectionsDef) sections.Add((ADASectionsDef)b.equipDef);
            else if (b.equipDef is EchelonCableDef) echelons.Add((EchelonCableDef)b.equipDef);
        }
        repo.SyncByType(squares); repo.SyncByType(rounds); repo.SyncByType(ellipses); repo.SyncByType(sections); repo.SyncByType(echelons);
        Console.WriteLine("Cable database, read back:");
        // The printout reads through a separately built repository, not through repo.
        foreach (ILinearEquipmentDef def in new LinearEquipmentDefRepository(null).GetAll())
            Console.WriteLine("  {0} {1} {2:0.###} kg/m", def.GetType().Name, def.Type, def.LinearWeight);
    }

    /// <summary>LoadGenController.ShowMWAntennaDefTable (its constructor's three definitions first).</summary>
    static void Antennas()
    {
        // The static list is cleared first, so it holds only the entries added below.
        MicrowaveEquipment.MWEquipementDefinitons.Clear();
        MicrowaveEquipment.MWEquipementDefinitons.Add(new MicrowaveEquipmentDef(8, "HPU8", 10, 12, 100, 101, 102, 0.04));
        MicrowaveEquipment.MWEquipementDefinitons.Add(new MicrowaveEquipmentDef(10, "HPU10", 10.2, 12.2, 102, 103, 104, 0.04));
        using (var table = new MWAntennaTable())
        {
            // The table is bound straight to the static list, so its edits are what the loop after
            // the dialog prints.
            table.bsAntenna.DataSource = MicrowaveEquipment.MWEquipementDefinitons;
            table.ShowDialog();
        }
        foreach (MicrowaveEquipmentDef def in MicrowaveEquipment.MWEquipementDefinitons)
            Console.WriteLine("  {0}: diameter {1} weight {2} (iced {3}) x {4} zcg {5}", def.Nom, def.Diametre, def.Poids, def.PoidsGlace, def.X, def.Zcg);
    }

    /// <summary>LoadGenController.ShowUcsTable.</summary>
    static void Ucs()
    {
        // The list starts empty; the rows typed in the table are printed after it closes.
        var ucs = new BindingListWithEvents<UcsDecorator>();
        using (var table = new UcsTable())
        {
            table.SetDataSource(ucs);
            table.ShowDialog();
        }
        foreach (UcsDecorator u in ucs)
            Console.WriteLine("  {0}: origin ({1}, {2}) angle {3}", u.Name, u.XOrigin, u.YOrigin, u.AngleInPlane);
    }

    /// <summary>
    /// The load table as LoadGenRibbonGUI holds it, then LoadGenController.OnTest: each valid row's
    /// cable on the tower, dead, ice and wind loads, the wind results table, the export.
    /// </summary>
    static void Loads(string path, string standard)
    {
        ILinearEquipmentDefRepository repo = Catalogue(path);
        HostProject project;
        Tower tower = HostTower.Build(out project);
        var config = new Configuration();
        // Every row added to the configuration gets the host tower and recomputes its path. The
        // handler is attached before the table is bound, so it also sees rows added through the
        // table.
        config.ItemAdded += (s, e) => { foreach (var b in e.NewItems) { b.tower = tower; b.UpdatePath(); } };
        // The table always uses the CSA standard; the standard argument only picks the wind
        // scenario.
        var table = new WFTableCableLoad(NORME_enum.NORME_TOUR_CSA_01) { Dock = DockStyle.Fill };
        table.SetEquipmentComboItems(repo.GetAll());
        table.SetUcsItems(new BindingListWithEvents<UcsDecorator>());
        table.SetDataBinding(config.LinearEquipements);
        using (var form = new Form { Text = "Load table: enter the cables, close to compute", Width = 1200, Height = 400 })
        {
            form.Controls.Add(table);
            form.ShowDialog();
        }
        // Commits a cell still being edited when the form was closed.
        table.EndEdit();

        var scenarios = new Scenarios();
        // Ice of 0.02 thickness and 900 density. The same object is used for the ice weight and
        // the ice export.
        var ice = new IceWeightScenario { IceThickness = 0.02, IceDensity = 900, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        scenarios.Add(ice);
        // Exact string match. Any other value, including a typo, falls through to CSA.
        if (standard == "envcan")
            scenarios.Add(new EnvCanWindLoadScenario { GustFactor = 1, SpeedUpFactor = 1, A1Vent = 1, A2Vent = 0.01, A3Vent = 0.3, ZhVent = 0.001, Z01Vent = 0.05, V01Vent = 30, ExposantVent = 0.2, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 });
        else if (standard == "jalmetec")
            scenarios.Add(new JalmeTecWindLoadScenario { Vo = 30, Kr = 1, Kt = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 });
        else
        {
            var csa = new CSAWindLoadScenario { RefVelocity = 0.5, GustFactor = 2, SpeedUpFactor = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01, Terrain = TERRAIN_TYPE_enum.OPEN_TERRAIN };
            // CSA wind is applied in the single direction +X.
            csa.DirectionsVent.Add(new Point3D(1, 0, 0));
            scenarios.Add(csa);
        }

        var cables = new List<LinearEquipment>();
        foreach (var builder in config.LinearEquipements)
        {
            // A single invalid row ends the method with nothing computed or printed.
            if (!builder.IsValid()) return;
            // Only rows with a definition and a path of at least two points become cables.
            if (builder.Element.EquipmentDef != null && builder.Element.Path != null && builder.Element.Path.Count > 1)
                cables.Add(builder.Element);
        }
        tower.Equipments = cables;
        // Loads are cleared before the dead, ice and wind loads are applied in turn.
        tower.ClearLoads();
        var sections = new List<ISection>();
        var loads = new LoadGenerator();
        loads.ApplyWeightLoad(tower, GravityAxis.ZAxis, sections, null);
        loads.ApplyIceWeightLoad(tower, ice, GravityAxis.ZAxis, sections, null);
        var report = new WindReportData();
        var wind = new WindLoadsGenerator();
        // The report collects results only while ApplyWindLoad runs, between StartListening and
        // StopListening.
        report.StartListening(wind);
        wind.ApplyWindLoad(tower, scenarios, GravityAxis.ZAxis, sections, null);
        report.StopListening(wind);
        // JalmeTec has its own results table; both tables show the panel results without ice.
        using (Form results = standard == "jalmetec" ? (Form)new JalmeTecResultTable(report.PanelsResultsWOIce) : new ResultTable(report.PanelsResultsWOIce))
        {
            results.WindowState = FormWindowState.Maximized;
            results.ShowDialog();
        }

        var host = new HostResults();
        ExportFcd.ExportDeadLoads(tower, host);
        ExportFcd.ExportIceDeadLoads(tower, host, ice);
        // Only one wind scenario kind was added, so just one of these three loops exports
        // anything.
        foreach (CSAWindLoadScenario s in scenarios.CsaWindLoadScenarios) ExportFcd.ExportCsaWindLoad(tower, host, s);
        foreach (EnvCanWindLoadScenario s in scenarios.EnvCanWindLoadScenarios) ExportFcd.ExportEnvCanWindLoad(tower, host, s);
        foreach (JalmeTecWindLoadScenario s in scenarios.JalmeTecWindLoadScenarios) ExportFcd.ExportJalmeTecWindLoad(tower, host, s);
        Console.WriteLine("Cables loaded: {0}", string.Join(", ", cables.Select(c => c.Name + " (" + c.EquipmentDef.Type + ")")));
        foreach (string line in host.Lines) Console.WriteLine("  " + line);
    }

    /// <summary>
    /// WinForms dialogs need a single-threaded apartment thread.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
        Application.EnableVisualStyles();
        // With no argument, the command is empty and falls to the usage line with exit code 1.
        string command = args.Length > 0 ? args[0] : "";
        // Without a second argument, the database is towercables.db in the temp folder.
        string db = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "towercables.db");
        switch (command)
        {
            case "cables": Cables(db); return 0;
            case "antennas": Antennas(); return 0;
            case "ucs": Ucs(); return 0;
            // The standard defaults to csa when not given.
            case "loads": Loads(db, args.Length > 2 ? args[2] : "csa"); return 0;
            default:
                Console.WriteLine("usage: LoadTablesExample.exe cables [<db>] | antennas | ucs | loads [<db> [csa|envcan|jalmetec]]");
                return 1;
        }
    }
}
