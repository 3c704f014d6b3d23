/*
 * Tests the roof generator from support to export. A rectangular support is given to
 * GenerateurToiture, and a pitch is set on each side it enumerates. CreateVersant builds the roof
 * geometry, ValidationSupport and ValidationOssature return result codes, and CreateOssature adds
 * the trusses and members. Export then hands everything to a host facade. The calls are expected
 * in that order: support, slopes, geometry, framing, export. Hote supplies host materials and
 * sections over zeroed unmanaged structs, so that the export can be checked by reference identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.BaseClasses;
using LanteNor.GenToit.Modele;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.GenToit.Tests
{
    /// <summary>The host's side of the export: nodes by position, members and floors as handed over.</summary>
    class Exportateur : CXGenerateurFacade, IExportationFcd
    {
        /// <summary>
        /// These lists are filled by the IExportationFcd callbacks, one list per member kind.
        /// </summary>
        public readonly List<CMembrureX> Top = new List<CMembrureX>(), Web = new List<CMembrureX>(), Bottom = new List<CMembrureX>();
        public readonly List<CPlancherX> UniDir = new List<CPlancherX>(), BiDir = new List<CPlancherX>();
        public int Transferts;

        /// <summary>
        /// The node facade gathers the host nodes in m_PV; the export test counts them there.
        /// </summary>
        public Exportateur() { m_PNoeudFcd = new CNoeudXFacade(); }
        public void AddTopCord(CMembrureX m) { Top.Add(m); }
        public void AddWeb(CMembrureX m) { Web.Add(m); }
        public void AddBottomCord(CMembrureX m) { Bottom.Add(m); }
        public void AddPlancherUniDir(CPlancherX p) { UniDir.Add(p); }
        public void AddPlancherBiDir(CPlancherX p) { BiDir.Add(p); }
        /// <summary>
        /// Clear also empties the node facade, so a later export starts without old nodes.
        /// </summary>
        public void Clear() { Top.Clear(); Web.Clear(); Bottom.Clear(); UniDir.Clear(); BiDir.Clear(); m_PNoeudFcd.m_PV.Clear(); }
        /// <summary>
        /// Counts the calls; the export test expects exactly one.
        /// </summary>
        public void Transfert() { Transferts++; }
    }

    /// <summary>Host materials and sections as the host hands them: its wrappers over its own (here unmanaged) objects.</summary>
    static unsafe class Hote
    {
        /// <summary>
        /// AllocHGlobal does not clear memory, so the bytes are zeroed here and every field except
        /// the ID set below starts at zero.
        /// </summary>
        static T* Alloue<T>() where T : unmanaged
        {
            byte* p = (byte*)Marshal.AllocHGlobal(sizeof(T));
            for (int i = 0; i < sizeof(T); i++) p[i] = 0;
            return (T*)p;
        }

        public static MateriauWrapper Materiau(int id)
        {
            // Only the ID is filled in. The tests compare wrapper instances, so distinct IDs are
            // enough to keep the materials apart.
            CMateriau* m = Alloue<CMateriau>();
            m->m_ID = id;
            return new MateriauWrapper(m);
        }

        public static SectionWrapper Section(int id)
        {
            CXSection* s = Alloue<CXSection>();
            s->m_ID = id;
            return new SectionWrapper(s);
        }
    }

    public class GenToitTests
    {
        /// <summary>
        /// tan 30° is about 0.57735, the rise per metre of run at a 30° pitch.
        /// </summary>
        static readonly double Tan30 = Math.Tan(Math.PI / 6);

        /// <summary>
        /// The 10 m x 6 m support the host hands (corners in order, z = 0, gravity along Z), with a
        /// pitch in degrees on the sloped sides (null: a wall), as the slopes step sets them.
        /// </summary>
        static GenerateurToiture Generateur(Parametres param, float overhang, params float?[] pentes)
        {
            var gen = new GenerateurToiture(param);
            // The four sides run (0,0)-(10,0), (10,0)-(10,6), (10,6)-(0,6) and (0,6)-(0,0). pentes
            // is matched by index to the slopes in the order the generator enumerates them, so it
            // needs one entry per side. For example, (30, null, 30, null) slopes the two 10 m
            // sides.
            gen.AddSurface(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 6, 0), new Point3D(0, 6, 0));
            int i = 0;
            foreach (Versant v in gen)
            {
                // The overhang is only set on sloped sides; walls keep their own.
                if (pentes[i] != null) { v.Proprietes.Pente = pentes[i]; v.Proprietes.Overhang = overhang; }
                i++;
            }
            return gen;
        }

        /// <summary>
        /// The highest point of a slope, used to check that it reaches the ridge.
        /// </summary>
        static double MaxZ(Versant v) { return v.Points.Max(p => p.Z); }

        [Fact]
        public void SlopesOfMonopenteGableHipAndCornerRoofs()
        {
            // Gable: ridge along the 10 m length at mid-width, half-width x slope high; the
            // sloped sides run down past the walls by the overhang.
            var param = new Parametres { TypeToit = Parametres.TypeToiture.GABLE };
            // For the gable, the ridge height is the 3 m half-width times tan 30°, about 1.732.
            var gen = Generateur(param, 0.5f, 30f, null, 30f, null);
            var gable = (ToitPente)gen.CreateVersant(param);
            Assert.Equal(3 * Tan30, gable.ArretePt1.Z, 9);
            Assert.Equal(3, gable.ArretePt1.Y, 9);
            Assert.Equal(10, Math.Abs(gable.ArretePt1.X - gable.ArretePt3.X), 9);
            // The sloped sides are quadrilaterals with 4 points, and the gable walls are triangles
            // with 3.
            Assert.Equal(new[] { 4, 3, 4, 3 }, gable.Versants.Select(v => v.Points.Count));
            // The 0.5 overhang carries the eave to y = -0.5, which is 0.5 * tan 30° (about 0.289)
            // below the wall plane.
            Assert.Contains(gable.Versants[0].Points, p => Point3D.ApproxEqual(p, new Point3D(10, -0.5, -0.5 * Tan30)));
            Assert.Equal(GenerateurToiture.ERR_VAL_PARAM_OSSATURE.SUCCESS, gen.ValidationOssature(gable));

            // Monopente: one slope rising across the whole width to the opposite wall.
            param = new Parametres { TypeToit = Parametres.TypeToiture.MONOPENTE };
            // Only side 0 slopes, so the roof rises over the full 6 m to 6 * tan 30°, about 3.464,
            // at y = 6.
            gen = Generateur(param, 0f, 30f, null, null, null);
            var mono = (ToitPente)gen.CreateVersant(param);
            Assert.Equal(6 * Tan30, mono.ArretePt1.Z, 9);
            Assert.Equal(6, mono.ArretePt1.Y, 9);
            Assert.Equal(GenerateurToiture.ERR_VAL_PARAM_OSSATURE.SUCCESS, gen.ValidationOssature(mono));

            // Hip: four slopes, a ridge shortened by a half-width at each end, triangles at the ends.
            param = new Parametres { TypeToit = Parametres.TypeToiture.HIP };
            // With 30° on all four sides, the ridge runs from x = 3 to x = 7: 10 m less a 3 m
            // half-width at each end.
            gen = Generateur(param, 0f, 30f, 30f, 30f, 30f);
            var hip = (ToitPente)gen.CreateVersant(param);
            Assert.Equal(3 * Tan30, hip.ArretePt1.Z, 9);
            Assert.Equal(new[] { 3.0, 7.0 }, new[] { hip.ArretePt1.X, hip.ArretePt3.X }.OrderBy(x => x).Select(x => Math.Round(x, 9)));
            Assert.All(hip.Versants, v => Assert.Equal(3 * Tan30, MaxZ(v), 9));
            Assert.Equal(GenerateurToiture.ERR_VAL_PARAM_OSSATURE.SUCCESS, gen.ValidationOssature(hip));

            // Corner: two adjacent slopes meet in a hip; the ridge runs from the corner along the wall.
            param = new Parametres { TypeToit = Parametres.TypeToiture.COIN };
            // Sides 0 and 1 slope. The ridge reaches the 6 m run height and ends at x = 0 and x =
            // 4, that is 10 m less the 6 m run of the end slope.
            gen = Generateur(param, 0f, 30f, 30f, null, null);
            var coin = (ToitPente)gen.CreateVersant(param);
            Assert.Equal(6 * Tan30, coin.ArretePt1.Z, 9);
            Assert.Equal(new[] { 0.0, 4.0 }, new[] { coin.ArretePt1.X, coin.ArretePt3.X }.OrderBy(x => x).Select(x => Math.Round(x, 9)));
            Assert.Equal(GenerateurToiture.ERR_VAL_PARAM_OSSATURE.SUCCESS, gen.ValidationOssature(coin));
        }

        [Fact]
        public void SlopesNotMatchingTheRoofTypeAndBadSupportsAreRefused()
        {
            var param = new Parametres { TypeToit = Parametres.TypeToiture.MONOPENTE };
            var gen = Generateur(param, 0f, 30f, null, 30f, null);
            // CreateVersant still returns a geometry here; it is ValidationOssature that rejects
            // slopes that do not fit the roof type.
            Assert.Equal(GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_PENTE_MONOPENTE, gen.ValidationOssature(gen.CreateVersant(param)));
            param = new Parametres { TypeToit = Parametres.TypeToiture.GABLE };
            gen = Generateur(param, 0f, 30f, 30f, null, null);
            Assert.Equal(GenerateurToiture.ERR_VAL_PARAM_OSSATURE.ERR_PENTES_GABLE, gen.ValidationOssature(gen.CreateVersant(param)));

            gen = new GenerateurToiture(param);
            // Three corners give ERR_NB_COTE, and CreateVersant then returns null instead of a
            // geometry.
            gen.AddSurface(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(0, 6, 0));
            Assert.Equal(GenerateurToiture.ERR_VAL_SUPPORT.ERR_NB_COTE, gen.ValidationSupport());
            Assert.Null(gen.CreateVersant(param));
            gen = new GenerateurToiture(param);
            // The corner at (12, 6) is not a right angle.
            gen.AddSurface(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(12, 6, 0), new Point3D(0, 6, 0));
            Assert.Equal(GenerateurToiture.ERR_VAL_SUPPORT.ERR_ANGLE_POLYGONE, gen.ValidationSupport());
            gen = new GenerateurToiture(param);
            // This support stands in the XZ plane, so it does not lie across the gravity axis.
            gen.AddSurface(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 0, 6), new Point3D(0, 0, 6));
            Assert.Equal(GenerateurToiture.ERR_VAL_SUPPORT.ERR_ORIENTATION_TOITURE, gen.ValidationSupport());
        }

        [Fact]
        public void ASupportGivenAfterAValidOneIsCheckedAgain()
        {
            var param = new Parametres { TypeToit = Parametres.TypeToiture.GABLE };
            var gen = Generateur(param, 0f, 30f, null, 30f, null);
            Assert.Equal(GenerateurToiture.ERR_VAL_SUPPORT.SUCCESS, gen.ValidationSupport());
            // Adding another support and validating again returns the new error, so the earlier
            // success is not carried over.
            gen.AddSurface(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(0, 6, 0));
            Assert.Equal(GenerateurToiture.ERR_VAL_SUPPORT.ERR_NB_COTE, gen.ValidationSupport());
        }

        [Fact]
        public void ARidgeThatIsAMultipleOfTheSpacingGetsNoDoubledTruss()
        {
            // The 2 m spacing divides the 10 m ridge exactly, which is the case where a truss at
            // the end could be counted twice.
            var param = new Parametres { TypeToit = Parametres.TypeToiture.GABLE, EspaceTrussArretePrinc = 2f };
            var gen = Generateur(param, 0f, 30f, null, 30f, null);
            GeometrieToit toit = gen.CreateVersant(param);
            gen.CreateOssature(param, toit);

            // 10 m in 2 m spacings: trusses at 0, 2, 4, 6, 8 and 10, once each.
            Assert.Equal(new[] { 0.0, 2, 4, 6, 8, 10 }, toit.Truss.Select(t => Math.Round(t.Membrures[0].PointI.X, 6)).OrderBy(x => x));
        }

        [Fact]
        public void EndWallsOfARaisedGableAwayFromTheOriginStayInTheirPlane()
        {
            var param = new Parametres { TypeToit = Parametres.TypeToiture.GABLE };
            var gen = new GenerateurToiture(param);
            // This is the same 10 by 6 support, moved away from the origin.
            gen.AddSurface(new Point3D(100, 50, 0), new Point3D(110, 50, 0), new Point3D(110, 56, 0), new Point3D(100, 56, 0));
            int i = 0;
            foreach (Versant v in gen)
                if (i++ % 2 == 0) { v.Proprietes.Pente = 30f; v.Proprietes.Decalage = 0.5f; }

            GeometrieToit toit = gen.CreateVersant(param);
            // The end walls lie in the planes x = 100 and x = 110, so all points of a vertical
            // wall must share one X after rounding.
            Assert.All(toit.Versants.Where(v => v.Proprietes.IsParoiVerticale), v => Assert.Single(v.Points.Select(p => Math.Round(p.X, 6)).Distinct()));
        }

        [Fact]
        public void CornerRoofGetsItsHipAndCornerTrusses()
        {
            // The hip side meets a wall: its floors have a right angle on the wall, and the corner
            // against the wall has no width.
            var param = new Parametres { TypeToit = Parametres.TypeToiture.COIN };
            var gen = Generateur(param, 0f, 30f, 30f, null, null);
            GeometrieToit coin = gen.CreateVersant(param);
            gen.CreateOssature(param, coin);

            // Gathers both ends of every truss member and of every other roof member.
            var points = coin.Truss.SelectMany(t => t.Membrures).Concat(coin.Membrures).SelectMany(m => new[] { m.PointI, m.PointJ });
            Assert.True(coin.Truss.Count > 20);
            Assert.All(points, p => Assert.False(p.IsNaN));
            // GetPlanchers hands back an enumerator, which is drained into a list. At least one
            // floor must be the bidirectional kind.
            Assert.Contains(coin.Versants.SelectMany(v => { var l = new List<PlancherToit>(); var e = v.GetPlanchers(); while (e.MoveNext()) l.Add(e.Current); return l; }), p => p is PlancherBiDirToit);
        }

        [Theory]
        [InlineData("HOWE")]
        [InlineData("PRATT")]
        public void TrussesHaveChordsAndWebsAtTheSpacingWithShortPanels(string type)
        {
            // Panels are limited to 0.8 m and trusses are spaced 0.6 m apart.
            var param = new Parametres
            {
                TypeToit = Parametres.TypeToiture.GABLE,
                TypeOfTruss = type == "HOWE" ? Parametres.TypeTruss.HOWE : Parametres.TypeTruss.PRATT,
                LongueurMaxPanneau = 0.8,
                EspaceTrussArretePrinc = 0.6f,
            };
            // The slopes are on the 10 m sides, so each truss spans the 6 m width in Y and the
            // trusses are spread along X.
            var gen = Generateur(param, 0f, 30f, null, 30f, null);
            GeometrieToit toit = gen.CreateVersant(param);
            gen.CreateOssature(param, toit);

            // One truss across the width at each end and every 0.6 m between (10 / 0.6 -> 17 gaps).
            var positions = toit.Truss.Select(t => Math.Round(t.Membrures[0].PointI.X, 6)).Distinct().OrderBy(x => x).ToList();
            // 10 / 0.6 is about 16.7, which rounds up to 17 gaps, giving 18 trusses with one at
            // each end. The Distinct count shows that no position is repeated.
            Assert.Equal(18, toit.Truss.Count);
            Assert.Equal(18, positions.Count);
            Assert.Equal(0, positions.First(), 6);
            Assert.Equal(10, positions.Last(), 6);
            // Zip pairs each position with the next one, so every gap between neighbours is
            // checked.
            Assert.All(positions.Zip(positions.Skip(1), (a, b) => b - a), gap => Assert.True(gap <= 0.6 + 1e-6));

            foreach (Truss truss in toit.Truss)
            {
                var usages = truss.Membrures.Select(m => m.Usage).ToList();
                Assert.Contains(MembrureTruss.MembrureUsage.TOP_CHORD, usages);
                Assert.Contains(MembrureTruss.MembrureUsage.BOTTOM_CHORD, usages);
                Assert.Contains(MembrureTruss.MembrureUsage.REDONDANT_DIAGO, usages);
                Assert.Contains(MembrureTruss.MembrureUsage.REDONDANT_VERTI, usages);
                // 3 m a side in panels of at most 0.8 m: 4 panels a side, none longer in plan.
                Assert.Equal(8, usages.Count(u => u == MembrureTruss.MembrureUsage.BOTTOM_CHORD));
                // No member spans more than one 0.8 m panel in plan.
                Assert.All(truss.Membrures, m => Assert.True(Math.Abs(m.PointJ.Y - m.PointI.Y) <= 0.8 + 1e-9));
                // Both ends of every member share one X, so each truss lies in a plane of constant
                // X.
                Assert.All(truss.Membrures, m => Assert.InRange(m.PointJ.X, m.PointI.X - 1e-9, m.PointI.X + 1e-9));
                // Howe diagonals lean down toward the apex, Pratt diagonals lean away from it.
                foreach (MembrureTruss d in truss.Membrures.Where(m => m.Usage == MembrureTruss.MembrureUsage.REDONDANT_DIAGO))
                {
                    // Picks out the upper and lower ends of the diagonal.
                    Point3D haut = d.PointI.Z > d.PointJ.Z ? d.PointI : d.PointJ, bas = d.PointI.Z > d.PointJ.Z ? d.PointJ : d.PointI;
                    // The apex is at y = 3. A diagonal passes as Howe when its upper end is
                    // farther from the apex than its lower end, for example from y = 1.5 high to y
                    // = 2.25 low.
                    Assert.Equal(type == "HOWE", Math.Abs(haut.Y - 3) > Math.Abs(bas.Y - 3));
                }
            }
        }

        [Fact]
        public void ParametersOutOfRangeAreRefusedByTheValidator()
        {
            // The default parameters pass validation.
            var param = new Parametres();
            Assert.Null(param.Error);

            param.NbPliMaitresse = 0;
            // Error reports an out-of-range value anywhere, while the indexer gives the message
            // for the named property.
            Assert.Contains("range", param.Error);
            Assert.Equal("must be > 1", param["NbPliMaitresse"]);
            param.NbPliMaitresse = 1;
            param.LongueurMaxPanneau = 0;
            Assert.Contains("range", param.Error);
            Assert.Equal("must be > 0", param["LongueurMaxPanneau"]);
            param.LongueurMaxPanneau = 1.2;
            param.NoMaitresseCote3 = -1;
            Assert.Contains("range", param.Error);
            // A corner roof has one hipped end: side 3 takes side 1's count.
            param.TypeToit = Parametres.TypeToiture.COIN;
            // The side 3 check depends on the roof type, so the same value passes once the roof is
            // a corner roof.
            Assert.Null(param.Error);
        }

        [Fact]
        public void SavedParametersComeBackWithTheirRoofTrussPanelAndGravitySettings()
        {
            var param = new Parametres { TypeToit = Parametres.TypeToiture.GABLE, TypeOfTruss = Parametres.TypeTruss.PRATT, LongueurMaxPanneau = 2.5, AxeGravite = LanteNor.Maths.Constant.GravityAxis.Axe_Y };
            var stream = new System.IO.MemoryStream();
            // The parameters make a round trip through BinaryFormatter in memory.
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Serialize(stream, param);
            stream.Position = 0;
            var lu = (Parametres)formatter.Deserialize(stream);
            // Assert.Same requires the read-back roof and truss types to be the very instances
            // held in Parametres.TypeToiture and Parametres.TypeTruss, not copies.
            Assert.Same(Parametres.TypeToiture.GABLE, lu.TypeToit);
            Assert.Same(Parametres.TypeTruss.PRATT, lu.TypeOfTruss);
            Assert.Equal(2.5, lu.LongueurMaxPanneau);
            Assert.Equal(LanteNor.Maths.Constant.GravityAxis.Axe_Y, lu.AxeGravite);
        }

        [Fact]
        public void ExportHandsTheChordsWebsAndFloorsToTheHost()
        {
            // Each chord and web kind gets its own material and section wrapper, so the Same
            // checks below prove the mapping per kind.
            var param = new Parametres { TypeToit = Parametres.TypeToiture.HIP, LongueurMaxPanneau = 1.5, NoMaitresseCote1 = 1, NoMaitresseCote3 = 1,
                MateriauTopChord = Hote.Materiau(1), MateriauBottomChord = Hote.Materiau(2), MateriauWeb = Hote.Materiau(3),
                SectionTopChord = Hote.Section(3), SectionBottomChord = Hote.Section(4), SectionWeb = Hote.Section(2) };
            var gen = Generateur(param, 0f, 30f, 30f, 30f, 30f);
            GeometrieToit toit = gen.CreateVersant(param);
            gen.CreateOssature(param, toit);
            var fcd = new Exportateur();

            // Transfere hands the members and floors to the facade, then calls Transfert once.
            new Export(fcd).Transfere(toit, param);

            Assert.Equal(1, fcd.Transferts);
            // The lower bound below allows one zero-length member per truss to be left out.
            int membrures = toit.Truss.Sum(t => t.Membrures.Count) + toit.Membrures.Count;
            int exportees = fcd.Top.Count + fcd.Web.Count + fcd.Bottom.Count;
            Assert.True(fcd.Top.Count > 0 && fcd.Web.Count > 0 && fcd.Bottom.Count > 0);
            // Every member but the zero-length ones (both ends on one node) reaches the host.
            Assert.InRange(exportees, membrures - toit.Truss.Count, membrures);
            // No exported member has the same node at both ends.
            Assert.All(fcd.Top.Concat(fcd.Web).Concat(fcd.Bottom), m => Assert.NotSame(m.m_pNi, m.m_pNj));
            Assert.All(fcd.Top, m => Assert.Same(param.MateriauTopChord, m.Materiau));
            Assert.All(fcd.Bottom, m => Assert.Same(param.MateriauBottomChord, m.Materiau));
            Assert.All(fcd.Web, m => Assert.Same(param.MateriauWeb, m.Materiau));
            Assert.All(fcd.Top, m => Assert.Same(param.SectionTopChord, m.Section));
            Assert.All(fcd.Bottom, m => Assert.Same(param.SectionBottomChord, m.Section));
            Assert.All(fcd.Web, m => Assert.Same(param.SectionWeb, m.Section));
            // Chords are unbraced, webs braced; members share the nodes at their common ends.
            Assert.All(fcd.Top.Concat(fcd.Bottom), m => Assert.Equal(CLM_FLEX.ACIER_NON_CONTREVENTE, m.m_nCondiMx));
            Assert.All(fcd.Web, m => Assert.Equal(CLM_FLEX.ACIER_CONTREVENTEMENT_EXECUTE_W, m.m_nCondiMx));
            // Fewer than two nodes per member means the members share the nodes at their common
            // ends.
            Assert.True(fcd.m_PNoeudFcd.m_PV.Count < 2 * exportees);

            // Counts the floors on each slope by draining its enumerator.
            int planchers = toit.Versants.Sum(v => { int n = 0; var e = v.GetPlanchers(); while (e.MoveNext()) n++; return n; });
            Assert.True(fcd.UniDir.Count > 0 && fcd.BiDir.Count > 0);
            // At least one floor is exported, and never more than there are floors.
            Assert.InRange(fcd.UniDir.Count + fcd.BiDir.Count, 1, planchers);
            // A hip's end floors share their load on three edges (or two at a corner), not on the top one.
            Assert.All(fcd.BiDir.Cast<CPlancherBiDirX>(), p => Assert.Equal(0f, p.m_fDistChargesKL));
            // Load is distributed on edge IJ with a factor of 1.
            Assert.All(fcd.BiDir.Cast<CPlancherBiDirX>(), p => Assert.Equal(1f, p.m_fDistChargesIJ));
        }
    }
}
