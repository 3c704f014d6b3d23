/*
 * Builds two dialogs from host structures that Hote allocates in unmanaged memory and checks what
 * they show and which licence they hand back. The about dialog is checked for its title, version,
 * package, licence number, hotfix list and the colour of its background bitmap, which each row
 * ties to a plan and a language. The licence dialog gets three licences from Choix and is driven
 * by clicks sent through reflection, then asked which licence is chosen. Each test sets
 * Module1.LngApp before it builds a dialog.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using HostNative;
using LanteNor.Controls.TreeView;
using LanteNor.NetBridge;
using Xunit;

public unsafe class DialogsTests
{
    /// <summary>
    /// Searches only the dialog's direct children (searchAllChildren false) and takes the first
    /// match, so a missing name throws instead of returning empty text.
    /// </summary>
    static string Texte(Control dlg, string nom) { return dlg.Controls.Find(nom, false)[0].Text; }

    /// <summary>
    /// Each row pairs a plan and a language with the red, green and blue the background bitmap must
    /// hold at pixel (1,1).
    /// </summary>
    [Theory]
    [InlineData(PLAN_TYPE.PLAN_BATIMENT, TblTexte.lngFrancaise, 0xdf, 0xe9, 0xf5)]
    [InlineData(PLAN_TYPE.PLAN_PONT, TblTexte.lngAnglaise, 0xcf, 0xe6, 0xc4)]
    [InlineData(PLAN_TYPE.PLAN_TOUR, TblTexte.lngAnglaise, 0xee, 0xd6, 0xb3)]
    [InlineData(PLAN_TYPE.PLAN_PREMIUM, TblTexte.lngFrancaiseFrance, 0xec, 0xe0, 0xf3)]
    public void AboutShowsTheHostsDataOnTheBackgroundOfItsPlanAndLanguage(PLAN_TYPE plan, TblTexte langue, int r, int g, int b)
    {
        Module1.LngApp = langue;
        AboutDlgData* data = Hote.Alloue<AboutDlgData>();
        // The plan reaches the dialog only as the integer in nOEM.
        data->nOEM = (int)plan;
        data->sTitre = Hote.Texte("À propos");
        data->sVersion = Hote.Texte("Version 2016");
        data->sTypeADA = Hote.Texte("Tour");
        data->sNoLicence = Hote.Texte("LIC-0003");
        // The hotfix vector needs its count and its buffer to agree: two entries here, so two
        // CStrings are allocated and filled.
        data->vecHotfix.nCount = 2;
        data->vecHotfix.pData = (ATL.CString*)Marshal.AllocHGlobal(2 * sizeof(ATL.CString));
        data->vecHotfix.pData[0] = Hote.Texte("HF1");
        data->vecHotfix.pData[1] = Hote.Texte("HF2");
        using (AboutDlg dlg = new AboutDlg(data))
        {
            Assert.Equal("À propos", dlg.Text);
            Assert.Equal("Version 2016", Texte(dlg, "lblVersion"));
            Assert.Equal("Tour", Texte(dlg, "lblPackages"));
            Assert.Equal("LIC-0003", Texte(dlg, "lblID"));
            // Items is compared as an ordered object sequence, so the list must keep the hotfixes
            // in vector order.
            Assert.Equal(new object[] { "HF1", "HF2" }, ((ListBox)dlg.Controls.Find("lbHotfix", false)[0]).Items.Cast<object>());
            Assert.Equal(Color.FromArgb(r, g, b), ((Bitmap)dlg.BackgroundImage).GetPixel(1, 1));
        }
    }

    /// <summary>Three licences: refused, available with a seat left, available and free of users.</summary>
    static LicenceChoiceSet* Choix(int courante)
    {
        LicenceChoiceSet* choix = Hote.Alloue<LicenceChoiceSet>();
        choix->nCount = 3;
        choix->nCourante = courante;
        choix->pLicences = (CLicence*)Marshal.AllocHGlobal(3 * sizeof(CLicence));
        for (int i = 0; i < 3; i++)
        {
            // AllocHGlobal does not zero memory, so each licence is cleared before the fields
            // below are set.
            CLicence* l = &choix->pLicences[i];
            *l = default(CLicence);
            l->Numero = Hote.Texte("LIC-" + i);
            l->EstDisponible = i > 0;
            l->MaxUtilisations = 2;
            l->Modules.Count = 2;
            l->Modules.pData = (int*)Marshal.AllocHGlobal(2 * sizeof(int));
            l->Modules.pData[0] = 11;
            l->Modules.pData[1] = 12;
        }
        CLicence* prise = &choix->pLicences[1];
        prise->NUtilises = prise->Nutilisateurs = 1;
        prise->Utilisateurs = (ATL.CString*)Marshal.AllocHGlobal(sizeof(ATL.CString));
        prise->Utilisateurs[0] = Hote.Texte("poste-1");
        return choix;
    }

    static void Clic(TreeViewRadioBox arbre, TreeNode noeud)
    {
        // OnNodeMouseClick is protected on TreeView, so the test reaches it through reflection.
        // The arguments describe one left click at (40, 5) on the node, as a user's click would.
        typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(arbre, new object[] { new TreeNodeMouseClickEventArgs(noeud, MouseButtons.Left, 1, 40, 5) });
    }

    [Fact]
    public void OnlyAnAvailableLicenceCanBeChosenAndTheTreeKeepsOneChoice()
    {
        Module1.LngApp = TblTexte.lngFrancaise;
        LicenceChoiceSet* choix = Choix(1);
        using (ChoixLicencesDlg dlg = new ChoixLicencesDlg(choix))
        {
            var arbre = (TreeViewRadioBox)dlg.Controls.Find("treeViewRadioBox1", false)[0];
            TreeNode refusee = arbre.Nodes[0], prise = arbre.Nodes[1], libre = arbre.Nodes[2];
            // The refused licence's tooltip shows modules 11 and 12 by name, one per line.
            Assert.Equal("Analyse statique\nDesign acier", refusee.ToolTipText);
            // Under a licence in use, the existing users are listed first and this workstation's
            // user name comes after them.
            Assert.Equal(new[] { "poste-1", Environment.UserName }, prise.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // the licence used before is chosen again: this workstation takes the seat after poste-1
            Assert.True(dlg.GetLicenceChoisie() == &choix->pLicences[1]);
            Assert.True(prise.Checked && prise.Nodes[1].Checked && !prise.Nodes[0].Checked);

            // A click on the refused licence changes neither the choice nor its check box.
            Clic(arbre, refusee);
            Assert.True(dlg.GetLicenceChoisie() == &choix->pLicences[1]);
            Assert.False(refusee.Checked);

            // A click on a child node chooses its parent licence, and the tree unchecks the
            // licence chosen before.
            Clic(arbre, libre.Nodes[0]);
            Assert.True(dlg.GetLicenceChoisie() == &choix->pLicences[2]);
            Assert.True(libre.Checked && !prise.Checked);
        }

        // the licence used before is refused: nothing is chosen, even by a click on it
        using (ChoixLicencesDlg dlg = new ChoixLicencesDlg(Choix(0)))
        {
            var arbre = (TreeViewRadioBox)dlg.Controls.Find("treeViewRadioBox1", false)[0];
            Clic(arbre, arbre.Nodes[0]);
            Assert.False(arbre.Nodes[0].Checked);
            // With nothing chosen, asking for the choice throws instead of returning null.
            Assert.Throws<NullReferenceException>(() => { dlg.GetLicenceChoisie(); });
        }
    }
}
