/*
 * Checks how a generator shares nodes through its node facade. Members get their ends from
 * GetNoeud, so ends at nearly the same point resolve to one node object. Plates, slabs,
 * selections, load cases and nodal loads are then hung on those nodes and members by reference and
 * read back. The other tests cover the search tolerance, a node made without the proximity search,
 * and Offset. Offset moves the nodes that already exist, so a later request at their old
 * coordinates makes a new node.
 */
using System.Collections.Generic;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.ADA.VDStructWrappers.Tests
{
    /// <summary>A generator as the host's bridges make one: lists created, nodes through the node facade.</summary>
    class Generateur : CXGenerateurFacade
    {
        /// <summary>
        /// Every list the tests append to is created here, and Membrure and the tests add to them
        /// directly, so a missing list would fail on the first Add.
        /// </summary>
        public Generateur()
        {
            m_PNoeudFcd = new CNoeudXFacade();
            m_PVMembrure = new List<Message>();
            m_PVPlaque = new List<Message>();
            m_PVSelection = new List<Message>();
            m_PVChargement = new List<Message>();
            m_PVChargeNoeud = new List<Message>();
        }

        public CMembrureX Membrure(string numero, Point3D i, Point3D j)
        {
            // Both ends go through GetNoeud, so a member starting where another one ends gets that
            // member's node object rather than a copy.
            CMembrureX m = new CMembrureX { m_pNi = GetNoeud(i.X, i.Y, i.Z), m_pNj = GetNoeud(j.X, j.Y, j.Z) };
            m.Numero = numero;
            m_PVMembrure.Add(m);
            return m;
        }
    }

    public class GenerateurTests
    {
        [Fact]
        public void SmallFrameIsCollectedWithSharedNodes()
        {
            Generateur g = new Generateur();
            CMembrureX m1 = g.Membrure("M1", new Point3D(0, 0, 0), new Point3D(0, 3, 0));
            // M2 starts 0.00004 off M1's end in X, which is inside the facade's tolerance, so its
            // start merges with M1's end node (asserted by Same below).
            CMembrureX m2 = g.Membrure("M2", new Point3D(0.00004, 3, 0), new Point3D(4, 3, 0));
            CNoeudX support = g.GetNoeud(0, 0, 0);
            support.m_nType = OBJETX.OBJETX_SUPPORT;

            CPlaqueX plaque = new CPlaqueX { m_pNi = m1.m_pNi, m_pNj = m1.m_pNj, m_pNk = m2.m_pNj, m_pNl = g.GetNoeud(4, 0, 0), m_fEpaisseur = 0.2f };
            g.m_PVPlaque.Add(plaque);
            CSlabX dalle = new CSlabX { Numero = "D1", Ftc = 0.1f, Fd = 0.15f };
            m2.DalleComposite = dalle;
            CSelectionX selection = new CSelectionX { Text = "Poutres" };
            selection.m_PV.Add(m2);
            g.m_PVSelection.Add(selection);
            CChargementX cas = new CChargementX { Id = 1, Text = "Morte" };
            g.m_PVChargement.Add(cas);
            g.m_PVChargeNoeud.Add(new CChargeNoeudX { m_pNoeud = m1.m_pNj, m_pChargement = cas, m_fFy = -10 });

            List<Message> noeuds = g.m_PNoeudFcd.m_PV;
            // The four distinct points are (0,0,0), (0,3,0), (4,3,0) and the plate's extra corner
            // (4,0,0). Merged ends add nothing.
            Assert.Equal(4, noeuds.Count);
            Assert.Same(m1.m_pNj, m2.m_pNi);
            Assert.Same(support, m1.m_pNi);
            // Ids run from 1 in the order the nodes were first requested, so the support at the
            // origin is node 1.
            Assert.Equal(new long[] { 1, 2, 3, 4 }, noeuds.ConvertAll(n => n.Id).ToArray());
            Assert.Equal(OBJETX.OBJETX_SUPPORT, g.m_PNoeudFcd.IDtoNoeud(1).m_nType);
            Assert.Equal(new Point3D(4, 3, 0), m2.PointJ);
            Assert.Equal(new[] { "M1", "M2" }, g.m_PVMembrure.ConvertAll(m => ((CMembrureX)m).Numero).ToArray());
            Assert.Same(dalle, m2.DalleComposite);
            Assert.Equal(0.1f, ((CSlabX)m2.DalleComposite).Ftc);
            // The plate's third corner is M2's J node, so it reads Y = 3.
            Assert.Equal(3, ((Point3D)((CPlaqueX)g.m_PVPlaque[0]).m_pNk.m_pt).Y);
            Assert.Same(m2, ((CSelectionX)g.m_PVSelection[0]).m_PV[0]);
            CChargeNoeudX charge = (CChargeNoeudX)g.m_PVChargeNoeud[0];
            Assert.Equal(2, charge.m_pNoeud.Id);
            Assert.Equal("Morte", charge.m_pChargement.Text);
            Assert.Equal(-10f, charge.m_fFy);
        }

        [Fact]
        public void NodeMadeWithoutProximityStaysApart()
        {
            CNoeudXFacade fcd = new CNoeudXFacade();
            // With the last argument true, the facade searches for an existing node near the point
            // before it makes one.
            CNoeudX libre = fcd.GetNoeud(1, 2, 3, OBJETX.OBJETX_NOEUD, true);
            // With false, a separate node is made at the very same point and keeps the type it was
            // given.
            CNoeudX apart = fcd.GetNoeud(1, 2, 3, OBJETX.OBJETX_SUPPORT, false);

            Assert.NotSame(libre, apart);
            Assert.Equal(OBJETX.OBJETX_SUPPORT, apart.m_nType);
            // A point 0.00009 away in Z still finds libre, while 0.0002 away finds nothing, so the
            // tolerance lies between those two distances.
            Assert.Same(libre, fcd.GetNoeudPresent(1, 2, 3.00009));
            Assert.Null(fcd.GetNoeudPresent(1, 2, 3.0002));
            // With libre taken out of m_PV, the lookup at its exact point finds no node at all,
            // not even apart.
            fcd.m_PV.Remove(libre);
            Assert.Null(fcd.GetNoeudPresent(1, 2, 3));
        }

        [Fact]
        public void OffsetRaisesOnlyTheNodesAlreadyThere()
        {
            CNoeudXFacade fcd = new CNoeudXFacade();
            CNoeudX n = fcd.GetNoeud(2, 1, 5, OBJETX.OBJETX_NOEUD, true);
            // Offset(3.5) raises every existing node by 3.5 in Y, so (2, 1, 5) becomes (2, 4.5,
            // 5).
            fcd.Offset(3.5f);
            // No node is left at (2, 1, 5), so this request makes a new one.
            CNoeudX apres = fcd.GetNoeud(2, 1, 5, OBJETX.OBJETX_NOEUD, true);

            Assert.Equal(new Point3D(2, 4.5, 5), (Point3D)n.m_pt);
            Assert.NotSame(n, apres);
        }
    }
}
