using LanteNor.Cad.Shapes;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Interface d'un viewer.
    /// This interface is internal because IViewerFacade is an interface not intended for
    /// consumption outside the scope of the current assembly.
    /// </summary>
    internal interface IViewerFacade
    {
        /// <summary>
        /// Sélectionne la forme.
        /// </summary>
        void SetSelection(Shape sh, bool selected);
    }
}
