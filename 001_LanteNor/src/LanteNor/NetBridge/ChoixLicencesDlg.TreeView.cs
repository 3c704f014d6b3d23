namespace LanteNor.NetBridge
{
    using System;
    using LanteNor.Controls.TreeView;
    using Message = LanteNor.BaseClasses.Message;

    public partial class ChoixLicencesDlg
    {
        /// <summary>
        /// The modules the texts table names, in the order the module list shows them.
        /// </summary>
        private static readonly int[] _idModules = { 11, 12, 13, 14, 15, 16, 17, 35, 36, 37, 39, 40, 50, 17168, 17169 };

        /// <summary>
        /// One group per licence the host hands (its number; the licence image when it is available,
        /// the unavailable one otherwise; its modules as tooltip), under it one node per user already
        /// on it and, last, the node of this workstation, which SetChoix checks. The module list names
        /// every module of the table. The licence the host used before is chosen again when it can
        /// still be taken, under the same rule as a click.
        /// </summary>
        private unsafe void InitializeTreeView(LicenceChoiceSet* choixLicences)
        {
            this.lblModules.Text = this.TableTexte(2);
            foreach (int idModule in _idModules)
            {
                string texte = this.TableTexte(idModule);
                if (texte.Length > 0)
                {
                    this.boxModules.Items.Add(new Message(idModule, texte));
                }
            }

            this.treeViewRadioBox1.BeginUpdate();
            for (int i = 0; i < choixLicences->nCount; i++)
            {
                CLicence* licence = &choixLicences->pLicences[i];
                var group = new TreeNodeRadioButtonGroup(licence->Numero.ToString(), licence->EstDisponible ? 0 : 1);
                group.UserData = new LicenceWrapper(licence);
                group.ToolTipText = this.GetTextTooltip(licence);
                int nPris = Math.Max(licence->NUtilises, licence->Nutilisateurs);
                for (int j = 0; j < nPris; j++)
                {
                    string utilisateur = j < licence->Nutilisateurs ? licence->Utilisateurs[j].ToString() : "";
                    group.Nodes.Add(new TreeNodeRadioButton(utilisateur, 3));
                }

                group.Nodes.Add(new TreeNodeRadioButton(Environment.UserName, 2));
                this.treeViewRadioBox1.Nodes.Add(group);
                if (i == choixLicences->nCourante && licence->EstDisponible
                    && ((licence->Nutilisateurs == 0) || (licence->NUtilises < licence->MaxUtilisations)))
                {
                    this.SetChoix(group);
                }
            }

            this.treeViewRadioBox1.ExpandAll();
            this.treeViewRadioBox1.EndUpdate();
        }
    }
}
