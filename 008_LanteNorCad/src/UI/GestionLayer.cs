/*
 * A layer panel bound to a Drawing. SetDataSource must be called before the buttons are used,
 * since the handlers read m_oDwg. RefreshData reloads the grid from the drawing's layers and shows
 * the current layer's name, and the set and add handlers change the drawing and then refresh.
 */
#region Using Directives
using System;
using System.Windows.Forms;

using LanteNor.Cad.Display;
#endregion

namespace LanteNor.Cad.UI
{
    public partial class GestionLayer : UserControl
    {
        private Drawing m_oDwg;

        public GestionLayer()
        {
            InitializeComponent();
        }

        public void SetDataSource(Drawing dwg)
        {
            m_oDwg = dwg;
            RefreshData();
        }

        private void SetLayerBtn_Click(object sender, EventArgs e)
        {
            // The grid row index is used as an index into Layers, which matches because
            // RefreshData adds layers in the drawing's order.
            int id = DGVLayers.CurrentRow.Index;

            m_oDwg.CurrentLayer = m_oDwg.Layers[id];
            RefreshData();
        }

        private void AddLayerBtn_Click(object sender, EventArgs e)
        {
            m_oDwg.AddLayer("Default Name", true);
            RefreshData();
        }

        private void DGVLayers_DataMemberChanged(object sender, EventArgs e)
        {
        }

        private void RefreshData()
        {
            // The binding source is emptied and refilled from scratch, so the rows follow the
            // drawing's list after each refresh.
            this.layerBindingSource.Clear();

            foreach (Shapes.ShAttributes.Layer layerShape in m_oDwg.Layers)
            {
                this.layerBindingSource.Add(layerShape);
            }

            this.DGVLayers.DataSource = this.layerBindingSource;

            this.CurrentLayerLbl.Text = m_oDwg.CurrentLayer.Name;
        }

        private void DeleteLayerBtn_Click(object sender, EventArgs e)
        {
        }

        private void DGVLayers_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (m_oDwg != null)
                this.CurrentLayerLbl.Text = m_oDwg.CurrentLayer.Name;
        }

    }
}
