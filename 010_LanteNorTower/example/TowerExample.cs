// README example of 010: builds a 3-face tower from its faces and nodes (the host's side is in
// tests/010_LanteNorTower.Tests/HostModel.cs), keeps a cable and an antenna in a configuration saved
// as XML, then runs the dead, ice and wind load jobs and prints what ITowerResults receives.
using System;
using System.Collections.Generic;
using System.IO;
using LanteNor.ADACAD;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.ConfigXml_001;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

static class TowerExample
{
    /// <summary>
    /// Prints each result line indented, then the total rounded to at most three decimals.
    /// </summary>
    static void Print(HostResults results)
    {
        foreach (string line in results.Lines) Console.WriteLine("  " + line);
        Console.WriteLine("  total {0:0.###}", results.Total);
    }

    static void Main(string[] args)
    {
        // The first argument, if given, is the folder for the database and the XML file; otherwise
        // the temp folder is used.
        string folder = args.Length > 0 ? args[0] : Path.GetTempPath();
        // cable catalogue: an SQLite database through ODBC, schema made by the code's SchemaExport
        FileInfo db = new FileInfo(Path.Combine(folder, "towercables.db"));
        // Creates the file, or empties it, so every run starts from an empty catalogue before the
        // schema is made.
        File.WriteAllBytes(db.FullName, new byte[0]);
        LanteNor.Tower.Properties.Settings.Default.CableDatabaseConnection = "Driver=SQLite3;Database={0}";
        // The schema is created on the file before a repository is opened on it.
        ConceptualModel.Repos.Mappings.AccessMapping.CreateBDSchema(db);
        ILinearEquipmentDefRepository catalogue = Factory.Instance.GetBDRepo(db);

        HostProject project;
        Tower tower = HostTower.Build(out project);
        // The cast throws if Equipments is not a List at run time, and indexing throws if the
        // tower has no linear equipment.
        LinearEquipment cable = ((List<LinearEquipment>)tower.Equipments)[0];
        catalogue.Add(cable.EquipmentDef);
        catalogue.SaveAll();
        Console.WriteLine("Tower: {0} levels, cable {1} ({2})", tower.Levels.Count, cable.Name, cable.EquipmentDef.Type);

        Configuration config = new Configuration();
        // The cable runs from elevation 0 up to 20.
        config.LinearEquipements.Add(new LinearEquipmentBuilder { EquipmentDef = cable.EquipmentDef, Name = cable.Name, StartingElevation = 0, EndElevation = 20 });
        config.MicrowaveEquipments.Add(new MicrowaveEquipment { Name = "MW1", AntennaType = "HP 0.6", Azimut = 90, Elevation = 15 });
        FileInfo xml = new FileInfo(Path.Combine(folder, "towerconfig.xml"));
        new XmlManager().Save(xml, config);
        ImportReport report;
        bool showCables;
        // Reads back the file just written; report and showCables are not used further here.
        Configuration read = new XmlManager().Read(xml, out report, out showCables);
        Console.WriteLine("Configuration read back from {0}: {1} cable(s), {2} antenna(s)", xml.Name, read.LinearEquipements.Count, read.MicrowaveEquipments.Count);

        LoadGenerator loads = new LoadGenerator();
        // The weight loads must be applied to the tower before ExportDeadLoads reads them.
        loads.ApplyWeightLoad(tower, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults dead = new HostResults();
        ExportFcd.ExportDeadLoads(tower, dead);
        Print(dead);

        IceWeightScenario ice = new IceWeightScenario { IceThickness = 0.02, IceDensity = 900, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        // The same scenario object is passed to both the load step and the export, so both use the
        // same thickness and density.
        loads.ApplyIceWeightLoad(tower, ice, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults iced = new HostResults();
        ExportFcd.ExportIceDeadLoads(tower, iced, ice);
        Print(iced);

        CSAWindLoadScenario csa = new CSAWindLoadScenario { RefVelocity = 0.5, GustFactor = 2, SpeedUpFactor = 1, IceThickness = 0.025,
            NormeVersion = NORME_enum.NORME_TOUR_CSA_01, Terrain = TERRAIN_TYPE_enum.OPEN_TERRAIN };
        // The CSA scenario gets a single wind direction, along +Y.
        csa.DirectionsVent.Add(new Point3D(0, 1, 0));
        EnvCanWindLoadScenario envCan = new EnvCanWindLoadScenario { GustFactor = 1, SpeedUpFactor = 1, A1Vent = 1, A2Vent = 0.01, A3Vent = 0.3,
            ZhVent = 0.001, Z01Vent = 0.05, V01Vent = 30, ExposantVent = 0.2, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        JalmeTecWindLoadScenario jalmeTec = new JalmeTecWindLoadScenario { Vo = 30, Kr = 1, Kt = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        Scenarios scenarios = new Scenarios();
        scenarios.Add(csa);
        scenarios.Add(envCan);
        scenarios.Add(jalmeTec);
        // One call applies all three scenarios; each is then exported on its own.
        new WindLoadsGenerator().ApplyWindLoad(tower, scenarios, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults wind = new HostResults();
        ExportFcd.ExportCsaWindLoad(tower, wind, csa);
        Print(wind);
        // A new HostResults for each export, so each print shows only that scenario's lines and
        // total.
        wind = new HostResults();
        ExportFcd.ExportEnvCanWindLoad(tower, wind, envCan);
        Print(wind);
        wind = new HostResults();
        ExportFcd.ExportJalmeTecWindLoad(tower, wind, jalmeTec);
        Print(wind);
    }
}
