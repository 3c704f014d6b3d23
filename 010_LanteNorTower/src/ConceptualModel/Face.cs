using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.Tower.ConceptualModel
{
    /// <summary>
    /// Face d'une tour regroupant un ensemble de "Panel".
    /// </summary>
    public class Face
    {
        /// <summary>
        /// Panels keep insertion order; GetPanel indexes into this list directly, so an
        /// out-of-range index throws.
        /// </summary>
        private List<Panel> _panels = new List<Panel>();

        /// <summary>
        /// Constructeur
        /// </summary>
        internal Face() { }

        /// <summary>
        /// Constructeur
        /// </summary>
        internal Face(int id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Numéro de la face.
        /// </summary>
        /// <remarks>Numéro unique dans une tour. Valeurs supérieures ou égale à 0.</remarks>
        public int ID { get; internal set; }

        /// <summary>
        /// Angle de la face en °
        /// </summary>
        public double Angle { get; internal set; }

        /// <summary>
        /// Ajouter un panel à la face.
        /// </summary>
        /// <param name="panel"></param>
        internal void AddPanel(Panel panel)
        {
            // A null panel is ignored silently. On a real panel the back-reference is set before
            // it is stored, so a face's panels always point back to it.
            if (panel != null)
            {
                panel.Face = this;
                this._panels.Add(panel);
            }
        }

        /// <summary>
        /// Retourner un panel par son index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal Panel GetPanel(int index)
        {
            return this._panels[index];
        }

        /// <summary>
        /// Trouver un point situé à l'élévation donnée.
        /// </summary>
        /// <param name="elevation"></param>
        /// <param name="pt1"></param>
        /// <param name="pt2"></param>
        internal void GetPointAt(double elevation, out Point3D pt1, out Point3D pt2)
        {
            // Both outputs stay NaN when no panel is at or below the elevation, or when the best
            // panel has no Top to extrapolate toward.
            pt1 = Point3D.NaN;
            pt2 = Point3D.NaN;

            Panel bestPanel = null;
            double bestElevationDif = double.PositiveInfinity;
            double localElevationDif;

            foreach (Panel item in _panels)
            {
                // An exact level match within 0.0001 wins at once and returns the panel's own
                // nodes, with no projection.
                if (MathFunctions.ApproxEquals(item.Level.Elevation, elevation, 0.0001))
                {
                    pt1 = item.NodeI.Position;
                    pt2 = item.NodeJ.Position;
                    return;
                }

                // Only panels strictly below the elevation are candidates; the closest one from
                // below is kept, so a panel above the elevation is never used.
                if (item.Level.Elevation < elevation)
                {
                    localElevationDif = elevation - item.Level.Elevation;
                    if (localElevationDif < bestElevationDif)
                    {
                        bestElevationDif = localElevationDif;
                        bestPanel = item;
                    }
                }
            }

            //on est au-dessus du panel trouvé, on extrapole
            if (bestPanel != null && bestPanel.Top != null)
            {
                // The two legs run from the panel's nodes to the matching nodes of the panel
                // above; the requested point is found on each leg.
                Line3D line1 = new Line3D(bestPanel.NodeI.Position, bestPanel.Top.NodeI.Position);
                Line3D line2 = new Line3D(bestPanel.NodeJ.Position, bestPanel.Top.NodeJ.Position);

                Point3D cgLine = GeometricTools.Singleton.GetPoint3D(new Point2D(0, 0), elevation);

                pt1 = line1.GetProjection(cgLine);
                pt2 = line2.GetProjection(cgLine);
            }

        }
    }
}
