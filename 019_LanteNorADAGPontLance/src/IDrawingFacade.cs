using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.ADAGPontLance {

    /// <summary>
    /// Provides codes for concrete drawing facade
    /// </summary>
    /// <remarks>
    /// This interface defines sets the members in order for this client to access
    /// ... independently of the concrete implementation ...
    /// </remarks>
    internal interface IDrawingFacade {
        /// <summary>
        /// Removes what the facade has drawn on the target drawing.
        /// </summary>
        void Clear();

        /// <summary>
        /// Add a layer to the target drawing
        /// </summary>
        /// <param name="layer">The layer to add</param>
        /// <param name="isCurrent">True to make this layer current</param>
        void AddLayer(Layer layer, bool isCurrent);

        /// <summary>
        /// Add a collection of shapes to the target drawing
        /// </summary>
        /// <param name="shapeList">The collection of shapes to add</param>
        /// <param name="supportUndo">True to support Undo strategy for this operation; member only defined for AutoCAD drawing</param>
        void AddMultiShapes(ShapeList shapeList, bool supportUndo);
    }
}
