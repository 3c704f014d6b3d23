// Host stand-in commands of the host's bridge (001, NetBridge): the About box and the licence choice, as the host
// shows them; and the host's document the bridge's exporters transfer into, printed.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using HostNative;
using LanteNor.NetBridge;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's "About": it fills the box's data (its texts, its package --plan
        /// batiment|pont|tour|premium, its licence number and hotfixes) in its language (--lng
        /// fr|en|es) and shows the box until it is closed.
        /// </summary>
        private static unsafe int About(string[] args)
        {
            Langue(args);
            string plan = Option(args, "--plan") ?? "batiment";
            AboutDlgData* data = HoteAlloue<AboutDlgData>();
            data->nOEM = (int)(PLAN_TYPE)Enum.Parse(typeof(PLAN_TYPE), "PLAN_" + plan.ToUpperInvariant());
            data->sTitre.m_szBuffer = HoteTexte(Module1.ALG_RecupereModule(Module1.GetLngApp()) == ALG_Module.ALG_FR ? "À propos" : "About");
            data->sVersion.m_szBuffer = HoteTexte("Version 2016");
            data->sTypeADA.m_szBuffer = HoteTexte(plan.ToUpperInvariant());
            data->sISBN.m_szBuffer = HoteTexte("ISBN 0-000-00000-0");
            data->sCopyright.m_szBuffer = HoteTexte("Copyright (c) 2016");
            data->sAdresse.m_szBuffer = HoteTexte("1 rue Exemple");
            data->sVille.m_szBuffer = HoteTexte("Ville (Québec)");
            data->sTelephone.m_szBuffer = HoteTexte("Téléphone");
            data->sSansFrais.m_szBuffer = HoteTexte("Sans frais");
            data->sFax.m_szBuffer = HoteTexte("Télécopieur");
            data->sURL.m_szBuffer = HoteTexte("Internet");
            data->sSoutien.m_szBuffer = HoteTexte("Soutien technique");
            data->sEMail.m_szBuffer = HoteTexte("Courriel");
            data->sFichierAide.m_szBuffer = HoteTexte("");
            data->sNoLicence.m_szBuffer = HoteTexte("Licence : aucune (refusée par le serveur de licences)");
            string[] hotfixes = { "Hotfix 1 : 2016-03-01", "Hotfix 2 : 2016-06-15" };
            data->vecHotfix.nCount = hotfixes.Length;
            data->vecHotfix.pData = (ATL.CString*)Marshal.AllocHGlobal(sizeof(ATL.CString) * hotfixes.Length);
            for (int i = 0; i < hotfixes.Length; i++)
            {
                data->vecHotfix.pData[i].m_szBuffer = HoteTexte(hotfixes[i]);
            }

            Application.EnableVisualStyles();
            using (AboutDlg dlg = new AboutDlg(data))
            {
                dlg.Display();
            }
            Console.WriteLine("about closed");
            return 0;
        }

        /// <summary>
        /// The host's start: the licence server answers with the licences of this site, and refuses
        /// every one (none is available); the host shows the choice (--lng fr|en|es) and then reads
        /// what the dialog returns: OK with the chosen licence, Cancel, or Abort (cancel and view the
        /// log).
        /// </summary>
        private static unsafe int Licences(string[] args)
        {
            Langue(args);
            LicenceChoiceSet* choix = ReponseServeurLicences();
            Application.EnableVisualStyles();
            using (ChoixLicencesDlg dlg = new ChoixLicencesDlg(choix))
            {
                DialogResult resultat = dlg.ShowDialog();
                Console.WriteLine("result=" + resultat);
                if (resultat == DialogResult.OK)
                {
                    Console.WriteLine("licence=" + dlg.GetLicenceChoisie()->Numero);
                }
                else if (resultat == DialogResult.Abort)
                {
                    Console.WriteLine("the host cancels and opens its log");
                }
            }
            return 0;
        }

        /// <summary>
        /// The licence server's answer, as the host hands it to the choice: three licences of the
        /// site (number, modules, seats and users), every one refused. The licence used last is the
        /// first.
        /// </summary>
        internal static unsafe LicenceChoiceSet* ReponseServeurLicences()
        {
            LicenceChoiceSet* choix = HoteAlloue<LicenceChoiceSet>();
            choix->nCount = 3;
            choix->nCourante = 0;
            choix->pLicences = (CLicence*)Marshal.AllocHGlobal(sizeof(CLicence) * 3);
            Licence(&choix->pLicences[0], "LIC-0001 Bâtiment", 3, new[] { "poste-2" }, 11, 12, 13, 14, 15, 17);
            Licence(&choix->pLicences[1], "LIC-0002 Pont", 2, new[] { "poste-1", "poste-3" }, 11, 12, 13, 16, 35, 36);
            Licence(&choix->pLicences[2], "LIC-0003 Tour", 1, new string[0], 11, 12, 37, 50);
            return choix;
        }

        private static unsafe void Licence(CLicence* licence, string numero, int places, string[] utilisateurs, params int[] modules)
        {
            *licence = default(CLicence);
            licence->Numero.m_szBuffer = HoteTexte(numero);
            licence->EstDisponible = false;
            licence->MaxUtilisations = places;
            licence->NUtilises = utilisateurs.Length;
            licence->Nutilisateurs = utilisateurs.Length;
            licence->Utilisateurs = (ATL.CString*)Marshal.AllocHGlobal(sizeof(ATL.CString) * Math.Max(1, utilisateurs.Length));
            for (int i = 0; i < utilisateurs.Length; i++)
            {
                licence->Utilisateurs[i].m_szBuffer = HoteTexte(utilisateurs[i]);
            }
            licence->Modules.Count = modules.Length;
            licence->Modules.pData = (int*)Marshal.AllocHGlobal(sizeof(int) * modules.Length);
            for (int i = 0; i < modules.Length; i++)
            {
                licence->Modules.pData[i] = modules[i];
            }
        }

        /// <summary>The host's language from --lng fr|en|es (French when not given).</summary>
        private static void Langue(string[] args)
        {
            switch (Option(args, "--lng") ?? "fr")
            {
                case "en":
                    Module1.LngApp = TblTexte.lngAnglaise;
                    break;
                case "es":
                    Module1.LngApp = TblTexte.lngPortugaise;
                    break;
                default:
                    Module1.LngApp = TblTexte.lngFrancaise;
                    break;
            }
        }

        private static string Option(string[] args, string nom)
        {
            int i = Array.IndexOf(args, nom);
            return i > 0 && i + 1 < args.Length ? args[i + 1] : null;
        }

        /// <summary>
        /// Prints what the bridge's exporters transferred into the host's document: nodes (and
        /// supports), members, floors, selections, configurations, the launch stages asked for, and
        /// the load cases with their node loads.
        /// </summary>
        internal static unsafe void ImprimeDocument(CDDocument* doc)
        {
            for (int i = 0; i < doc->m_nNoeuds; i++)
            {
                CNoeud* n = doc->m_ppNoeuds[i];
                bool appui = false;
                for (int j = 0; j < doc->m_nAppuis; j++)
                    appui |= doc->m_ppAppuis[j] == n;
                Console.WriteLine("noeud {0} {1}{2}", n->m_CsNumero, Point(n), appui ? " appui" : "");
            }
            for (int i = 0; i < doc->m_nMembrures; i++)
            {
                CMembrure* m = doc->m_ppMembrures[i];
                Console.WriteLine("membrure {0} {1}-{2} section={3} materiau={4}", m->m_CsNumero, m->m_Line.m_pNoeud1->m_CsNumero, m->m_Line.m_pNoeud2->m_CsNumero,
                    m->m_pSection == null ? "" : m->m_pSection->m_CsNumero.ToString(), m->m_pMateriau == null ? "" : m->m_pMateriau->m_CsNumero.ToString());
            }
            for (int i = 0; i < doc->m_nPlanchers; i++)
            {
                CPlancher4N* p = doc->m_ppPlanchers[i];
                Console.WriteLine("plancher {0} {1} {2} {3} {4}", p->m_CsNumero, p->pNi->m_CsNumero, p->pNj->m_CsNumero, p->pNk->m_CsNumero, p->pNl->m_CsNumero);
            }
            for (int i = 0; i < doc->m_nSelections; i++)
            {
                CSelection* s = doc->m_ppSelections[i];
                Console.WriteLine("selection \"{0}\" objets={1}", s->m_CsNumero, s->m_nObjets);
            }
            for (int i = 0; i < doc->m_nConfigurations; i++)
            {
                CConfiguration* c = doc->m_ppConfigurations[i];
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "configuration {0} {1} {2} {3} \"{4}\"", c->m_CsNumero, c->m_fValeur, c->m_nValeur, c->m_bValeur, c->m_CsValeur));
            }
            if (doc->m_nPasLancement > 0)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "etapes de lancement pas={0} nombre={1} distance={2}", doc->m_fPasLancement, doc->m_nPasLancement, doc->m_fDistanceLancement));
            }
            for (int i = 0; i < doc->m_nChargements; i++)
            {
                CChargement* ch = doc->m_ppChargements[i];
                if (ch->m_nChargesNoeuds == 0)
                    continue;
                Console.WriteLine("chargement \"{0}\"", ch->Nom);
                for (int j = 0; j < ch->m_nChargesNoeuds; j++)
                {
                    CChargeNoeud c = ch->m_pChargesNoeuds[j];
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  noeud {0} F=({1:0.###}, {2:0.###}, {3:0.###})", c.m_pNoeud->m_CsNumero, c.m_fFx, c.m_fFy, c.m_fFz));
                }
            }
        }

        private static unsafe string Point(CNoeud* n)
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", n->m_ptNoeud.m_x, n->m_ptNoeud.m_y, n->m_ptNoeud.m_z);
        }
    }
}
