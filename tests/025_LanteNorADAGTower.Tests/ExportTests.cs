using System.Linq;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADAGTower.Modele;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.ADAGTower.Tests
{
    public class ExportTests : TowerFixture
    {
        private HostExporter Transfere(int sides, bool freestanding)
        {
            var exporter = new HostExporter();
            var export = new Export(exporter) { NombreDeCotes = sides, Autoportante = freestanding, AxeGravitaire = GravityAxis.Z };
            export.Transfere(Tour);
            Assert.Equal(1, exporter.Transferts);
            return exporter;
        }

        [Fact]
        public void FreestandingTowerHandsItsMembersByUsageOnEveryFace()
        {
            Open(3, true);
            AddSection();
            GiveProfiles();

            HostExporter exporter = Transfere(3, true);

            // 4 panels x 3 faces: a leg (33), a diagonal (36) and a top horizontal (35) each.
            Assert.Equal(36, exporter.Membres.Count);
            Assert.Equal(12, exporter.Membres.Count(m => m.m_nUsage == 33));
            Assert.Equal(12, exporter.Membres.Count(m => m.m_nUsage == 36));
            Assert.Equal(12, exporter.Membres.Count(m => m.m_nUsage == 35));
            // One support under each leg, at the base, 3 m face width: corners sqrt(3) from the axis.
            Assert.Equal(3, exporter.Supports.Count);
            Assert.All(exporter.Supports, s => Assert.Equal(System.Math.Sqrt(3), Distance(s), 6));
            // The legs climb the corners: 3 from each panel base, the top ones ending 1 m wide (1/sqrt(3) from the axis).
            var legs = exporter.Membres.Where(m => m.m_nUsage == 33).ToList();
            Assert.Equal(new[] { 0.0, 5, 10, 15 }, legs.Select(m => System.Math.Round(m.PointI.Z, 6)).Distinct().OrderBy(z => z).ToArray());
            Assert.All(legs.Where(m => m.PointJ.Z > 19.99), m => Assert.Equal(1 / System.Math.Sqrt(3), Distance(m.m_pNj), 6));
            Assert.Empty(exporter.Haubans);
        }

        [Fact]
        public void GuyedTowerHandsItsCentralSupportAnchorsAndGuys()
        {
            Open(3, false);
            AddSection();
            GiveProfiles();
            AddGuy();
            Tour.Panneaux[1].bracingType = TourPanneau.BracingType.ATop;
            foreach (TourMembrure m in Tour.Membrures.Where(m => m.IProfile == null)) m.Profile = "2L64x64x6.4";

            HostExporter exporter = Transfere(3, false);

            // The support on the axis and the anchor.
            Assert.Equal(2, exporter.Supports.Count);
            Assert.Equal(0, Distance(exporter.Supports[0]), 6);
            Assert.Equal(30, Distance(exporter.Supports[1]), 6);
            // The guy from the anchor to the nearest corner at 20 m.
            var hauban = exporter.Haubans.Single();
            Assert.Equal(20, hauban.Value);
            Assert.Equal("H1", hauban.Key.Numero);
            Assert.Equal(34, hauban.Key.m_nUsage);
            Assert.Contains(exporter.Supports[1], new[] { hauban.Key.m_pNi, hauban.Key.m_pNj });
            // The internal bracing of the second panel.
            Assert.NotEmpty(exporter.Contreventements);
        }

        [Fact]
        public void GuyAndInteriorBracingMeetTheTaperedTower()
        {
            Open(3, false);
            AddSection();
            GiveProfiles();
            AddGuy();
            Tour.Panneaux[1].bracingType = TourPanneau.BracingType.ATop;
            foreach (TourMembrure m in Tour.Membrures.Where(m => m.IProfile == null)) m.Profile = "2L64x64x6.4";

            HostExporter exporter = Transfere(3, false);

            // The guy ends on the legs' top corner, 1 m wide at 20 m: 1/sqrt(3) from the axis.
            var hauban = exporter.Haubans.Single().Key;
            Assert.Equal(1 / System.Math.Sqrt(3), System.Math.Min(Distance(hauban.m_pNi), Distance(hauban.m_pNj)), 6);
            // The interior bracing at 10 m (2 m wide) joins the middles of the faces: 1/sqrt(3) from the axis.
            Assert.All(exporter.Contreventements, m => Assert.Equal(1 / System.Math.Sqrt(3), Distance(m.m_pNi), 6));
        }

        private static double Distance(CNoeudX n)
        {
            Point3D p = (Point3D)n.m_pt;
            return System.Math.Sqrt(p.X * p.X + p.Y * p.Y);
        }
    }
}
