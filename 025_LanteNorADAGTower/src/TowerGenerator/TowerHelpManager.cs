using LanteNor.JallaNix;

namespace LanteNor.ADAGTower.TowerGenerator
{
    /// <summary>
    /// Online help of the tower generator: the help file is the one the host gave the context
    /// (TowerContext.HelpPath); no step tab is mapped to a topic of its own.
    /// </summary>
    class TowerHelpManager : DefaultHelpManager
    {
        protected override string GeneratorHelpPath
        {
            get { return TowerGeneratorApplication.Current.Context.HelpPath; }
        }
    }
}
