// Host stand-in command 'gentoit': the roof-truss generator (020) opened as the host opens it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.BaseClasses;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's roof generator: it hands the facade the roof support (a floor of its model,
        /// here a length x width rectangle at a height, gravity along Z), its steel (ID 508), its
        /// sections (ID 2 for webs, 3 for chords) and the exporter with the names of the selections
        /// it makes (the top chords, the whole roof), then Show. On export the generator hands its
        /// members and floors to the bridge's exporter (001), which transfers them into the host's
        /// document; the document is printed when the window closes. The window is WPF: it opens
        /// on Windows only.
        /// </summary>
        private static unsafe int GenToit(string[] args)
        {
            double longueur = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 10;
            double largeur = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 6;
            double hauteur = args.Length > 3 ? double.Parse(args[3], CultureInfo.InvariantCulture) : 3;

            CPlancher4N* support = HoteAlloue<CPlancher4N>();
            support->m_CsNumero.m_szBuffer = HoteTexte("Toit");
            support->pNi = HoteNoeud(0, 0, hauteur);
            support->pNj = HoteNoeud(longueur, 0, hauteur);
            support->pNk = HoteNoeud(longueur, largeur, hauteur);
            support->pNl = HoteNoeud(0, largeur, hauteur);
            CMateriau* acier = HoteAlloue<CMateriau>();
            acier->m_ID = 508;
            acier->m_CsNumero.m_szBuffer = HoteTexte("350W");
            acier->m_nType = (byte)TypeMateriau.Acier;
            acier->m_fFu = 450f;
            CXSection* ame = HoteAlloue<CXSection>();
            ame->m_ID = 2;
            ame->m_CsNumero.m_szBuffer = HoteTexte("L64x64x6.4");
            CXSection* corde = HoteAlloue<CXSection>();
            corde->m_ID = 3;
            corde->m_CsNumero.m_szBuffer = HoteTexte("HSS102x102x6.4");

            CDDocument* doc = NativeMethods.CDDocument_Nouveau();
            var exportation = new GenToitExportation(doc, support);
            exportation.SetNomSelectMemTopCord("Membrures sup.");
            exportation.SetNomSelectGlobale("Toit");
            var facade = new LanteNor.GenToit.GenToitFacade(exportation);
            facade.SetAxeGravitaire(LanteNor.Maths.Constant.GravityAxis.Z);
            facade.MateriauxDisponibles = new List<IMateriau> { new MateriauWrapper(acier) };
            facade.SetSectionsDisponibles(new List<ISection> { new SectionWrapper(ame), new SectionWrapper(corde) });
            facade.AjouteSurfaceToiture(new PlancherWrapper(support));
            facade.Show();
            ImprimeDocument(doc);
            Console.WriteLine("gentoit closed");
            return 0;
        }

        private static unsafe T* HoteAlloue<T>() where T : unmanaged
        {
            byte* p = (byte*)Marshal.AllocHGlobal(sizeof(T));
            for (int i = 0; i < sizeof(T); i++) p[i] = 0;
            return (T*)p;
        }

        private static unsafe char* HoteTexte(string s)
        {
            return (char*)Marshal.StringToHGlobalUni(s);
        }

        private static unsafe CNoeud* HoteNoeud(double x, double y, double z)
        {
            CNoeud* n = HoteAlloue<CNoeud>();
            n->m_ptNoeud.m_x = x;
            n->m_ptNoeud.m_y = y;
            n->m_ptNoeud.m_z = z;
            return n;
        }
    }
}
