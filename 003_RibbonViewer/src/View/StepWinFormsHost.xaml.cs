/*
 * WPF user control that hosts a Windows Forms UserControl in the WFHost element from the XAML,
 * stretched to fill it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;

namespace RibbonViewer.View
{
    /// <summary>
    /// StepWinFormsHost.xaml の相互作用ロジック
    /// </summary>
    public partial class StepWinFormsHost : System.Windows.Controls.UserControl
    {
        public StepWinFormsHost()
        {
            InitializeComponent();
        }

        public StepWinFormsHost(System.Windows.Forms.UserControl table)
            : this()
        {
            Table = table;
        }

        public System.Windows.Forms.UserControl Table
        {
            get { return (System.Windows.Forms.UserControl)WFHost.Child; }
            // Setting null throws at value.Dock. DockStyle.Fill makes the table resize along with
            // the host.
            set
            {
                value.Dock = DockStyle.Fill;
                WFHost.Child = value;
            }
        }
    }
}
