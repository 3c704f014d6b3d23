using System.Windows.Forms;

namespace LanteNor.ADAComparateur.GUI.Réaction_R
{
    /// <summary>
    /// Read-only grid of support reactions (Ry) per support, with the largest value and its stage,
    /// one column per stage; a line above the grid tells which project folder they come from.
    /// </summary>
    public class ReactionTable : ResultTable<ReactionAppuis>
    {
        private readonly Label lblInfos = new Label { Dock = DockStyle.Top, AutoSize = true, Name = "lblInfos" };

        public ReactionTable()
        {
            this.Controls.Add(this.lblInfos);
        }

        /// <summary>
        /// Shows the folder of the projects the reactions were read from.
        /// </summary>
        public void infostext(string pFilePath)
        {
            this.lblInfos.Text = pFilePath;
        }
    }
}
