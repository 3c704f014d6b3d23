/*
 * 2D polygon utilities for hidden-surface removal, each building new objects through the factory.
 * RemoveHiddenSurface subtracts mask polygons from lists of visible polygons, and Union merges one
 * polygon into a list. Intersect tests overlap, and Convert translates between Polygon2D and
 * ICPolygone2D. PolygonsData groups one element's polygons with a distance, and Sort orders such
 * groups by that distance, largest first.
 */
namespace LanteNor.Tower
{
    using LanteNor.Maths;
    using LanteNor.Maths.Geometry2D;
    using LanteNor.Maths.Points;
    using LanteNor.Tower.ConceptualModel;
    using ICDObjets;
    using System;
    using System.Collections.Generic;

    public static class SurfaceManagementTools
    {
        /// <summary>
        /// A value type: copies share the two lists, since List is a reference type, but setting
        /// Element on a copy leaves the original unchanged.
        /// </summary>
        internal struct PolygonsData
        {
            private List<ICPolygone2D> _visiblePolygons;
            private List<ICPolygone2D> _untouchedPolygons;
            private double _distanceToPlane;
            private IMEMBER_TYPE _type;
            private LanteNor.Tower.ConceptualModel.IShieldingElement _element;

            internal PolygonsData(double distanceToPlane, IMEMBER_TYPE type)
            {
                _type = type;
                _untouchedPolygons = new List<ICPolygone2D>();
                _visiblePolygons = new List<ICPolygone2D>();
                _distanceToPlane = distanceToPlane;
                _element = null;
            }
            internal List<ICPolygone2D> VisiblePolygons
            {
                get
                {
                    return _visiblePolygons;
                }
            }
            internal List<ICPolygone2D> UntouchedPolygons
            {
                get
                {
                    return this._untouchedPolygons;
                }
            }
            internal double Distance
            {
                get
                {
                    return this._distanceToPlane;
                }
            }
            internal IMEMBER_TYPE Type
            {
                get
                {
                    return this._type;
                }
            }
            internal IShieldingElement Element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

        }

        /// <summary>
        /// Both arguments are copies, so the swap stays local, but changes to data2's list persist
        /// in the caller. After the swap data1 holds the greater Distance, and each of its visible
        /// polygons masks data2's list; equal distances cause no swap.
        /// </summary>
        internal static void RemoveHiddenSurface(PolygonsData data1, PolygonsData data2, ICDObjetsFactory factory)
        {
            //Order data
            if (data1.Distance < data2.Distance)
            {
                MathFunctions.Swap(ref data1, ref data2);
            }
            for (int i = data1.VisiblePolygons.Count - 1; i >= 0; i--)
            {
                for (int j = data2.VisiblePolygons.Count - 1; j >= 0; j--)
                {
                    SurfaceManagementTools.RemoveHiddenSurface(data2.VisiblePolygons, data1.VisiblePolygons[i], factory);
                }
            }
        }
        /// <summary>
        /// Walks from the end so RemoveAt never shifts an unvisited index, and appended pieces are
        /// not revisited. When the boolean operation with the mask returns true, the polygon is
        /// replaced by the addPoly pieces, or just removed if it is a hole.
        /// </summary>
        internal static void RemoveHiddenSurface(IList<ICPolygone2D> list, ICPolygone2D maskingPoly, ICDObjetsFactory factory)
        {
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var addPoly = factory.CreateICPolygones2D();
                ICPolygones2D trash = factory.CreateICPolygones2D();
                var OR = factory.CreateICPolygones2D();
                if (list[i].i_OperationsBool(maskingPoly, addPoly, trash, OR, 0.0001f))
                {
                    bool isHole = list[i].IsTrou();
                    list.RemoveAt(i);
                    if (!isHole)
                    {
                        for (int j = 0; j < addPoly.i_GetNbrPolygones(); j++)
                        {
                            ICPolygone2D poly = addPoly.i_GetPolygone2D(j);
                            SurfaceManagementTools.Convert(poly);
                            list.Add(poly);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty list simply receives the polygon. Otherwise existing polygons are tried from
        /// the last index down, and pieces that never merge are appended at the end.
        /// </summary>
        internal static void Union(List<ICPolygone2D> polygones, ICPolygone2D polygone, ICDObjetsFactory factory)
        {
            int count = polygones.Count;
            if (count == 0)
            {
                polygones.Add(polygone);
            }
            else
            {
                Stack<ICPolygone2D> newTargets = new Stack<ICPolygone2D>();
                Stack<ICPolygone2D> targets = new Stack<ICPolygone2D>();
                newTargets.Push(polygone);
                // Each pass tries one existing polygon against the pending pieces until one merges;
                // leftover pieces are then swapped in as the new pending set.
                while ((--count >= 0) && (newTargets.Count > 0))
                {
                    while (newTargets.Count > 0)
                    {
                        ICPolygones2D arithmeticResult = factory.CreateICPolygones2D();
                        ICPolygones2D rLowerPolygones = factory.CreateICPolygones2D();
                        ICPolygones2D logicalOrPolygones = factory.CreateICPolygones2D();
                        ICPolygone2D addPoly = newTargets.Pop();
                        // On a merge the polygon is replaced by the arithmetic and logical-or
                        // pieces, added past count so the descending index never reaches them.
                        // rLower pieces stay pending unless the incoming polygone, not the piece,
                        // is a hole.
                        if (polygones[count].i_OperationsBool(addPoly, arithmeticResult, rLowerPolygones, logicalOrPolygones, 0.0001f))
                        {
                            ICPolygone2D poly = polygones[count];
                            polygones.RemoveAt(count);
                            for (int i = 0; i < arithmeticResult.i_GetNbrPolygones(); i++)
                            {
                                polygones.Add(arithmeticResult.i_GetPolygone2D(i));
                            }
                            for (int i = 0; i < logicalOrPolygones.i_GetNbrPolygones(); i++)
                            {
                                polygones.Add(logicalOrPolygones.i_GetPolygone2D(i));
                            }
                            if (!polygone.IsTrou())
                            {
                                for (int i = 0; i < rLowerPolygones.i_GetNbrPolygones(); i++)
                                {
                                    targets.Push(rLowerPolygones.i_GetPolygone2D(i));
                                }
                            }
                            while (newTargets.Count > 0)
                            {
                                targets.Push(newTargets.Pop());
                            }

                        }
                        else
                        {
                            // A piece that does not combine stays pending for the next existing
                            // polygon.
                            targets.Push(addPoly);
                        }
                    }
                    // After the swap, targets is the drained stack, ready to collect the next
                    // pass.
                    MathFunctions.Swap(ref newTargets, ref targets);
                }
                while (newTargets.Count > 0)
                {
                    polygones.Add(newTargets.Pop());
                }
            }
        }

        /// <summary>
        /// Returns true at the first pair that passes the bound check and whose boolean operation
        /// returns true; empty lists give false.
        /// </summary>
        internal static bool Intersect(List<Polygon2D> first, List<Polygon2D> second, ICDObjetsFactory factory)
        {
            foreach (Polygon2D a in first)
            {
                foreach (Polygon2D b in second)
                {
                    if ((a.UpperBound >= a.LowerBound) && (a.LowerBound <= b.UpperBound))
                    {
                        ICPolygone2D pA = SurfaceManagementTools.Convert(a, factory);
                        ICPolygone2D pB = SurfaceManagementTools.Convert(b, factory);
                        var arithmeticResult = factory.CreateICPolygones2D();
                        var rLowerPolygones = factory.CreateICPolygones2D();
                        var logicalOrPolygones = factory.CreateICPolygones2D();
                        if (pA.i_OperationsBool(pB, arithmeticResult, rLowerPolygones, logicalOrPolygones, 0.0001f))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only the boolean result is kept; the three result collections are discarded.
        /// </summary>
        internal static bool Intersect(ICPolygone2D first, ICPolygone2D second, ICDObjetsFactory factory)
        {
            var arithmeticResult = factory.CreateICPolygones2D();
            var rLowerPolygones = factory.CreateICPolygones2D();
            var logicalOrPolygones = factory.CreateICPolygones2D();
            return first.i_OperationsBool(second, arithmeticResult, rLowerPolygones, logicalOrPolygones, 0.0001f);
        }

        /// <summary>
        /// Copies points in order into a factory polygon; a polygon with no points yields null.
        /// </summary>
        public static ICPolygone2D Convert(Polygon2D poly, ICDObjetsFactory factory)
        {
            if (poly.Points.Count < 1) return null;
            ICPolygone2D converted = factory.CreateICPolygone2D();
            foreach (Point2D point in poly.Points)
            {
                converted.i_AddPoint(factory.CreateICPoint2D(point.X, point.Y));
            }
            return converted;
        }

        /// <summary>
        /// Keeps input order, so empty polygons leave null entries.
        /// </summary>
        internal static IList<ICPolygone2D> Convert(ICollection<Polygon2D> polygones, ICDObjetsFactory factory)
        {
            IList<ICPolygone2D> converted = new List<ICPolygone2D>();
            foreach (Polygon2D poly in polygones)
            {
                converted.Add(SurfaceManagementTools.Convert(poly, factory));
            }
            return converted;
        }

        /// <summary>
        /// Builds a Polygon2D from i_GetfX and i_GetfY; a polygon with no points yields null.
        /// </summary>
        internal static Polygon2D Convert(ICPolygone2D poly)
        {
            int count = poly.GetNbrPoints();
            if (count < 1) return null;
            Polygon2D converted = new Polygon2D();
            for (int i = 0; i < count; i++)
            {
                ICPoint2D point = poly.i_GetPoint2D(i);
                converted.AddPoint(new Point2D(point.i_GetfX(), point.i_GetfY()));
            }
            return converted;
        }

        /// <summary>
        /// Orders by descending Distance. Null and single-item lists are left alone, and since
        /// List.Sort is not stable, equal distances may end in any order.
        /// </summary>
        internal static void Sort(List<PolygonsData> list)
        {
            if ((list != null) && (list.Count > 1))
                list.Sort(delegate(PolygonsData data1, PolygonsData data2)
                {
                    return Comparer<double>.Default.Compare(data2.Distance, data1.Distance);
                });
        }
    }
}
