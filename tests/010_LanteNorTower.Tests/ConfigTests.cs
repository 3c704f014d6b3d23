/*
 * Tests the tower configuration model against a cable catalogue kept in one SQLite file created on
 * first use. It covers cable definitions stored and synced by type, and configurations saved to
 * XML and read back against the catalogue's own instances. It also covers antenna definitions
 * attached by type on read and the validation of cable dimensions. Catalogue builds the database
 * once, and every later call returns a repository on the same file, so these tests see each
 * other's saved cables.
 */
using System;
using System.IO;
using System.Linq;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.ConfigXml_001;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Xunit;

// The cable catalogue is one database per process (AccessMapping, Factory): these tests share it.
[Collection("cable database")]
public class ConfigTests
{
    static FileInfo db;

    internal static ILinearEquipmentDefRepository Catalogue()
    {
        // Later calls reuse the file, so the schema is created only once per process. The first
        // call writes an empty file, sets the connection string with {0} left for the path, and
        // builds the schema on it.
        if (db != null) return Factory.Instance.GetBDRepo(db);
        db = new FileInfo(Path.Combine(Path.GetTempPath(), "towercables-" + Guid.NewGuid().ToString("N") + ".db"));
        File.WriteAllBytes(db.FullName, new byte[0]);
        LanteNor.Tower.Properties.Settings.Default.CableDatabaseConnection = "Driver=SQLite3;Database={0}";
        ConceptualModel.Repos.Mappings.AccessMapping.CreateBDSchema(db);
        return Factory.Instance.GetBDRepo(db);
    }

    [Fact]
    public void CableDatabaseStoresReadsByTypeAndSyncs()
    {
        ILinearEquipmentDefRepository repo = Catalogue();
        CircularCableDef coax = new CircularCableDef { Type = "Coax 22", Diameter = 0.022, LinearWeight = 0.5 };
        SquareCableDef guide = new SquareCableDef { Type = "Guide 60x30", Height = 0.06, Width = 0.03, LinearWeight = 1.2 };
        repo.Add(coax);
        repo.Add(guide);
        repo.SaveAll();

        // A new repository built with null must find both saved cables, showing SaveAll wrote them
        // to the database.
        LinearEquipmentDefRepository fresh = new LinearEquipmentDefRepository(null);
        CircularCableDef read = fresh.GetByType<CircularCableDef>().Single(c => c.Type == "Coax 22");
        Assert.Equal(0.022, read.Diameter, 6);
        Assert.Contains(fresh.GetByType<SquareCableDef>(), s => s.Type == "Guide 60x30" && Math.Abs(s.Width - 0.03) < 1e-9);

        // only the squares given stay
        fresh.SyncByType<SquareCableDef>(new System.Collections.Generic.List<SquareCableDef>());
        // An empty list removes every square from the database while the circular cables remain,
        // as new repositories read back.
        Assert.Empty(new LinearEquipmentDefRepository(null).GetByType<SquareCableDef>());
        Assert.NotEmpty(new LinearEquipmentDefRepository(null).GetByType<CircularCableDef>());
    }

    static Configuration OneCableOneAntenna(CircularCableDef cable)
    {
        Configuration config = new Configuration();
        LinearEquipmentBuilder builder = new LinearEquipmentBuilder { EquipmentDef = cable, Name = "C1", StartingElevation = 0, EndElevation = 20 };
        config.LinearEquipements.Add(builder);
        MicrowaveEquipment antenna = new MicrowaveEquipment { Name = "MW1", AntennaType = "HP 0.6", Azimut = 90, Elevation = 15 };
        config.MicrowaveEquipments.Add(antenna);
        return config;
    }

    [Fact]
    public void ConfigurationSavedIsReadBackAndConflictsAreReported()
    {
        ILinearEquipmentDefRepository repo = Catalogue();
        CircularCableDef coax = new CircularCableDef { Type = "Coax 50", Diameter = 0.05, LinearWeight = 2 };
        repo.Add(coax);
        repo.SaveAll();
        FileInfo file = new FileInfo(Path.GetTempFileName());
        XmlManager xml = new XmlManager();
        xml.Save(file, OneCableOneAntenna(coax));

        ImportReport report;
        bool showCables;
        // Reading resolves the cable through the catalogue: the builder's definition is the same
        // coax object saved above. A read with no conflicts gives a null report.
        Configuration read = xml.Read(file, out report, out showCables);
        LinearEquipmentBuilder builder = read.LinearEquipements.Single();
        Assert.Same(coax, builder.EquipmentDef);
        Assert.Equal("C1", builder.Name);
        Assert.Equal(20, builder.EndElevation);
        Assert.Equal("HP 0.6", read.MicrowaveEquipments.Single().AntennaType);
        Assert.Null(report);

        // written from another catalogue: same name, other diameter, a conflict with this one's entry
        xml.Save(file, OneCableOneAntenna(new CircularCableDef { Id = Guid.NewGuid(), Type = "Coax 50", Diameter = 0.06, LinearWeight = 2 }));
        // Same Type with a new Id and diameter 0.06: the read sets showCables and reports one
        // conflict, pairing the catalogue's coax with the imported 0.06 definition.
        xml.Read(file, out report, out showCables);
        Assert.True(showCables);
        Assert.Same(coax, report.Conflicts.Single().Existing);
        Assert.Equal(0.06, ((CircularCableDef)report.Conflicts.Single().Imported).Diameter, 6);
    }

    [Fact]
    public void AntennasOfOneTypeAllGetItsDefinitionOnRead()
    {
        Catalogue();
        MicrowaveEquipmentDef hp = new MicrowaveEquipmentDef(0.6, "HP 0.6", 20, 30, 0, 0.3, 0.3, 0.025);
        // The definition goes into a static list shared by the process. It is removed before the
        // assertion, so it does not stay registered for other tests even if the assertion fails.
        MicrowaveEquipment.MWEquipementDefinitons.Add(hp);
        Configuration config = OneCableOneAntenna(new CircularCableDef { Type = "Coax 60", Diameter = 0.06, LinearWeight = 2 });
        config.MicrowaveEquipments.Add(new MicrowaveEquipment { Name = "MW2", AntennaType = "HP 0.6" });
        FileInfo file = new FileInfo(Path.GetTempFileName());
        new XmlManager().Save(file, config);
        ImportReport report;
        bool showCables;
        Configuration read = new XmlManager().Read(file, out report, out showCables);
        MicrowaveEquipment.MWEquipementDefinitons.Remove(hp);
        Assert.All(read.MicrowaveEquipments, mw => Assert.Same(hp, mw.objAntennaType));
    }

    [Fact]
    public void ClearedSizeOrWeightLeavesTheCableUnchanged()
    {
        SquareCableDef guide = new SquareCableDef { Type = "Guide", Height = 0.06, Width = 0.03, LinearWeight = 1.2 };
        CableTypeBuilder builder = new CableTypeBuilder(guide);
        // Clearing a value in the builder leaves the wrapped definition's Height and LinearWeight
        // as they were.
        builder.aSquare = null;
        builder.LinearWeight = null;
        Assert.Equal(0.06, guide.Height, 6);
        Assert.Equal(1.2, guide.LinearWeight, 6);
    }

    [Fact]
    public void OutOfRangeDimensionIsRefused()
    {
        SquareCableDef guide = new SquareCableDef { Type = "Guide", Height = -0.06, Width = 0.03 };
        // The Enterprise Library validator gives exactly one result, keyed Height, for the
        // negative height. The circular cable reports through Error and its property indexer
        // instead: Diameter has a message, while LinearWeight, left at its default, has none.
        ValidationResults results = Validation.Validate(guide);
        Assert.Equal("Height", results.Single().Key);
        CircularCableDef coax = new CircularCableDef { Type = "Coax", Diameter = -1 };
        Assert.NotEmpty(coax.Error);
        Assert.NotNull(coax["Diameter"]);
        Assert.Null(coax["LinearWeight"]);
    }
}
