// Host stand-in command 'chargesnoeuds': the node-load import from Excel (016) opened as the host opens it.
using System;
using System.Globalization;
using System.Windows.Forms;
using LanteNor.ADA.ChargesNoeudsImport;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's node-load import: its open document has nodes 1..n and two load cases; it creates
        /// the controller on the workbook the user chose and shows the form, then lists the node loads
        /// each load case received (in the host's units, N and N·m).
        /// </summary>
        private static unsafe int ChargesNoeuds(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: HostStandIn.exe chargesnoeuds <workbook.xlsx> [<number of nodes>]");
                return 1;
            }
            string path = System.IO.Path.GetFullPath(args[1]);
            int nbNoeuds = args.Length > 2 ? int.Parse(args[2]) : 10;
            CDDocument* doc = NativeMethods.CDDocument_Nouveau();
            for (int i = 1; i <= nbNoeuds; i++)
                NativeMethods.CDDocument_AjouteNoeud(doc, i.ToString(CultureInfo.InvariantCulture));
            NativeMethods.CDDocument_AjouteChargement(doc, "Permanente");
            NativeMethods.CDDocument_AjouteChargement(doc, "Vent");

            Application.EnableVisualStyles();
            DialogResult resultat;
            using (ChargesNoeudsController controller = new ChargesNoeudsController(path, doc))
            using (ChargesNoeudsFrm frm = new ChargesNoeudsFrm(controller, path))
            {
                resultat = frm.ShowDialog();
            }
            Console.WriteLine("result=" + resultat);
            for (int c = 0; c < doc->m_nChargements; c++)
            {
                CChargement* chargement = doc->m_ppChargements[c];
                for (int i = 0; i < chargement->m_nChargesNoeuds; i++)
                {
                    CChargeNoeud* charge = &chargement->m_pChargesNoeuds[i];
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                        "chargement={0} noeud={1} Fx={2} Fy={3} Fz={4} Mx={5} My={6} Mz={7}",
                        new string(chargement->Nom.m_szBuffer), new string(charge->m_pNoeud->m_CsNumero.m_szBuffer),
                        charge->m_fFx, charge->m_fFy, charge->m_fFz, charge->m_fMx, charge->m_fMy, charge->m_fMz));
                }
            }
            return 0;
        }
    }
}
