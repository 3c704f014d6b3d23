/*
 * Checks the geometry the tower model derives from its sections: panel elevations and numbering,
 * the members each panel type generates and their end points, width interpolation across stacked
 * sections, guy setup, and the default buckling equation chosen for members. Per these assertions,
 * the fixture's Open and AddSection give a 20 m section, 3 m wide at the base and 1 m at the top,
 * cut into four 5 m panels.
 */
using System.Linq;
using LanteNor.ADAGTower.Modele;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.ADAGTower.Tests
{
    public class ModelTests : TowerFixture
    {
        [Fact]
        public void SectionOfFourPanelsGivesLegsDiagonalsAndHorizontalsAtThePanelElevations()
        {
            Open(3, true);
            AddSection();

            // 20 m over four panels puts the panel bases at 0, 5, 10 and 15.
            Assert.Equal(new[] { 0.0, 5, 10, 15 }, Tour.Panneaux.Select(p => p.Elevation).ToArray());
            Assert.Equal(new[] { 1, 2, 3, 4 }, Tour.Panneaux.Select(p => p.panelNumber).ToArray());
            // Each type 1 panel: a leg, a diagonal and the top horizontal.
            Assert.Equal(12, Tour.Membrures.Count);
            TourPanneau third = Tour.Panneaux[2];
            Assert.Equal(new[] { TourMembrure.TypeUsage.Montant, TourMembrure.TypeUsage.Diagonale, TourMembrure.TypeUsage.Horizontale },
                Tour.Membrures.Where(m => m.Panel == third).Select(m => m.Usage).ToArray());
            // Its leg runs up the left edge from 10 m (2 m wide) to 15 m (1.5 m wide).
            Membrure leg = third.Membrures.Single(m => m.Groupe == "1");
            // The width tapers from 3 to 1 over 20 m, or 0.1 per metre: 2 m wide at 10 m and 1.5 m
            // at 15 m. The leg sits at minus half the width on X.
            Assert.Equal(new Point3D(-1, 0, 10), leg.PointI);
            Assert.Equal(new Point3D(-0.75, 0, 15), leg.PointJ);
            // Group "7" lies at the panel top, 15 m for the third panel.
            Membrure top = third.Membrures.Single(m => m.Groupe == "7");
            Assert.Equal(15, top.PointI.Z, 6);
            // Guy levels: the top of every panel.
            Assert.Equal(new[] { 5.0, 10, 15, 20 }, Tour.Elevations.Select(e => e.Height).ToArray());
        }

        [Fact]
        public void WidthIsInterpolatedOverTheSections()
        {
            Open(3, true);
            AddSection();
            // The second section stacks on the first, so its elevation comes out as 0 + 20.
            Tour.Sections.Add(new TourSection { sectionNumber = 2, height = 10, bottomWidth = 1, topWidth = 1, panelCount = 2 });

            Assert.Equal(20, Tour.Sections[1].elevation);
            Assert.Equal(3, Tour.GetWidthAt(0), 6);
            // 2.5 m up a 3 to 1 taper over 20 m: 3 − 2.5 × 0.1 = 2.75.
            Assert.Equal(2.75, Tour.GetWidthAt(2.5), 6);
            Assert.Equal(1, Tour.GetWidthAt(25), 6);
            // Above the top of both sections, at 30 m, the width is 0.
            Assert.Equal(0, Tour.GetWidthAt(31), 6);
        }

        [Fact]
        public void EveryPanelTypeGivesGeometryToEachOfItsMembers()
        {
            Open(4, true);
            AddSection();
            TourPanneau panel = Tour.Panneaux[1];
            // Tries every panel type value from 1 to 12 on the second panel, which spans 5 to 10
            // m.
            for (int type = 1; type <= 12; type++)
            {
                // Each type is looked up by its Value through the enum helper rather than cast
                // from an int.
                panel.typeSection = (TourPanneau.TypePanneau)LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(TourPanneau.TypePanneau))
                    .Cast<TourPanneau.TypePanneau>().Single(t => t.Value == type);
                var members = Tour.Membrures.Where(m => m.Panel == panel).ToList();
                Assert.NotEmpty(members);
                foreach (TourMembrure m in members)
                {
                    // Each member must have a geometry group named after its membrureID.
                    Assert.True(panel.Membrures.Any(g => g.Groupe == m.membrureID.ToString()), "type " + type + " member " + m.membrureID);
                }
                foreach (Membrure g in panel.Membrures)
                {
                    // Endpoints must stay inside the 5 to 10 m span, with 1e-9 slack for rounding,
                    // and no member may have zero length.
                    Assert.InRange(g.PointI.Z, 5 - 1e-9, 10 + 1e-9);
                    Assert.InRange(g.PointJ.Z, 5 - 1e-9, 10 + 1e-9);
                    Assert.NotEqual(g.PointI, g.PointJ);
                }
            }
        }

        [Fact]
        public void GuyedTowerGetsItsAnchorsAndGuys()
        {
            Open(3, false);
            AddSection();
            TourHauban hauban = AddGuy();

            Assert.Same(Tour.Ancrages[0], hauban.ObjAncrage);
            Assert.Equal("A1", hauban.Ancrage);
            // The guy is expected at 20 m with UseStabilisatorElevation off.
            Assert.Equal(20, hauban.Elevation);
            Assert.False(hauban.UseStabilisatorElevation);
            Assert.Equal(TourMembrure.TypeUsage.Hauban, hauban.Usage);
        }
    

        [Fact]
        public void S37FinderGivesTheBucklingCurveOfKnownMembers()
        {
            Open(4, true);
            AddSection();
            GiveProfiles();
            // Panel 1 gets TYPE3, so the two diagonals below differ in their panel.
            Tour.Panneaux[0].typeSection = TourPanneau.TypePanneau.TYPE3;
            var finder = LanteNor.ADAGTower.TowerGenerator.GUI.EquationFinder.Default;
            TourMembrure leg = Tour.Membrures.First(m => m.Panel == Tour.Panneaux[0] && m.Usage == TourMembrure.TypeUsage.Montant);
            TourMembrure crossed = Tour.Membrures.First(m => m.Panel == Tour.Panneaux[0] && m.Usage == TourMembrure.TypeUsage.Diagonale);
            TourMembrure single = Tour.Membrures.First(m => m.Panel == Tour.Panneaux[1] && m.Usage == TourMembrure.TypeUsage.Diagonale);
            // Single angles (family 7); the top horizontal keeps its double angle (family 8).
            crossed.IProfile = TourMembrure.Sections.First(s => s.GetFamille() == 7);
            single.IProfile = TourMembrure.Sections.First(s => s.GetFamille() == 7);
            // Both diagonals get the same single-angle family and one bolt; the top horizontal
            // gets two bolts, and the leg keeps its defaults.
            crossed.NbBoulon = 1;
            single.NbBoulon = 1;
            TourMembrure top = Tour.Membrures.First(m => m.Panel == Tour.Panneaux[1] && m.Usage == TourMembrure.TypeUsage.Horizontale);
            top.NbBoulon = 2;

            // The two diagonals share section family and bolt count yet get different curves,
            // CNR_ENR and ENR_ENR, so the panel they sit in changes the choice.
            Assert.Equal(TourMembrure.EnumEquationsCourbe.FORMULE_CNR_CNR, finder.FindDefaultEquation(leg));
            Assert.Equal(TourMembrure.EnumEquationsCourbe.FORMULE_CNR_ENR, finder.FindDefaultEquation(crossed));
            Assert.Equal(TourMembrure.EnumEquationsCourbe.FORMULE_ENR_ENR, finder.FindDefaultEquation(single));
            Assert.Equal(TourMembrure.EnumEquationsCourbe.FORMULE_CPR_CPR, finder.FindDefaultEquation(top));
        }
    }
}
