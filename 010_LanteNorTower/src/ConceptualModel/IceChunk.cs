/*
 * Groups several linear equipment pieces into one shielding element. Its vertical range is the
 * overlap of the members' ranges, maintained by AddEquipment. GetSectionAt builds the
 * cross-section at an elevation by uniting the members' sections in the horizontal plane. As a
 * side effect it stores the vertex centroid of the result in _center, which GetPointAtElevation
 * and GetProjectedSurface then rely on. GetProjectedSurface turns the sections into a rectangle on
 * a plane that spans the clamped range and is as wide as the top section's extent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel.WindLoads;
using ICDObjets;

namespace LanteNor.Tower.ConceptualModel
{
    internal class IceChunk : IShieldingElement
    {
        /// <summary>
        /// Created by the first AddEquipment call. The Contains check there keeps duplicates out.
        /// </summary>
        private List<LinearEquipment> _elements;
        /// <summary>
        /// Both bounds start at the widest possible values, so the first element added sets them
        /// outright through Min and Max.
        /// </summary>
        private double _topElevation = double.PositiveInfinity;
        private double _bottomelevation = double.NegativeInfinity;
        /// <summary>
        /// NaN marks the center as unknown. CalculateCenter fills it, and adding an element resets
        /// it.
        /// </summary>
        private Point2D _center = Point2D.NaN;

        /// <summary>
        /// Each read returns a new enumerator over the members, not an enumerable.
        /// </summary>
        internal IEnumerator<LinearEquipment> Elements
        {
            get { return _elements.GetEnumerator(); }
        }

        /// <summary>
        /// Returns an empty list when there are no members, or when the elevation lies outside the
        /// chunk's range by more than the 0.0001 tolerance. A single member's sections are passed
        /// through as they are.
        /// </summary>
        public IList<IPolygon3D> GetSectionAt(double elevation, double iceThickness)
        {
            List<IPolygon3D> ret = new List<IPolygon3D>();
            double precision = 0.0001;
            if (_elements.Count == 0)
            {
                return ret;
            }
            if (MathFunctions.Larger(elevation, _topElevation, precision) ||
                MathFunctions.Smaller(elevation, _bottomelevation, precision))
            {
                return ret;
            }

            if (_elements.Count == 1)
            {
                ret.AddRange(_elements[0].GetSectionAt(elevation, iceThickness));
            }
            else
            {
                //Décalage des équipements et union des sections
                using (ICDObjetsFactory objectFactory = new ICDObjetsFactory())
                {
                    List<ICPolygone2D> iceSections =
                        new List<ICPolygone2D>();

                    GeometricTools tools = GeometricTools.Singleton;
                    // For each member, the section polygon is flattened to 2D by dropping the
                    // gravity axis, converted to the ICDObjets polygon type and merged into
                    // iceSections through SurfaceManagementTools.Union.
                    foreach (IShieldingElement equipment in _elements)
                    {
                        //on commence par les extraire dans leur position Z
                        IList<IPolygon3D> surfacesAtZ = equipment.GetSectionAt(elevation, iceThickness);
                   
                        //Transformer en Polygon2D
                        LanteNor.Maths.Geometry2D.Polygon2D poly2D =
                            new LanteNor.Maths.Geometry2D.Polygon2D();

                        // Only the first polygon returned by each member is used.
                        foreach (Point3D pt in surfacesAtZ[0].Points)
                        {
                            poly2D.AddPoint(tools.GetPoint2DWithoutGravityAxis(pt));
                        }

                        ICDObjets.ICPolygone2D polygon2D =
                            SurfaceManagementTools.Convert(poly2D, objectFactory);

                        SurfaceManagementTools.Union(iceSections, polygon2D, objectFactory);
                    }

                    //On retourne le nuage de poly créé
                    foreach (ICPolygone2D iceSection in iceSections)
                    {
                        LanteNor.Maths.Geometry3D.Polygon3D poly3D =
                            new LanteNor.Maths.Geometry3D.Polygon3D();
                        // Each merged outline is lifted back to 3D at the requested elevation.
                        for (int i = 0; i < iceSection.GetNbrPoints(); i++)
                        {
                            ICPoint2D pt2D = iceSection.i_GetPoint2D(i);
                            poly3D.Points.Add(tools.GetPoint3D(new Point2D(pt2D.i_GetfX(), pt2D.i_GetfY()),
                                                               elevation));
                        }
                        ret.Add(poly3D);
                    }
                }
            }

            // Every call that gets past the early returns refreshes _center. Later methods read
            // that field, so this query also changes state.
            CalculateCenter(ret);

            return ret;
        }

        internal void AddEquipment(LinearEquipment element)
        {
            if (this._elements == null)
            {
                this._elements = new List<LinearEquipment>();
            }
            if (!this._elements.Contains(element))
            {
                this._elements.Add(element);
                // Taking the Min of the tops and the Max of the bottoms keeps the range where all
                // members overlap. For example, members spanning 10 to 30 and 15 to 25 give a
                // chunk from 15 to 25.
                this._topElevation = Math.Min(element.TopElevation, this._topElevation);
                this._bottomelevation = Math.Max(element.BottomElevation, this._bottomelevation);
                // The center depends on every member, so it is cleared and the next GetSectionAt
                // recomputes it.
                _center = Point2D.NaN; //The center will be recalculated next time ...
            }
        }

        public double TopElevation
        {
            get { return _topElevation; }
            internal set { _topElevation = value; }
        }

        public double BottomElevation
        {
            get { return _bottomelevation; }
            internal set { _bottomelevation = value; }
        }

        public double Length
        {
            get { return Math.Abs(_topElevation - _bottomelevation); }
        }

        /// <summary>
        /// Length of the overlap between the given range and the chunk. Disjoint ranges give
        /// zero; for example a chunk of 10 to 20 asked for 25 to 30
        /// returns 0.
        /// </summary>
        public double GetLengthBetween(double bottomElevation, double topElevation)
        {
            // Overlapping example: a chunk from 10 to 20 asked for 15 to 30 gives top = min(30,
            // 20) = 20 and bottom = max(15, 10) = 15, which returns 5.
            double top = Math.Min(topElevation, this._topElevation);
            double bottom = Math.Max(bottomElevation, this._bottomelevation);
            return Math.Max(0, top - bottom);
        }

        public IList<Point3D> GetVectors(double bottomElevation, double topElevation)
        {
            List<Point3D> ret = new List<Point3D>();

            if (_elements != null && _elements.Count > 0)
            {
                // Only the first member's vectors are returned. A chunk that has no members, or
                // whose list was never created, gives an empty list.
                ret.AddRange(_elements[0].GetVectors(bottomElevation, topElevation));
            }

            return ret;
        }

        /// <summary>
        /// Two chunks are equal when they have the same member count, their bounds agree within
        /// 0.0001, and every member of this chunk is found in the other.
        /// </summary>
        public override bool Equals(object obj)
        {
            IceChunk other = obj as IceChunk;
            if (other == null)
            {
                return false;
            }

            if (_elements == null || other._elements == null)
            {
                return false;
            }

            if (_elements.Count != other._elements.Count)
            {
                return false;
            }

            double precision = 0.0001;

            if (!MathFunctions.ApproxEquals(_bottomelevation, other._bottomelevation, precision))
            {
                return false;
            }

            if (!MathFunctions.ApproxEquals(_topElevation, other._topElevation, precision))
            {
                return false;
            }

            foreach (LinearEquipment item in _elements)
            {
                if (!other._elements.Contains(item))
                {
                    return false;
                }
            }

            return true;
        }

        public ICollection<Polygon3D> GetProjectedSurface(Plane plane, double iceThickness, double bottomElevation, double topElevation)
        {
            GeometricTools tools = GeometricTools.Singleton;
            //insure we are in the right boudaries
            bottomElevation = Math.Max(bottomElevation, this._bottomelevation);
            topElevation = Math.Min(topElevation, _topElevation);

            // These two calls also recompute _center, the bottom one last, and the reference frame
            // below is built from it. Moving the frame construction above them would use a stale
            // or NaN center.
            IList<IPolygon3D> topSurface = this.GetSectionAt(topElevation, iceThickness);
            IList<IPolygon3D> bottomSurface = this.GetSectionAt(bottomElevation, iceThickness);

            Polygon3D projection = new Polygon3D();

            //reference frame
            Point3D zero = tools.GetPoint3D(_center, bottomElevation);
            // The origin is the center at the bottom elevation projected onto the plane. The local
            // Y direction runs toward the projected center at the top, and the plane normal is
            // passed as the last axis.
            Point3D yAxis = tools.GetPoint3D(_center, topElevation);

            zero = plane.GetProjection(zero);
            yAxis = plane.GetProjection(yAxis);

            Ucs orthoProjectionUcs =
                new Ucs(zero, Point3D.Zero, yAxis - zero, plane.Normal);

            //calcul des limites
            double minX = double.PositiveInfinity;
            double maxX = double.NegativeInfinity;

            // The rectangle's width is the extent along local X of the top section's points only.
            foreach (IPolygon3D polygon in topSurface)
            {
                foreach (Point3D point in polygon.Points)
                {
                    Point3D tmp = point;
                    orthoProjectionUcs.TransformToLocal(ref tmp);

                    minX = Math.Min(tmp.X, minX);
                    maxX = Math.Max(tmp.X, maxX);
                }
            }

            //création du rectangle de la projection
            orthoProjectionUcs.TransformToLocal(ref zero);
            orthoProjectionUcs.TransformToLocal(ref yAxis);

            // The corners are built in local coordinates and go around the rectangle. The bottom
            // edge sits at the projected bottom center and the top edge at the projected top
            // center.
            Point3D[] points =
                {
                    new Point3D(minX, zero.Y, zero.Z),
                    new Point3D(maxX, zero.Y, zero.Z),
                    new Point3D(maxX, yAxis.Y, yAxis.Z),
                    new Point3D(minX, yAxis.Y, yAxis.Z),
                };

            for (int i = 0; i < points.Length; i++)
            {
                // Each corner is mapped back to global coordinates in place.
                orthoProjectionUcs.TransformFromLocal(ref points[i]);
            }

            projection.Points.AddRange(points);

            return new Polygon3D[] { projection };
        }

        /// <summary>
        /// Returns the chunk's center raised to the given elevation when the elevation lies within
        /// the range, bounds included within 0.0001. Outside the range it returns NaN.
        /// </summary>
        public Point3D GetPointAtElevation(double elevation)
        {
            double precision = 0.0001;
            if (MathFunctions.SmallerOrEqual(elevation, this.TopElevation, precision) &&
                MathFunctions.LargerOrEqual(elevation, this.BottomElevation, precision))
            {
                // When no section has been computed yet, GetSectionAt is called with zero ice only
                // to set _center. Its returned sections are discarded.
                if (_center.IsNaN && _elements != null && _elements.Count > 0)
                {
                    //The center is still unknown ...
                    GetSectionAt(elevation, 0);
                }
                return GeometricTools.Singleton.GetPoint3D(_center, elevation);
            }
            else
            {
                return Point3D.NaN;
            }
        }

        /// <summary>
        /// The chunk always reports a round member, whatever its members are.
        /// </summary>
        public IMEMBER_TYPE MemberType
        {
            get { return IMEMBER_TYPE.ROUND_MEMBER; }
        }

        /// <summary>
        /// Averages all vertices equally, not areas. For example, the points (0,0), (2,0), (2,2)
        /// and (0,2) give (1,1). A polygon with more vertices pulls the center toward itself.
        /// </summary>
        private void CalculateCenter(IList<IPolygon3D> list)
        {
            int nbrPts = 0;
            Point2D center = Point2D.Zero;

            GeometricTools tools = GeometricTools.Singleton;
            foreach (IPolygon3D polygon in list)
            {
                foreach (Point3D pt in polygon.Points)
                {
                    center += tools.GetPoint2DWithoutGravityAxis(pt);
                    nbrPts++;
                }
            }

            _center = center/nbrPts;
        }
    }
}
