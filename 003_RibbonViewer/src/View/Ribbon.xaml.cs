namespace RibbonViewer.View
{
    /// <summary>
    /// The generators' ribbon: file commands (ApplicationCommands), the export to ADA and options
    /// (GeneratorCommands), and the reset of the dock site layout. The window binds the commands.
    /// </summary>
    public partial class Ribbon
    {
        public Ribbon()
        {
            InitializeComponent();
        }
    }
}
