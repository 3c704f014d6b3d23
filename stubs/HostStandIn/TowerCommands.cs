// Host stand-in command 'tower': the tower generator (025) opened as the host opens it.
using System;
using System.Collections.Generic;
using System.Globalization;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's tower generator: it hands the facade the side count, freestanding or guyed,
        /// the gravity axis (Z), its steels (G40.21M-300W and -350W, the generator's defaults) and
        /// its sections (an angle for the legs, a double angle for the bracing), then Show. On
        /// export the generator hands its supports, members by usage, bracing and guys to the
        /// bridge's exporter (001), which transfers them into the host's document, members in the
        /// selections of their usage; the document is printed when the window closes. The window
        /// is WPF: it opens on Windows only.
        /// </summary>
        private static unsafe int Tower(string[] args)
        {
            int cotes = args.Length > 1 && args[1] != "--haubanee" ? int.Parse(args[1], CultureInfo.InvariantCulture) : 3;
            bool autoportante = Array.IndexOf(args, "--haubanee") < 0;

            var sections = new List<ISection>();
            foreach (var s in new[] { new KeyValuePair<string, byte>("L102x102x9.5", 7), new KeyValuePair<string, byte>("2L64x64x6.4", 8) })
            {
                CXSection* section = HoteAlloue<CXSection>();
                section->m_ID = sections.Count + 1;
                section->m_CsNumero.m_szBuffer = HoteTexte(s.Key);
                section->m_nFamille = s.Value;
                sections.Add(new SectionWrapper(section));
            }
            var materiaux = new List<IMateriau>();
            foreach (string nom in new[] { "G40.21M-300W", "G40.21M-350W" })
            {
                CMateriau* acier = HoteAlloue<CMateriau>();
                acier->m_ID = 508 + materiaux.Count;
                acier->m_CsNumero.m_szBuffer = HoteTexte(nom);
                acier->m_nType = (byte)TypeMateriau.Acier;
                acier->m_fFu = 450f;
                materiaux.Add(new MateriauWrapper(acier));
            }

            CDDocument* doc = NativeMethods.CDDocument_Nouveau();
            var facade = new LanteNor.ADAGTower.GenTourFcd(new GenerateurToursExportation(doc));
            facade.NombreDeCotes = cotes;
            facade.Autoportante = autoportante;
            facade.AxeGravitaire = LanteNor.Maths.Constant.GravityAxis.Z;
            facade.SectionDisponibles = sections;
            facade.MateriauxDisponibles = materiaux;
            facade.SpecCodesDisponibles = new List<ISpecCode>();
            facade.BoulonsDisponibles = new List<IBoulon>();
            facade.ModelesAssemblageDisponibles = new List<IAssemblageModele>();
            facade.Show();
            ImprimeDocument(doc);
            Console.WriteLine("tower closed");
            return 0;
        }
    }
}
