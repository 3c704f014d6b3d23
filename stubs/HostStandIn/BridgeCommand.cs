// Host stand-in command 'bridge': the girder-bridge generator (032) opened as the host opens it.
using System;
using System.Collections.Generic;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's girder bridge: it hands the facade its exporter and the catalogues of its
        /// document (sections, steel and concrete, studs, rebar steel, bars; no steel deck), then
        /// Show. On export the generator hands its nodes, members and project settings to the
        /// bridge's exporter (001), which transfers them into the host's document; the document is
        /// printed when the window closes. The window is WPF: it opens on Windows only.
        /// </summary>
        private static unsafe int Bridge(string[] args)
        {
            var sections = new List<ISection>();
            foreach (var s in new[] { Tuple.Create("W610x125", 2, 0.612f), Tuple.Create("WRF1000x210", 3, 1.0f), Tuple.Create("NEBT 1000", 16, 1.0f), Tuple.Create("RB12\"", 10, 0.3048f), Tuple.Create("RB1\"", 10, 0.0254f) })
            {
                CXSection* section = HoteAlloue<CXSection>();
                section->m_ID = sections.Count + 1;
                section->m_CsNumero.m_szBuffer = HoteTexte(s.Item1);
                section->m_CsArbreNom.m_szBuffer = HoteTexte(s.Item1);
                section->m_nFamille = (byte)s.Item2;
                section->m_fHauteur = s.Item3;
                sections.Add(new SectionWrapper(section));
            }
            MateriauWrapper acier = HoteMateriau(1, "350G/W/WT/AT", TypeMateriau.Acier);
            MateriauWrapper beton = HoteMateriau(2, "Con050(24)", TypeMateriau.Beton);
            MateriauWrapper armature = HoteMateriau(3, "400R", TypeMateriau.Acier);
            CStud* goujon = HoteAlloue<CStud>();
            goujon->m_ID = 1;
            goujon->m_CsNumero.m_szBuffer = HoteTexte("Neilson 22mm");
            CMessage* barre = HoteAlloue<CMessage>();
            barre->m_ID = 1;
            barre->m_CsNumero.m_szBuffer = HoteTexte("15M");

            CDDocument* doc = NativeMethods.CDDocument_Nouveau();
            var facade = new LanteNor.ADAGBridge.GenBridgeFcd(new LanteNor.NetBridgeADAGBridgeExport.GenerateurBridgeExportation(doc));
            facade.SectionDisponibles = sections;
            facade.MateriauxDisponibles = new List<IMateriau> { acier, beton };
            facade.GoujonsDisponibles = new List<IStud> { new StudWrapper(goujon) };
            facade.MateriauxBetonDisponibles = new List<IMateriau> { beton };
            facade.MateriauxArmatureDisponibles = new List<IMateriau> { armature };
            facade.TablierMetaliqueDisponibles = new List<I_ImportedObject>();
            facade.BarresArmatureDisponibles = new List<I_ImportedObject> { new ImportedObjectWrapper(barre) };
            facade.Show();
            ImprimeDocument(doc);
            Console.WriteLine("bridge closed");
            return 0;
        }

        private static unsafe MateriauWrapper HoteMateriau(int id, string numero, TypeMateriau type)
        {
            CMateriau* materiau = HoteAlloue<CMateriau>();
            materiau->m_ID = id;
            materiau->m_CsNumero.m_szBuffer = HoteTexte(numero);
            materiau->m_nType = (byte)type;
            return new MateriauWrapper(materiau);
        }
    }
}
