/*
 * Holds one roof slope: the polygon of its surface, the roof floors generated on it, the polygon
 * side it rests on, and its slope properties. Constructors copy the given points into the surface.
 * Points returns the live point list. InvalideSurface and ReinitialiseSurface clear the floors
 * along with the points, so floors never outlive the surface they were generated on.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.GenToit.Modele
{
    /// <summary>
    /// Versant: composé d'un polygone définissant son côté ainsi que de polygones qui sont des plans 
    /// toitures associés à ce dit polygone.
    /// </summary>
    internal class Versant
    {
        #region Variables privées

        /// <summary>
        /// Null until a caller sets it; no constructor assigns it.
        /// </summary>
        private Cote _cote;
        private List<PlancherToit> _planchers = new List<PlancherToit>();
        private Polygon3D _surface = new Polygon3D();
        /// <summary>
        /// Created with the slope, so Proprietes never returns null.
        /// </summary>
        private ProprietesVersant _propVersant = new ProprietesVersant();

        #endregion

        #region Constructeurs

        internal Versant()
        {

        }

        /// <summary>
        /// Converts to an array so that every point source goes through the params constructor.
        /// </summary>
        internal Versant(List<Point3D> points)
            :this(points.ToArray())
        {}

        internal Versant(params Point3D[] points)
        {
            // The points are copied into the slope's own list; later changes to the caller's array
            // or polygon do not affect it.
            _surface.Points.AddRange(points);
        }

        internal Versant(Polygon3D polygon)
            : this(polygon.Points.ToArray())
        {
        }

        #endregion

        #region Propriétés

        internal Cote Cote
        {
            get { return _cote; }
            set { _cote = value; }
        }

        internal ProprietesVersant Proprietes
        {
            get { return _propVersant; }
        }

        internal List<Point3D> Points
        {
            // The surface's own list, not a copy: adding or removing points here changes the slope
            // directly.
            get { return _surface.Points; }
        }

        #endregion

        #region Méthodes Publiques

        #region Collection Methodes

        /// <summary>
        /// A public GetEnumerator is enough for foreach, so callers can loop over a Versant's
        /// floors without it implementing IEnumerable.
        /// </summary>
        public IEnumerator<PlancherToit> GetEnumerator()
        {
            return _planchers.GetEnumerator();
        }

        public IEnumerator<PlancherToit> GetPlanchers()
        {
            return _planchers.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Ajoute un plancher au versant.
        /// </summary>
        internal void AddPlancher(PlancherToit plancher)
        {
            // Null floors are ignored silently rather than added.
            if (plancher == null)
                return;
            Polygon3D poly = new Polygon3D(plancher.PtI, plancher.PtJ, plancher.PtK, plancher.PtL);
            _planchers.Add(plancher);
        }

        internal void InvalideSurface()
        {
            // Floors go with the points because they belong to the surface being discarded.
            _planchers.Clear();
            _surface.Points.Clear();
        }

        /// <summary>
        /// Renitialise les points associé à la surface de la toiture générée.
        /// </summary>
        internal void ReinitialiseSurface(params Point3D[] points)
        {
            // Clearing first means the new points replace the old ones rather than adding to them,
            // and any floors are dropped.
            this.InvalideSurface();
            _surface.Points.AddRange(points);
        }

        #endregion
    }
}
