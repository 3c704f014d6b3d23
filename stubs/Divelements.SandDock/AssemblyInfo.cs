// Stand-in for Divelements SandDock for WPF (not served by any package registry): the XAML namespace
// the parts' views use for it ("sd:" in 003's views).
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.divelements.co.uk/wpf/sanddock", "Divelements.SandDock")]
