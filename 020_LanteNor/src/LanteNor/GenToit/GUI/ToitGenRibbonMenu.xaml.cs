/*
 * Ribbon menu whose content comes entirely from its XAML; the code-behind only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;

using LanteNor.Cad;

using MenuRubanBase = System.Windows.Controls.Ribbon.Ribbon;
using MenuItem = System.Windows.Controls.Ribbon.RibbonButton;

namespace LanteNor.GenToit.GUI
{
	/// <summary>
	/// Interaction logic for ToitGenRibbonMenu.xaml
	/// </summary>
	public partial class ToitGenRibbonMenu : MenuRubanBase
	{

		public ToitGenRibbonMenu()
		{
			this.InitializeComponent();
		}
	}
}
