using LanteNor.Maths.Geometry2D;
using LanteNor.Fem;

namespace LanteNor.PolyMesh
{
    /// <summary>
    /// Contracts used for meshing (triangulation, etc.)
    /// </summary>
    public interface IMeshable
    {
        /// <summary>
        /// Triangulates the polygon.
        /// </summary>
        /// <param name="maxArea">Maximum allowed triangle area.</param>
        /// <returns>A collection of triangles.</returns>
        PolygonCollection Triangulate(double maxArea);

        /// <summary>
        /// Runs a finite elements analysis on the polygon.
        /// </summary>
        bool FemAnalysis(out string errorMessage);

        /// <summary>
        /// Contains the polygons resulting from a triangulation.
        /// </summary>
        PolygonCollection MeshedPolygons
        {
            // Empty after a failed triangulation.
            get;
        }

        /// <summary>
        /// Contains the calculator used for the Fem Analysis.
        /// </summary>
        SectionCalculator FemCalculator
        {
            // Replaced on every FemAnalysis call.
            get;
            set;
        }
    }
}
