/*
 * Builds host structs in unmanaged memory, zeroed and then filled field by field. It checks the
 * wrappers that show them as IMembrure, ISection and IPlaque. The member test reads the name, end
 * points, material and section depth. It then writes a name and an end point back and reads them
 * straight from the native memory. The section test sweeps the outline along a path, and the plate
 * test reads three or four corners. Every block is recorded and freed in Dispose, so pointers kept
 * by a test are only valid until the test ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.ADA.VDStructWrappers.Tests
{
    /// <summary>Host objects allocated as the host would hand them: unmanaged, zeroed, filled field by field.</summary>
    public unsafe class WrapperTests : IDisposable
    {
        /// <summary>
        /// Each block from AllocHGlobal or StringToHGlobalUni is recorded here so Dispose can free
        /// it.
        /// </summary>
        readonly List<IntPtr> _blocs = new List<IntPtr>();

        T* Alloue<T>() where T : unmanaged
        {
            IntPtr p = Marshal.AllocHGlobal(sizeof(T));
            // AllocHGlobal leaves the memory as it was, so it is zeroed byte by byte. Fields a
            // test does not set are then null pointers and zero numbers.
            for (int i = 0; i < sizeof(T); i++) ((byte*)p)[i] = 0;
            _blocs.Add(p);
            return (T*)p;
        }

        char* Texte(string s)
        {
            // The string is copied as null-terminated UTF-16, which matches the char* buffers the
            // host structs hold.
            IntPtr p = Marshal.StringToHGlobalUni(s);
            _blocs.Add(p);
            return (char*)p;
        }

        CNoeud* Noeud(double x, double y, double z)
        {
            CNoeud* n = Alloue<CNoeud>();
            n->m_ptNoeud.m_x = x; n->m_ptNoeud.m_y = y; n->m_ptNoeud.m_z = z;
            return n;
        }

        CMembrure* Membrure()
        {
            // A 0.2 x 0.4 rectangle centred on its origin, in steel, from (0,0,0) to (5,0,0).
            CXSection* section = Alloue<CXSection>();
            section->m_CsNumero.m_szBuffer = Texte("R200x400");
            section->m_fHauteur = 0.4f;
            // The outline is eight doubles holding four x, y pairs one after the other. The
            // rectangle spans 0.2 in x and 0.4 in y.
            double* contour = (double*)Marshal.AllocHGlobal(8 * sizeof(double));
            _blocs.Add((IntPtr)contour);
            double[] xy = { -0.1, -0.2, 0.1, -0.2, 0.1, 0.2, -0.1, 0.2 };
            for (int i = 0; i < 8; i++) contour[i] = xy[i];
            section->m_pContour = contour;
            // The count is in points, not doubles: 4 points read from 8 values.
            section->m_nNbPoints = 4;
            CMateriau* acier = Alloue<CMateriau>();
            acier->m_CsNumero.m_szBuffer = Texte("350W");
            // The host stores the material type in a byte, so the enum is cast to fit the field.
            acier->m_nType = (byte)TypeMateriau.Acier;
            acier->m_fFu = 450f;
            CMembrure* m = Alloue<CMembrure>();
            m->m_CsNumero.m_szBuffer = Texte("M1");
            m->m_Line.m_pNoeud1 = Noeud(0, 0, 0);
            m->m_Line.m_pNoeud2 = Noeud(5, 0, 0);
            m->m_pMateriau = acier;
            m->m_pSection = section;
            return m;
        }

        [Fact]
        public void MembrureWrapperShowsTheHostMemberAsIMembrure()
        {
            CMembrure* native = Membrure();
            IMembrure m = new MembrureWrapper(native);

            Assert.Equal("M1", m.Numero);
            Assert.Equal(new Point3D(0, 0, 0), m.PointI);
            Assert.Equal(new Point3D(5, 0, 0), m.PointJ);
            Assert.Equal(TypeMateriau.Acier, m.Materiau.Type);
            Assert.Equal(450.0, m.Materiau.GetFu);
            Assert.Equal("350W", m.Materiau.Numero);
            // Diametre comes back as the section's height of 0.4.
            Assert.Equal(0.4, m.Diametre, 6);

            m.GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, 0);
            Assert.Single(faceI);
            Assert.All(faceI[0], p => Assert.Equal(0, p.X, 9));
            Assert.All(faceJ[0], p => Assert.Equal(5, p.X, 9));
            Assert.Equal(0.4, faceI[0].Max(p => p.Z) - faceI[0].Min(p => p.Z), 9);
            Assert.Equal(0.2, faceI[0].Max(p => p.Y) - faceI[0].Min(p => p.Y), 9);

            // The setters write through to the host struct, and new string(char*) reads the native
            // buffer up to its terminator.
            m.Numero = "M2";
            m.PointJ = new Point3D(5, 0, 1);
            Assert.Equal("M2", new string(native->m_CsNumero.m_szBuffer));
            Assert.Equal(new Point3D(5, 0, 1), new NoeudWrapper(native->m_Line.m_pNoeud2).Position);
        }

        [Fact]
        public void SectionFacesGrowAndTurnAboutThePath()
        {
            // Only the section of a freshly built member is wrapped here. The member itself is not
            // used.
            ISection s = new SectionWrapper(Membrure()->m_pSection);
            List<Point3D> chemin = new List<Point3D> { new Point3D(0, 0, 0), new Point3D(0, 0, 3) };

            // The path runs 3 along Z, with the outline turned a quarter turn and grown by 0.05.
            s.GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, chemin, (float)(Math.PI / 2), 0.05);

            // Along Z the outline's height lies along X; a quarter turn puts it along Y.
            Assert.All(faceJ[0], p => Assert.Equal(3, p.Z, 9));
            // Each corner lies sqrt(0.01 + 0.04), about 0.2236, from the centre, and the growth of
            // 0.05 adds to that distance, giving about 0.2736.
            double r = Math.Sqrt(0.1 * 0.1 + 0.2 * 0.2) + 0.05;
            Assert.All(faceI[0], p => Assert.Equal(r, Math.Sqrt(p.X * p.X + p.Y * p.Y), 9));
            Assert.True(faceI[0].Max(p => p.Y) - faceI[0].Min(p => p.Y) > faceI[0].Max(p => p.X) - faceI[0].Min(p => p.X));
            // A path of a single point gives no faces.
            s.GetPolygonsSection(out faceI, out faceJ, chemin.Take(1).ToList(), 0, 0);
            Assert.Empty(faceI);
        }

        [Fact]
        public void PlaqueWrapperReadsThreeOrFourCorners()
        {
            // Each plate struct is read through a CPlaque* view, and the wrapper takes its node
            // count from m_nNbNoeuds.
            CPlaque3N* p3 = Alloue<CPlaque3N>();
            p3->m_nNbNoeuds = 3;
            p3->noeud0 = Noeud(0, 0, 0); p3->noeud1 = Noeud(1, 0, 0); p3->noeud2 = Noeud(0, 1, 0);
            CPlaque4N* p4 = Alloue<CPlaque4N>();
            p4->m_nNbNoeuds = 4;
            p4->noeud0 = Noeud(0, 0, 0); p4->noeud1 = Noeud(2, 0, 0); p4->noeud2 = Noeud(2, 2, 0); p4->noeud3 = Noeud(0, 2, 0);

            IPlaque triangle = new PlaqueWrapper((CPlaque*)p3);
            IPlaque quad = new PlaqueWrapper((CPlaque*)p4);

            Assert.Equal(3, triangle.Points.Count);
            Assert.Equal(new Point3D(0, 1, 0), triangle.Points[2]);
            Assert.Equal(4, quad.Points.Count);
            Assert.Equal(new Point3D(0, 2, 0), quad.Points[3]);
        }

        public void Dispose()
        {
            // Every recorded block is freed, including strings and the outline array.
            foreach (IntPtr p in _blocs) Marshal.FreeHGlobal(p);
        }
    }
}
