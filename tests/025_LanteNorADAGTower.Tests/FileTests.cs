/*
 * Round-trips tower models through the serializer and checks the version converter. The first test
 * builds a guyed tower with a section, a changed panel type, a named assembly and a guy, then
 * exports and re-imports it. It checks that links between objects (panel to section, member to
 * panel and assembly, guy to anchor and elevation) point to objects of the re-read model. The
 * second test writes a version 1 file by hand, upgrades it to the current version, checks the
 * rewritten guy elevation attributes, and imports the result.
 */
using System.IO;
using System.Linq;
using LanteNor.ADAGTower.Modele;
using LanteNor.ADAGTower.TowerGenerator.Serialization;
using LanteNor.JallaNix;
using Xunit;

namespace LanteNor.ADAGTower.Tests
{
    public class FileTests : TowerFixture
    {
        [Fact]
        public void SavedTowerOpensAgainAsTheSameModel()
        {
            Open(3, false);
            AddSection();
            // Panel 4 is given TYPE3 so the round trip can show the type is saved.
            Tour.Panneaux[3].typeSection = TourPanneau.TypePanneau.TYPE3;
            Tour.DefAssemblages.Add(new TourAssemblage { Name = "AS1" });
            GiveProfiles();
            // The member names its assembly; after import, the name must resolve to the object in
            // DefAssemblages.
            Tour.Membrures[0].Assemblages = "AS1";
            AddGuy();
            var file = new FileInfo(Path.Combine(Dir, "tour.xml"));
            TowerGeneratorApplication.Current.SerializationService.Serializer.Export(file, Tour);

            Assert.Equal(new VersionImpl(2), CompatibilityManager.Instance.ExtractVersion(file));
            GeometrieTour read = TowerGeneratorApplication.Current.SerializationService.Serializer.Import(file);
            // Making the imported model current is what the Same check on Tour confirms. The link
            // checks that follow run after this assignment.
            TowerGeneratorApplication.Current.GeometryManager.Tower = read;

            Assert.Same(read, Tour);
            // One 20 m section in four panels numbered 1 to 4, with three members per panel, gives
            // 12 members.
            Assert.Equal(20, read.Sections.Single().height);
            Assert.Equal(new[] { 1, 2, 3, 4 }, read.Panneaux.Select(p => p.panelNumber).ToArray());
            Assert.Same(read.Sections[0], read.Panneaux[3].Section);
            Assert.Equal(TourPanneau.TypePanneau.TYPE3, read.Panneaux[3].typeSection);
            Assert.Equal(12, read.Membrures.Count);
            Assert.All(read.Membrures, m => Assert.NotNull(m.IProfile));
            Assert.Same(read.Panneaux[0], read.Membrures[0].Panel);
            Assert.Same(read.DefAssemblages[0], read.Membrures[0].ObjAssemblage);
            TourHauban hauban = read.Haubans.Single();
            Assert.Same(read.Ancrages.Single(), hauban.ObjAncrage);
            Assert.Equal(30, hauban.ObjAncrage.Rayon);
            // The guy at 20 m is tied to the top of panel 4, which spans 15 to 20 m.
            Assert.Same(read.Panneaux[3], hauban.ObjElevation.Panneau);
        }

        [Fact]
        public void OlderFileIsUpgradedToTheCurrentVersion()
        {
            Open(3, false);
            var source = new FileInfo(Path.Combine(Dir, "v1.xml"));
            // Guy H1's elevation uses a comma decimal and a 'Stab.' suffix; H2's is a plain 20.
            File.WriteAllText(source.FullName,
                "<?xml version=\"1.0\"?><GeometrieTour Version=\"1\">" +
                "<Sections sectionNumber=\"1\" height=\"20\" elevation=\"0\" bottomWidth=\"3\" topWidth=\"1\" panelCount=\"4\" quinconceFirstPanelType=\"Type 01\">S1</Sections>" +
                "<Ancrages Name=\"A1\" Rayon=\"30\" />" +
                "<Haubans haubanName=\"H1\" Ancrage=\"A1\" Elevation=\"12,5 Stab.\" />" +
                "<Haubans haubanName=\"H2\" Ancrage=\"A1\" Elevation=\"20\" />" +
                "</GeometrieTour>");
            var converted = new FileInfo(Path.Combine(Dir, "v2.xml"));

            CompatibilityManager manager = CompatibilityManager.Instance;
            Version found = manager.ExtractVersion(source);
            Assert.Equal(new VersionImpl(1), found);
            // The converter found from version 1 to the current version writes its output to a
            // separate file.
            manager.ApplyConverter(manager.FindConverterToCurrentVersion(found), source, converted);

            Assert.Equal(manager.CurrentVersion, manager.ExtractVersion(converted));
            string xml = File.ReadAllText(converted.FullName);
            // The combined text is split into a dotted number and a flag: '12,5 Stab.' becomes
            // 12.5 with the flag true.
            Assert.Contains("Elevation=\"12.5\" UseStabilisatorElevation=\"true\"", xml);
            Assert.Contains("Elevation=\"20\" UseStabilisatorElevation=\"false\"", xml);
            GeometrieTour read = TowerGeneratorApplication.Current.SerializationService.Serializer.Import(converted);
            TowerGeneratorApplication.Current.GeometryManager.Tower = read;
            Assert.Equal(4, read.Panneaux.Count);
            Assert.Equal(new[] { "H1", "H2" }, read.Haubans.Select(h => h.haubanName).ToArray());
            // H2 at 20 m lands on panel 4.
            Assert.Same(read.Panneaux[3], read.Haubans[1].ObjElevation.Panneau);
        }
    }
}
