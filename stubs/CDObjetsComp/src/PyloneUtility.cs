// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: per-level ice weight and wind areas of a tower.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;
    using Clipper2Lib;

    /// <summary>
    /// Per-level tower computations (the native ICPyloneUtility): the ice volume and its centre on the
    /// linear equipment of each level, and the wind areas of each level seen normal to each face.
    /// A section is swept along its path; the part of the path inside a level is what counts.
    /// </summary>
    public class CPyloneUtility
    {
        private const int PRECISION = 6;

        #region Ice weight

        /// <summary>
        /// For each pair of successive elevations (slot i is the level between levelElevation[i] and
        /// [i+1]) writes the ice volume of the equipment (iced section area less bare section area,
        /// times the path length in the level) and the centre of that volume. With
        /// bConsiderThicknessVar the ice thickness grows with the height above ReferenceLevel (factor
        /// (h/10)^0.1 kept between 0.9 and 1.25), integrated in steps of PrecisionGlace along the path.
        /// Returns false when cancelled or when the input cannot be used.
        /// </summary>
        public bool GetIceWeightByLevel(List<CMembrure> equipements, List<double> levelElevation, List<CPoint3D> centerOfMassList,
            List<double> volumeList, double iceThickness, double referenceLevel, double precisionGlace, CPoint3D gravity,
            CProgress progress, bool bConsiderThicknessVar)
        {
            try
            {
                CPoint3D up = gravity.Unit();
                int levels = levelElevation.Count - 1;
                for (int i = 0; i < levels; i++)
                {
                    if (progress != null)
                    {
                        if (progress.CancellationPending()) return false;
                        progress.ReportProgress((int)(100.0 * i / levels));
                    }
                    double volume = 0.0;
                    CPoint3D moment = new CPoint3D(0, 0, 0);
                    foreach (CMembrure eq in equipements)
                    {
                        double bare = SectionArea(eq.Section);
                        double ring = SectionArea(eq.SectionIce) - bare;
                        if (ring <= 0 || eq.Path.Count < 2) continue;
                        double perimeter = SectionPerimeter(eq.Section);
                        double t0 = iceThickness * eq.PctIceTickness;
                        double step = bConsiderThicknessVar ? precisionGlace : 0.0;
                        foreach (CPoint3D[] piece in Pieces(eq.Path, up, levelElevation[i], levelElevation[i + 1], step))
                        {
                            double length = CPoint3D.Sub(piece[1], piece[0]).Module();
                            CPoint3D mid = CPoint3D.Lerp(piece[0], piece[1], 0.5);
                            double area = ring;
                            if (bConsiderThicknessVar)
                            {
                                double m = ThicknessMultiple(CPoint3D.Dot(mid, up) - referenceLevel);
                                area = ScaleRing(ring, perimeter, t0, m);
                            }
                            volume += area * length;
                            moment = moment.Plus(mid.Scaled(area * length));
                        }
                    }
                    while (volumeList.Count <= i) volumeList.Add(0.0);
                    volumeList[i] = volume;
                    while (centerOfMassList.Count <= i) centerOfMassList.Add(new CPoint3D(0, 0, 0));
                    if (volume > 0)
                    {
                        CPoint3D c = moment.Scaled(1.0 / volume);
                        centerOfMassList[i].X = c.X;
                        centerOfMassList[i].Y = c.Y;
                        centerOfMassList[i].Z = c.Z;
                    }
                }
                if (progress != null) progress.ReportProgress(100);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Thickness multiple of the standard: (h/10)^0.1 between 0.9 and 1.25.</summary>
        internal static double ThicknessMultiple(double height)
        {
            double m = height > 0 ? Math.Pow(height / 10.0, 0.1) : 0.0;
            return Math.Min(Math.Max(m, 0.9), 1.25);
        }

        /// <summary>Ring area at m times the thickness t0, for a ring of area P·t + π·t² (a section of
        /// perimeter P coated with round corners).</summary>
        internal static double ScaleRing(double ring, double perimeter, double t0, double m)
        {
            if (t0 <= 0 || perimeter + Math.PI * t0 <= 0) return ring * m;
            return ring * m * (perimeter + Math.PI * m * t0) / (perimeter + Math.PI * t0);
        }

        #endregion

        #region Wind areas

        /// <summary>
        /// Fills windLoadArea[level * faces + face] for each level between successive elevations and
        /// each face of faceList. Members count on the faces whose bit they carry; equipment counts on
        /// its face, or on every face when it stands in none, less its shielded proportion; ladders
        /// (cable type 3) go to the ladder areas with their rungs. Flat and round areas are the bare
        /// projections, ice areas what the iced sections add. AireSum is the face's member area with ice.
        /// Returns false when cancelled or when the input cannot be used.
        /// </summary>
        public bool GetWindLoadByLevel(List<CMembrure> members, List<CMembrure> equipements, List<CWindLoadArea> windLoadArea,
            List<double> levelElevation, List<CWindFace> faceList, double iceThickness, double referenceLevel, double precisionGlace,
            CPoint3D gravity, CProgress progress, bool bConsiderThicknessVar)
        {
            try
            {
                CPoint3D up = gravity.Unit();
                int levels = levelElevation.Count - 1;
                int faces = faceList.Count;
                for (int l = 0; l < levels; l++)
                {
                    if (progress != null)
                    {
                        if (progress.CancellationPending()) return false;
                        progress.ReportProgress((int)(100.0 * l / Math.Max(1, levels)));
                    }
                    double lo = levelElevation[l], hi = levelElevation[l + 1];
                    for (int f = 0; f < faces; f++)
                    {
                        int slot = l * faces + f;
                        if (slot >= windLoadArea.Count) return false;
                        CWindFace face = faceList[f];
                        int bit = FaceBit(face.FaceID);
                        CPoint3D normal = new CPoint3D(face.X, face.Y, face.Z).Unit();
                        CPoint3D e2 = CPoint3D.Sub(up, normal.Scaled(CPoint3D.Dot(up, normal))).Unit();
                        if (e2.Module() == 0) e2 = AnyPerpendicular(normal);
                        CPoint3D e1 = CPoint3D.Cross(e2, normal);
                        CWindLoadArea area = windLoadArea[slot];

                        PathsD flat = new PathsD(), round = new PathsD(), iced = new PathsD();
                        foreach (CMembrure m in members)
                        {
                            if ((m.FaceBits & bit) == 0) continue;
                            foreach (CPoint3D[] piece in Pieces(m.Path, up, lo, hi, 0.0))
                            {
                                (m.IsFlat ? flat : round).AddRange(Sweep(m.Section, m.Path, piece, up, e1, e2));
                                iced.AddRange(Sweep(m.SectionIce ?? m.Section, m.Path, piece, up, e1, e2));
                            }
                        }
                        double af = UnionArea(flat), ar = UnionArea(round);
                        PathsD bareAll = new PathsD(flat);
                        bareAll.AddRange(round);
                        double ai = Math.Max(0.0, UnionArea(iced) - UnionArea(bareAll));
                        area.AireFlatMember = af;
                        area.AireRoundMember = ar;
                        area.AireIceMember = ai;
                        area.AireSum = af + ar + ai;

                        area.AireFlatEquipment = area.AireRoundEquipment = area.AireIceEquipment = 0;
                        area.AireFlatEchelon = area.AireRoundEchelon = area.AireIceEchelon = 0;
                        foreach (CMembrure eq in equipements)
                        {
                            if (eq.FaceBits != 0 && (eq.FaceBits & bit) == 0) continue;
                            double bare = 0, ice = 0;
                            foreach (CPoint3D[] piece in Pieces(eq.Path, up, lo, hi, 0.0))
                            {
                                double b = UnionArea(Sweep(eq.Section, eq.Path, piece, up, e1, e2));
                                double i = Math.Max(0.0, UnionArea(Sweep(eq.SectionIce ?? eq.Section, eq.Path, piece, up, e1, e2)) - b);
                                double factor = eq.PctIceTickness;
                                if (bConsiderThicknessVar)
                                    factor *= ThicknessMultiple(CPoint3D.Dot(CPoint3D.Lerp(piece[0], piece[1], 0.5), up) - referenceLevel);
                                if (eq.IsEchelon && eq.EchelonEspacement > 0 && eq.EchelonLongueur > 0)
                                {
                                    // rungs of the ladder across the piece, each EchelonLongueur long
                                    double rungs = Math.Floor(CPoint3D.Sub(piece[1], piece[0]).Module() / eq.EchelonEspacement);
                                    double depth = Depth(eq.Section, eq.Path);
                                    double depthIce = Depth(eq.SectionIce ?? eq.Section, eq.Path);
                                    b += rungs * eq.EchelonLongueur * depth;
                                    i += rungs * eq.EchelonLongueur * Math.Max(0.0, depthIce - depth);
                                }
                                bare += b;
                                ice += i * factor;
                            }
                            bare *= 1.0 - eq.PctShielded;
                            ice *= 1.0 - eq.PctShieldedIce;
                            if (eq.IsEchelon)
                            {
                                if (eq.IsFlat) area.AireFlatEchelon += bare; else area.AireRoundEchelon += bare;
                                area.AireIceEchelon += ice;
                            }
                            else
                            {
                                if (eq.IsFlat) area.AireFlatEquipment += bare; else area.AireRoundEquipment += bare;
                                area.AireIceEquipment += ice;
                            }
                        }
                    }
                }
                if (progress != null) progress.ReportProgress(100);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static int FaceBit(int faceId)
        {
            return (faceId >= 1 && faceId <= 4) ? 1 << (faceId - 1) : 0;
        }

        private static CPoint3D AnyPerpendicular(CPoint3D n)
        {
            CPoint3D r = Math.Abs(n.X) < 0.9 ? new CPoint3D(1, 0, 0) : new CPoint3D(0, 1, 0);
            return CPoint3D.Sub(r, n.Scaled(CPoint3D.Dot(r, n))).Unit();
        }

        private static double UnionArea(PathsD paths)
        {
            if (paths.Count == 0) return 0.0;
            return Math.Abs(Clipper.Area(Clipper.Union(paths, new PathsD(), FillRule.NonZero, PRECISION)));
        }

        #endregion

        #region Sections along a path

        /// <summary>Parts of the path whose elevation lies between lo and hi, each cut in steps of at
        /// most "step" (no cut when step is 0).</summary>
        internal static IEnumerable<CPoint3D[]> Pieces(List<CPoint3D> path, CPoint3D up, double lo, double hi, double step)
        {
            for (int k = 0; k + 1 < path.Count; k++)
            {
                CPoint3D a = path[k], b = path[k + 1];
                double ea = CPoint3D.Dot(a, up), eb = CPoint3D.Dot(b, up);
                double t0, t1;
                if (Math.Abs(eb - ea) < 1e-12)
                {
                    if (ea < lo || ea >= hi) continue;
                    t0 = 0;
                    t1 = 1;
                }
                else
                {
                    t0 = (lo - ea) / (eb - ea);
                    t1 = (hi - ea) / (eb - ea);
                    if (t0 > t1) { double t = t0; t0 = t1; t1 = t; }
                    t0 = Math.Max(0.0, t0);
                    t1 = Math.Min(1.0, t1);
                    if (t1 - t0 <= 1e-12) continue;
                }
                CPoint3D c = CPoint3D.Lerp(a, b, t0), d = CPoint3D.Lerp(a, b, t1);
                double length = CPoint3D.Sub(d, c).Module();
                int n = (step > 0) ? Math.Max(1, (int)Math.Ceiling(length / step)) : 1;
                for (int s = 0; s < n; s++)
                    yield return new CPoint3D[] { CPoint3D.Lerp(c, d, (double)s / n), CPoint3D.Lerp(c, d, (double)(s + 1) / n), a, b };
            }
        }

        /// <summary>Axes across a path direction: u follows the plan X axis (Y when the path runs along
        /// X), v = d × u. For a vertical path these are the plan axes.</summary>
        private static void Frame(CPoint3D a, CPoint3D b, out CPoint3D u, out CPoint3D v)
        {
            CPoint3D d = CPoint3D.Sub(b, a).Unit();
            CPoint3D r = Math.Abs(d.X) < 0.9 ? new CPoint3D(1, 0, 0) : new CPoint3D(0, 1, 0);
            u = CPoint3D.Sub(r, d.Scaled(CPoint3D.Dot(r, d))).Unit();
            v = CPoint3D.Cross(d, u);
        }

        /// <summary>Outlines of a section in the axes across the first path segment, from the first
        /// path point.</summary>
        private static List<List<double[]>> LocalOutlines(object section, List<CPoint3D> path)
        {
            List<List<double[]>> result = new List<List<double[]>>();
            if (section == null || path.Count < 2) return result;
            CPoint3D p0 = path[0];
            List<CPolygone2D> polygons2D = section as List<CPolygone2D>;
            if (polygons2D != null)
            {
                foreach (CPolygone2D poly in polygons2D)
                {
                    if (poly == null || poly.Trou) continue;
                    List<double[]> outline = new List<double[]>();
                    foreach (CPoint2D pt in poly.Points) outline.Add(new double[] { pt.X - p0.X, pt.Y - p0.Y });
                    result.Add(outline);
                }
                return result;
            }
            List<List<CPoint3D>> polygons3D = section as List<List<CPoint3D>>;
            if (polygons3D != null)
            {
                CPoint3D u, v;
                Frame(path[0], path[1], out u, out v);
                foreach (List<CPoint3D> poly in polygons3D)
                {
                    List<double[]> outline = new List<double[]>();
                    foreach (CPoint3D pt in poly)
                    {
                        CPoint3D w = CPoint3D.Sub(pt, p0);
                        outline.Add(new double[] { CPoint3D.Dot(w, u), CPoint3D.Dot(w, v) });
                    }
                    result.Add(outline);
                }
            }
            return result;
        }

        /// <summary>Projections on the plane (e1, e2) of a section swept along one piece of its path:
        /// for each outline, the hull of the outline at both ends of the piece.</summary>
        private static PathsD Sweep(object section, List<CPoint3D> path, CPoint3D[] piece, CPoint3D up, CPoint3D e1, CPoint3D e2)
        {
            PathsD result = new PathsD();
            CPoint3D u, v;
            Frame(piece[2], piece[3], out u, out v);
            foreach (List<double[]> outline in LocalOutlines(section, path))
            {
                List<PointD> pts = new List<PointD>();
                for (int end = 0; end < 2; end++)
                {
                    foreach (double[] q in outline)
                    {
                        CPoint3D p = piece[end].Plus(u.Scaled(q[0])).Plus(v.Scaled(q[1]));
                        pts.Add(new PointD(CPoint3D.Dot(p, e1), CPoint3D.Dot(p, e2)));
                    }
                }
                PathD hull = ConvexHull(pts);
                if (hull.Count >= 3) result.Add(hull);
            }
            return result;
        }

        /// <summary>Smallest extent of a section across its path (the depth of a ladder rung).</summary>
        private static double Depth(object section, List<CPoint3D> path)
        {
            double uMin = double.MaxValue, uMax = double.MinValue, vMin = double.MaxValue, vMax = double.MinValue;
            foreach (List<double[]> outline in LocalOutlines(section, path))
            {
                foreach (double[] q in outline)
                {
                    uMin = Math.Min(uMin, q[0]); uMax = Math.Max(uMax, q[0]);
                    vMin = Math.Min(vMin, q[1]); vMax = Math.Max(vMax, q[1]);
                }
            }
            return uMax < uMin ? 0.0 : Math.Min(uMax - uMin, vMax - vMin);
        }

        /// <summary>Net area of a section (holes less).</summary>
        internal static double SectionArea(object section)
        {
            double area = 0.0;
            List<CPolygone2D> polygons2D = section as List<CPolygone2D>;
            if (polygons2D != null)
            {
                foreach (CPolygone2D poly in polygons2D) if (poly != null) area += poly.GetAire();
                return area;
            }
            List<List<CPoint3D>> polygons3D = section as List<List<CPoint3D>>;
            if (polygons3D != null)
            {
                foreach (List<CPoint3D> poly in polygons3D) area += Area3D(poly);
            }
            return area;
        }

        internal static double SectionPerimeter(object section)
        {
            double perimeter = 0.0;
            List<CPolygone2D> polygons2D = section as List<CPolygone2D>;
            if (polygons2D != null)
            {
                foreach (CPolygone2D poly in polygons2D) if (poly != null && !poly.Trou) perimeter += poly.GetPerimetre();
                return perimeter;
            }
            List<List<CPoint3D>> polygons3D = section as List<List<CPoint3D>>;
            if (polygons3D != null)
            {
                foreach (List<CPoint3D> poly in polygons3D)
                    for (int i = 0; i < poly.Count; i++) perimeter += CPoint3D.Sub(poly[(i + 1) % poly.Count], poly[i]).Module();
            }
            return perimeter;
        }

        /// <summary>Area of a plane 3D polygon (Newell's method).</summary>
        private static double Area3D(List<CPoint3D> poly)
        {
            CPoint3D n = new CPoint3D(0, 0, 0);
            for (int i = 0; i < poly.Count; i++) n = n.Plus(CPoint3D.Cross(poly[i], poly[(i + 1) % poly.Count]));
            return n.Module() / 2.0;
        }

        /// <summary>Convex hull, counter-clockwise (monotone chain).</summary>
        internal static PathD ConvexHull(List<PointD> pts)
        {
            pts.Sort((p, q) => p.x != q.x ? p.x.CompareTo(q.x) : p.y.CompareTo(q.y));
            PathD hull = new PathD();
            if (pts.Count < 3) return hull;
            PointD[] h = new PointD[2 * pts.Count];
            int k = 0;
            for (int i = 0; i < pts.Count; i++)
            {
                while (k >= 2 && Cross(h[k - 2], h[k - 1], pts[i]) <= 0) k--;
                h[k++] = pts[i];
            }
            for (int i = pts.Count - 2, t = k + 1; i >= 0; i--)
            {
                while (k >= t && Cross(h[k - 2], h[k - 1], pts[i]) <= 0) k--;
                h[k++] = pts[i];
            }
            for (int i = 0; i < k - 1; i++) hull.Add(h[i]);
            return hull;
        }

        private static double Cross(PointD o, PointD a, PointD b)
        {
            return (a.x - o.x) * (b.y - o.y) - (a.y - o.y) * (b.x - o.x);
        }

        #endregion
    }
}
