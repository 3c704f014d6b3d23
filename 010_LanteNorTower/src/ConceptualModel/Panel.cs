/*
 * Works out, for one panel of a tower face, the gross area between its corner members and the
 * projected areas of its members and linear equipment, with and without ice. The corner nodes
 * define a plane, oriented against the level's centroid, and a local frame built from it; all area
 * work is done in that 2D frame. Members are fetched lazily from the project on first use and
 * sorted into uprights, horizontals and other in-plane members. The Top and Bottom neighbour links
 * decide whether the panel's edge members count and whether shapes are cut at the node heights.
 * Results without ice are stored so that the ice area can be taken as a difference.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower.Properties;

namespace LanteNor.Tower.ConceptualModel
{
    public class Panel
    {
        #region Constructor

        /// <summary>
        /// Only NodeI, NodeJ, Face, the neighbour links and ResultsWOIce are assigned here; NodeK,
        /// NodeL and Project are left at their default of null until the owner sets them.
        /// </summary>
        internal Panel(Level lvl)
        {
            // A level is required because CreatePlane reads Level.Nodes to orient the plane.
            if (lvl == null) throw new ArgumentNullException("lvl");
            _lvl = lvl;
            Face = null;
            Top = null;
            Bottom = null;
            Right = null;
            Left = null;
            NodeI = null;
            NodeJ = null;
            ResultsWOIce = null;
        }
        #endregion Constructor

        #region NeighbourPanels

        /// <summary>
        /// A null Top or Bottom marks the panel as the last one on that side: the edge horizontal
        /// then joins the gross-area outline, the elevation on that side becomes infinite and no
        /// cut is made at that node height.
        /// </summary>
        internal Panel Top { get; set;}
        internal Panel Bottom { get; set;}
        internal Panel Left { get; set;}
        internal Panel Right { get; set;}

        #endregion NeighbourPanels

        #region Properties

        public Level Level { get { return _lvl; } }
        /// <summary>
        /// NodeI to NodeJ gives the local X axis of the Ucs, and NodeI is its origin.
        /// </summary>
        public TowerNode NodeI { get; internal set; } // [ ]
        public TowerNode NodeJ { get; internal set; } // |
        public TowerNode NodeK { get; internal set; } //  \
        public TowerNode NodeL { get; internal set; } //   \
        public IProject Project { get; internal set; }
        public Face Face{get; internal set;}

        /// <summary>
        /// Mean of the elevations of NodeI and NodeK; for example 10 and 16 give 13. If either node
        /// is null its elevation stays NaN and so does the result.
        /// </summary>
        internal double MidElevation
        {
            get
            {
                GeometricTools geoTools = GeometricTools.Singleton;
                double elevI = double.NaN;
                double elevK = double.NaN;
                if (NodeI != null)
                    elevI = geoTools.GetElevation(NodeI.Position);
                if (NodeK != null)
                    elevK = geoTools.GetElevation(NodeK.Position);
                return (elevI + elevK) / 2;
            }
        }

        internal double BottomElevation
        {
            get
            {
                // With no panel below, the bottom is open, so negative infinity is returned; NaN
                // is returned only when a neighbour exists but NodeI is missing.
                if (Bottom == null) return double.NegativeInfinity;
                GeometricTools geoTools = GeometricTools.Singleton;
                if (NodeI != null)
                    return geoTools.GetElevation(NodeI.Position);
                return double.NaN;
            }
        }

        /// <summary>
        /// Mirror of BottomElevation, using NodeK and the Top link.
        /// </summary>
        internal double TopElevation
        {
            get
            {
                // With no panel above, positive infinity is returned, so any height lies below
                // this panel's top.
                if (Top == null) return double.PositiveInfinity;
                GeometricTools geoTools = GeometricTools.Singleton;
                if (NodeK != null)
                    return geoTools.GetElevation(NodeK.Position);
                return double.NaN;
            }
        }

        /// <summary>
        /// Plan du panel.
        /// </summary>
        internal Plane Plane
        {
            get
            {
                // CreatePlane only assigns the plane when NodeI and NodeJ are set, so otherwise
                // the plane stays undefined and each later access tries again.
                if (_plane.IsUndefined())
                    CreatePlane();
                return _plane;
            }

        }

        /// <summary>
        /// Created on first access and kept for the life of the panel; Invalidate does not reset
        /// it, so node moves after first use are not reflected.
        /// </summary>
        internal Ucs Ucs
        {
            get
            {
                // CreateUcs reads Plane, so asking for the Ucs also builds the plane if needed.
                if (_ucs == null) _ucs = CreateUcs();
                return _ucs;
            }
        }

        /// <summary>
        /// Iterator: members are loaded when enumeration starts, not when the property is read.
        /// Order is top horizontal, the uprights on I, J, K and L, bottom horizontal, then the
        /// other in-plane members; empty slots are skipped.
        /// </summary>
        public IEnumerable<ITowerMember> MembersEnumerable
        {
            get
            {
                // InitMembers runs once; afterwards the slots and the _others list are reused as
                // they are.
                if (!_membersInitialized)
                    InitMembers();
                if (_topHorizontal != null)
                    yield return _topHorizontal;
                if (_montantOnI != null)
                    yield return _montantOnI;
                if (_montantOnJ != null)
                    yield return _montantOnJ;
                if (_montantOnK != null)
                    yield return _montantOnK;
                if (_montantOnL != null)
                    yield return _montantOnL;
                if (_bottomHorizontal != null)
                    yield return _bottomHorizontal;
                foreach (ITowerMember member in _others)
                    yield return member;
            }
        }
        #endregion Properties

        #region Methodes Internes

        /// <summary>
        /// Builds the outline of the panel in local 2D coordinates from the outer corners of its
        /// member sections, walking top-left, top-right, bottom-right, bottom-left, then trims it
        /// to the node heights and returns its area.
        /// </summary>
        internal double GetGrossArea(double iceThickness)
        {
            if (!_membersInitialized)
                InitMembers();
            // Returns zero when the level or the bottom nodes are missing; the members are still
            // loaded first.
            if (_lvl == null || NodeI == null || NodeJ == null) return 0;
            Polygon2D polyGross = new Polygon2D();
            //haut gauche
            ITowerMember top = _montantOnK ?? _montantOnI;
            // The top horizontal only shapes the outline when no panel lies above; otherwise only
            // the upright section defines the corner.
            if (Top == null)
                AddTopLeft(polyGross, new List<ITowerMember>() { top, _topHorizontal }, Plane, Ucs, iceThickness);
            else                                  
                AddTopLeft(polyGross, new List<ITowerMember>() { top }, Plane, Ucs, iceThickness);
            //haut droite
            ITowerMember topRight = _montantOnL ?? _montantOnJ;
            if (Top == null)
                AddTopRight(polyGross, new List<ITowerMember>() { topRight, _topHorizontal }, Plane, Ucs, iceThickness);
            else
                AddTopRight(polyGross, new List<ITowerMember>() { topRight }, Plane, Ucs, iceThickness);
            //bas droite
            if (Bottom == null)
            AddBottomRight(polyGross, new List<ITowerMember>() { _montantOnJ, _bottomHorizontal }, Plane, Ucs, iceThickness);
            else
                AddBottomRight(polyGross, new List<ITowerMember>() { _montantOnJ }, Plane, Ucs, iceThickness);
            //bas gauche
            if (Bottom == null)
            AddBottomLeft(polyGross, new List<ITowerMember>() { _montantOnI, _bottomHorizontal }, Plane, Ucs, iceThickness);
            else
                AddBottomLeft(polyGross, new List<ITowerMember>() { _montantOnI}, Plane, Ucs, iceThickness);
            // Node heights are taken in the local frame so they can be compared with the polygon's
            // Y bounds.
            Point3D nodeI = NodeI.Position;
            Point3D nodeK = NodeK.Position;
            Ucs.TransformToLocal(ref nodeI);
            Ucs.TransformToLocal(ref nodeK);
            // Without a neighbour on a side, that node coordinate becomes NaN, so the trim on that
            // side compares against NaN instead of a node height.
            if (Bottom == null)
                nodeI = Point3D.NaN;
            if (Top == null)
                nodeK = Point3D.NaN;

            // Cuts at NodeI's height when the outline reaches below it, keeping the upper piece,
            // in the same way as the trimming in GetSectionSurface.
            if (MathFunctions.Smaller(polyGross.LowerBound.Y, nodeI.Y, 0.0001))
                polyGross = ((List<Polygon2D>)polyGross.SplitHorizontally(nodeI.Y))[0];
            // Cuts at NodeK's height when the outline rises above it and keeps the lower piece.
            // Both cuts use a tolerance of 0.0001.
            if (MathFunctions.Larger(polyGross.UpperBound.Y, nodeK.Y, 0.0001))
                polyGross = ((List<Polygon2D>)polyGross.SplitHorizontally(nodeK.Y))[1];
            return polyGross.CalculateArea();
        }

        /// <summary>
        /// Always recomputes the ice-free areas first and stores them in ResultsWOIce. With ice,
        /// the returned flat and round areas are still the ice-free ones, and the ice area is the
        /// growth of the total. For example, 2.0 flat plus 1.0 round without ice and 2.6 plus 1.5
        /// with ice give an ice area of 4.1 − 3.0 = 1.1.
        /// </summary>
        internal FaceProjectionResults GetFaceProjectedAreas(double iceThickness, System.Collections.Generic.ICollection<LinearEquipment> equipments)
        {
            if (!_membersInitialized)
                InitMembers();
            ResultsWOIce = GetFaceProjectedAreasImpl(0, equipments);
            // A zero ice thickness skips the second pass; the ice area then comes from the
            // ice-free result, which GetFaceProjectedAreasImpl always sets to 0.
            if (MathFunctions.ApproxEquals(iceThickness, 0))
                return ResultsWOIce;
            FaceProjectionResults resultsWIce = GetFaceProjectedAreasImpl(iceThickness, equipments);
            return new FaceProjectionResults(ResultsWOIce.AreaOfFlatMembers, ResultsWOIce.AreaOfRoundMembers, resultsWIce.AreaOfFlatMembers + resultsWIce.AreaOfRoundMembers - ResultsWOIce.AreaOfFlatMembers - ResultsWOIce.AreaOfRoundMembers);
        }

        /// <summary>
        /// Maps each 3D polygon into the panel's local 2D frame, keeping the input order; it relies
        /// on the lazily created Ucs.
        /// </summary>
        internal IList<Polygon2D> ConvertToLocal(IEnumerable<Polygon3D> polygons)
        {
            IList<Polygon2D> polygons2Ds = new List<Polygon2D>();
            foreach (Polygon3D polygon in polygons)
            {
                polygons2Ds.Add(ConvertToLocal(polygon));
            }
            return polygons2Ds;
        }
        
        #endregion Methodes Internes

        /// <summary>
        /// Immutable set of the three areas returned by the projection methods.
        /// </summary>
        internal class FaceProjectionResults
        {
            internal FaceProjectionResults(double areaOfFlatMembers, double areaOfRoundMembers, double areaOfIce)
            {
                AreaOfFlatMembers = areaOfFlatMembers;
                AreaOfRoundMembers = areaOfRoundMembers;
                AreaOfIce = areaOfIce;
            }

            internal double AreaOfFlatMembers { get; private set; }
            internal double AreaOfRoundMembers { get; private set; }
            internal double AreaOfIce { get; private set; }
        }

        /// <summary>
        /// Drops the stored ice-free result only; members, plane and Ucs stay cached.
        /// </summary>
        internal  void Invalidate()
        {
            ResultsWOIce = null;
        }

        #region Strings

        #endregion Strings

        #region Constants

        #endregion Constants

        #region Private

        /// <summary>
        /// Holds the ice-free result of the latest GetFaceProjectedAreas call; set on each call and
        /// cleared by Invalidate.
        /// </summary>
        private FaceProjectionResults ResultsWOIce { get; set; }

        private readonly Level _lvl;
        /// <summary>
        /// In-plane members that fill none of the named slots; filled by InitMembers or replaced by
        /// TestInitializeMembers.
        /// </summary>
        private List<ITowerMember> _others = new List<ITowerMember>();
        /// <summary>
        /// Upright running from NodeI to NodeK, in either direction.
        /// </summary>
        private ITowerMember _montantOnI = null;
        private ITowerMember _montantOnJ = null;
        private ITowerMember _montantOnK = null;
        private ITowerMember _montantOnL = null;
        private ITowerMember _topHorizontal = null;
        private ITowerMember _bottomHorizontal = null;
        /// <summary>
        /// Guards the lazy loading; once true, InitMembers is never run again.
        /// </summary>
        private bool _membersInitialized = false;
        private Ucs _ucs;
        /// <summary>
        /// Starts undefined, which is the signal the Plane property uses to build it.
        /// </summary>
        private Plane _plane = Plane.Undefined;

        /// <summary>
        /// Loads candidate members from the project and sorts each one into a slot by where its
        /// ends lie. NodeI, NodeJ, NodeK and NodeL must all be set. The first test that matches
        /// wins, and a later member matching the same slot replaces the earlier one.
        /// </summary>
        private void InitMembers()
        {
            double _tolerance = 0.0001;
            GeometricTools geoTools = GeometricTools.Singleton;
            double elevI = geoTools.GetElevation(NodeI.Position);
            double elevK = geoTools.GetElevation(NodeK.Position);
            List<ITowerMember> members = new List<ITowerMember>();
            // Without a project the list stays empty, yet the panel is still marked as loaded.
            if (Project != null)
                members.AddRange(Project.GetTowerMembers(Plane, elevI, elevK));
            
            // Duplicates are removed before matching so that one bar cannot fill two slots or
            // appear twice in _others.
            CleanDuplicates(members);
            
            foreach (ITowerMember member in members)
            {
                // A member joining NodeI and NodeK, in either orientation, is the full upright on
                // I; this test comes before the K test, which such a member would also pass.
                if ((Point3D.ApproxEqual(member.PointI, NodeI.Position, _tolerance) ||
                    Point3D.ApproxEqual(member.PointJ, NodeI.Position, _tolerance)) &&
                    (Point3D.ApproxEqual(member.PointJ, NodeK.Position, _tolerance) || Point3D.ApproxEqual(member.PointI, NodeK.Position, _tolerance)))
                {
                    _montantOnI = member;
                }
                else if ((Point3D.ApproxEqual(member.PointI, NodeJ.Position, _tolerance) ||
                    Point3D.ApproxEqual(member.PointJ, NodeJ.Position, _tolerance)) &&
                    (Point3D.ApproxEqual(member.PointJ, NodeL.Position, _tolerance) || Point3D.ApproxEqual(member.PointI, NodeL.Position, _tolerance)))
                {
                    _montantOnJ = member;
                }
                else if (Point3D.ApproxEqual(member.PointJ, NodeK.Position, _tolerance) && isMembrureInLineWith(member, NodeI.Position, _tolerance))
                {
                    _montantOnK = member;
                }
                else if (Point3D.ApproxEqual(member.PointJ, NodeL.Position, _tolerance) && isMembrureInLineWith(member, NodeJ.Position, _tolerance))
                {
                    _montantOnL = member;
                }
                else if (AreNodesOf(member, NodeI.Position, NodeJ.Position, _tolerance))
                {
                    _bottomHorizontal = member;
                }
                else if (AreNodesOf(member, NodeK.Position, NodeL.Position, _tolerance))
                {
                    _topHorizontal = member;
                }
                else if (IsInPlane(member))
                {
                    _others.Add(member);
                }
            }
            _membersInitialized = true;
            
        }

        /// <summary>
        /// True when the member's two ends match the two points within tol, in either order.
        /// </summary>
        private bool AreNodesOf(ITowerMember member, Point3D pt1, Point3D pt2, double tol)
        {
            if (Point3D.ApproxEqual(member.PointI, pt1, tol) && Point3D.ApproxEqual(member.PointJ, pt2, tol))
                return true;
            if (Point3D.ApproxEqual(member.PointJ, pt1, tol) && Point3D.ApproxEqual(member.PointI, pt2, tol))
                return true;
            return false;
        }

        /// <summary>
        /// Tests whether pt lies on the infinite line through the member's two ends, within tol.
        /// </summary>
        private bool isMembrureInLineWith(ITowerMember member, Point3D pt, double tol)
        {
            Line3D line = new Line3D(member.PointI, member.PointJ);
            return line.IsColineaire(pt, tol);
        }

        #region CleanDuplicates

        /// <summary>
        /// Retire de la liste les <see cref="ITowerMember">membrures</see> en double, pour n'en garder qu'un seul exemplaire de chaque.
        /// </summary>
        /// <param name="membrures">Liste de membrures.</param>
        public static void CleanDuplicates(List<ITowerMember> membrures)
        {
            // Walks from the end and removes entry i as soon as any earlier entry lies on it, so
            // the first copy is kept. For [A, B, A reversed], the reversed A is removed. Index 0
            // is never removed, so lists of zero or one entry are left unchanged.
            for (int i = membrures.Count - 1; i > 0; i--)
            {
                for (int j = i - 1; j >= 0; j--)
                {
                    if (AreSurperimposed(membrures[i], membrures[j]))
                    {
                        membrures.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Nettoie la liste des membrures des membrures en double.<br />
        /// </summary>
        /// <param name="membrures">Liste des membrures de l'ouvrage 3D&nbsp;: DAT/ICMembrureList&nbsp;; structure utilisee principalement pour la connectivite.</param>
        /// <param name="members">Liste des membrures de l'ouvrage 3D&nbsp;: DAT/ICMembreList&nbsp;; structure utiliser pour les proprietes mecanique des barres.</param>
        public static void CleanDuplicates(ICDObjets.ICMembrureList membrures, List<ITowerMember>members)
        {
            // Same scan over two lists that must share indices and length: entry i of membrures
            // describes entry i of members.
            for (int i = members.Count - 1; i > 0; i--)
            {
                for (int j = i - 1; j >= 0; j--)
                {
                    if (AreSurperimposed(members[i], members[j]))
                    {
                        // Before the later duplicate is dropped from both lists, its type flags
                        // are merged by bitwise OR into the kept entry; for example 1 and 2 give
                        // 3.
                        int type1 = membrures[i].GetType();
                        int type2 = membrures[j].GetType();
                        membrures[j].SetType(type1 | type2);
                        membrures.RemoveAt(i);
                        members.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Regarde si les deux membrures sont superimpose(e)s.
        /// </summary>
        /// <param name="first">La premiere membrure.</param>
        /// <param name="second">La seconde membrure.</param>
        /// <returns><see langword="true"/> si les membrures sont superimposees, sinon <see langword="false"/></returns>
        public static bool AreSurperimposed(ITowerMember first, ITowerMember second)
        {
            // Two members are superimposed when their ends match in the same or reversed order,
            // using the default tolerance of Point3D.ApproxEqual.
            if (Point3D.ApproxEqual(first.PointI, second.PointI) && Point3D.ApproxEqual(first.PointJ, second.PointJ))
                return true;
            if (Point3D.ApproxEqual(first.PointI, second.PointJ) && Point3D.ApproxEqual(first.PointJ, second.PointI))
                return true;
            return false;
        }
        #endregion CleanDuplicates

        /// <summary>
        /// Builds the local frame: origin at NodeI, X toward NodeJ, and an in-plane upward
        /// direction. The trimming code treats local Y as height within the panel.
        /// </summary>
        private Ucs CreateUcs()
        {
            Point3D origin = NodeI.Position;
            Point3D xAxis = NodeJ.Position - NodeI.Position;
            // Reading the Plane property here makes sure _plane is defined before it is used
            // directly two lines below.
            Point3D normal = Plane.Normal;
            // A point one unit above NodeI, projected onto the plane, gives the upward direction
            // lying in the panel.
            Point3D pointZPositif = Point3D.Add(origin, new Point3D(0,0,1));
            pointZPositif = _plane.GetProjection(pointZPositif);
            pointZPositif -= NodeI.Position;
            return new Ucs("Ucs", origin, xAxis, pointZPositif, normal);
        }

        #region AddTopAndBottom

        /// <summary>
        /// Adds the upper right corner of the gross outline: the highest point of the member
        /// sections, with ties broken toward larger X, then the rightmost, with ties broken toward
        /// larger Y.
        /// </summary>
        private void AddTopRight(Polygon2D poly2D, IEnumerable<ITowerMember> members, Plane plane, Ucs ucs, double iceThickness)
        {
            double _tolerance = 0.0001;
            if (poly2D == null || members == null) return;
            Point2D maxPointposY = Point2D.NaN;
            Point2D maxPointposX = Point2D.NaN;
            List<List<Point3D>> polygonsT;
            List<List<Point3D>> polygonsW;
            List<Point3D> allPoints = new List<Point3D>();
            // Null members are skipped; the outline points of both section lists of each member
            // are pooled.
            foreach (ITowerMember member in members)
            {
                if (member != null)
                {
                    member.GetPolygonsSection(out polygonsT, out polygonsW, iceThickness);
                    foreach (List<Point3D> list in polygonsT)
                    {
                        allPoints.AddRange(list);
                    }
                    foreach (List<Point3D> list in polygonsW)
                    {
                        allPoints.AddRange(list);
                    }
                }
            }
            // Points are projected onto the plane before going to the local frame.
            List<Point2D> point2Ds = GetPoint2DInPlane(allPoints, plane, ucs);

            // For example, points (1,5), (2,5), (2,3) leave both extremes at (2,5). (2,3) ties on
            // X but is not higher, so only one point is added.
            foreach (Point2D pt in point2Ds)
            {
                if (maxPointposY.IsNaN)
                {
                    maxPointposY = pt;
                    maxPointposX = pt;
                }
                else
                {                
                    if (MathFunctions.Larger(pt.X, maxPointposX.X, _tolerance) || MathFunctions.ApproxEquals(pt.X, maxPointposX.X, _tolerance) && MathFunctions.Larger(pt.Y, maxPointposX.Y, _tolerance) )
                    {
                        maxPointposX = pt;
                    }
                    if (MathFunctions.Larger(pt.Y, maxPointposY.Y, _tolerance) || MathFunctions.ApproxEquals(pt.Y, maxPointposY.Y, _tolerance) && MathFunctions.Larger(pt.X, maxPointposY.X, _tolerance))
                    {
                        maxPointposY = pt;
                    }
                }
            }
            // When one point is both highest and rightmost, it is added once. Otherwise the
            // highest comes first so the outline keeps running clockwise. With no points, both
            // stay Point2D.NaN.
            if (Point2D.ApproxEqual(maxPointposY, maxPointposX, _tolerance))
            {
                poly2D.AddPoint(maxPointposY);
                return;
            }
            poly2D.AddPoint(maxPointposY);
            poly2D.AddPoint(maxPointposX);
        }

        /// <summary>
        /// Lower left corner: the lowest point, with ties toward smaller X, and the leftmost, with
        /// ties toward smaller Y.
        /// </summary>
        private void AddBottomLeft(Polygon2D poly2D, IEnumerable<ITowerMember> members, Plane plane, Ucs ucs, double iceThickness)
        {
            double _tolerance = 0.0001;
            if (poly2D == null || members == null) return;
            List<List<Point3D>> polygonsT;
            List<List<Point3D>> polygonsW;
            List<Point3D> allPoints = new List<Point3D>();
            foreach (ITowerMember member in members)
            {
                if (member != null)
                {
                    member.GetPolygonsSection(out polygonsT, out polygonsW, iceThickness);
                    foreach (List<Point3D> list in polygonsT)
                    {
                        allPoints.AddRange(list);
                    }
                    foreach (List<Point3D> list in polygonsW)
                    {
                        allPoints.AddRange(list);
                    }
                }
            }
            List<Point2D> point2Ds = GetPoint2DInPlane(allPoints, plane, ucs);
            {
                Point2D minPointposY = Point2D.NaN;
                {
                    Point2D minPointposX = Point2D.NaN;
                    foreach (Point2D pt in point2Ds)
                    {
                        if (minPointposY.IsNaN)
                        {
                            minPointposY = pt;
                            minPointposX = pt;
                        }
                        else
                        {
                            // A point wins if it is further left, or level within tolerance and
                            // lower.
                            if (MathFunctions.Smaller(pt.X, minPointposX.X, _tolerance) || MathFunctions.ApproxEquals(pt.X, minPointposX.X, _tolerance) && MathFunctions.Smaller(pt.Y, minPointposX.Y, _tolerance) )
                            {
                                minPointposX = pt;
                            }
                            if (MathFunctions.Smaller(pt.Y, minPointposY.Y, _tolerance) || MathFunctions.ApproxEquals(pt.Y, minPointposY.Y, _tolerance) && MathFunctions.Smaller(pt.X, minPointposY.X, _tolerance) )
                            {
                                minPointposY = pt;
                            }
                        }
                    }
                    // The lowest is added before the leftmost, closing the clockwise walk up the
                    // left side.
                    if (Point2D.ApproxEqual(minPointposY, minPointposX, _tolerance))
                    {
                        poly2D.AddPoint(minPointposY);
                        return;
                    }
                    poly2D.AddPoint(minPointposY);
                    poly2D.AddPoint(minPointposX);
                }
            }
        }

        /// <summary>
        /// Upper left corner: the leftmost point, with ties toward larger Y, and the highest, with
        /// ties toward smaller X. Despite their names, maxPointposX tracks the minimum X here.
        /// </summary>
        private void AddTopLeft(Polygon2D poly2D, IEnumerable<ITowerMember> members, Plane plane, Ucs ucs, double iceThickness)
        {
            double _tolerance = 0.0001;
            if (poly2D == null || members == null) return;
            Point2D maxPointposY = Point2D.NaN;
            Point2D maxPointposX = Point2D.NaN;
            List<List<Point3D>> polygonsT;
            List<List<Point3D>> polygonsW;
            List<Point3D> allPoints = new List<Point3D>();
            foreach (ITowerMember member in members)
            {
                if (member != null)
                {
                    member.GetPolygonsSection(out polygonsT, out polygonsW, iceThickness);
                    foreach (List<Point3D> list in polygonsT)
                    {
                        allPoints.AddRange(list);
                    }
                    foreach (List<Point3D> list in polygonsW)
                    {
                        allPoints.AddRange(list);
                    }
                }
            }
            List<Point2D> point2Ds = GetPoint2DInPlane(allPoints, plane, ucs);

            foreach (Point2D pt in point2Ds)
            {
                if (maxPointposY.IsNaN)
                {
                    maxPointposY = pt;
                    maxPointposX = pt;
                }
                else
                {
                    // A point wins if it is further left, or level within tolerance and higher.
                    if (MathFunctions.Smaller(pt.X, maxPointposX.X, _tolerance) || MathFunctions.ApproxEquals(pt.X, maxPointposX.X, _tolerance) && MathFunctions.Larger(pt.Y, maxPointposX.Y, _tolerance) )
                    {
                        maxPointposX = pt;
                    }
                    if (MathFunctions.Larger(pt.Y, maxPointposY.Y, _tolerance) || MathFunctions.ApproxEquals(pt.Y, maxPointposY.Y, _tolerance) && MathFunctions.Smaller(pt.X, maxPointposY.X, _tolerance))
                    {
                        maxPointposY = pt;
                    }
                }
            }
                // The leftmost point is added before the highest, as the walk starts up the left
                // side and turns along the top.
                if (Point2D.ApproxEqual(maxPointposY, maxPointposX, _tolerance) )
                {
                    poly2D.AddPoint(maxPointposY);
                    return;
                }
                poly2D.AddPoint(maxPointposX);
                poly2D.AddPoint(maxPointposY);
        }

        /// <summary>
        /// Lower right corner: the rightmost point, with ties toward smaller Y, and the lowest,
        /// with ties toward larger X. Here minPointposX tracks the maximum X.
        /// </summary>
        private void AddBottomRight(Polygon2D poly2D, IEnumerable<ITowerMember> members, Plane plane, Ucs ucs, double iceThickness)
        {
            double _tolerance = 0.0001;
            if (poly2D == null || members == null) return;
            List<List<Point3D>> polygonsT;
            List<List<Point3D>> polygonsW;
            List<Point3D> allPoints = new List<Point3D>();
            foreach (ITowerMember member in members)
            {
                if (member != null)
                {
                    member.GetPolygonsSection(out polygonsT, out polygonsW, iceThickness);
                    foreach (List<Point3D> list in polygonsT)
                    {
                        allPoints.AddRange(list);
                    }
                    foreach (List<Point3D> list in polygonsW)
                    {
                        allPoints.AddRange(list);
                    }
                }
            }
            List<Point2D> point2Ds = GetPoint2DInPlane(allPoints, plane, ucs);
            {
                Point2D minPointposY = Point2D.NaN;
                {
                    Point2D minPointposX = Point2D.NaN;
                    foreach (Point2D pt in point2Ds)
                    {
                        if (minPointposY.IsNaN)
                        {
                            minPointposY = pt;
                            minPointposX = pt;
                        }
                        else
                        {                            
                            // A point wins if it is further right, or level within tolerance and
                            // lower.
                            if (MathFunctions.Larger(pt.X, minPointposX.X, _tolerance) || MathFunctions.ApproxEquals(pt.X, minPointposX.X, _tolerance) && MathFunctions.Smaller(pt.Y, minPointposX.Y, _tolerance) )
                            {
                                minPointposX = pt;
                            }
                            if (MathFunctions.Smaller(pt.Y, minPointposY.Y, _tolerance) || MathFunctions.ApproxEquals(pt.Y, minPointposY.Y, _tolerance) && MathFunctions.Larger(pt.X, minPointposY.X, _tolerance) )
                            {
                                minPointposY = pt;
                            }
                        }
                    }
                    // The rightmost is added before the lowest, continuing clockwise down the
                    // right side onto the bottom.
                    if (Point2D.ApproxEqual(minPointposY, minPointposX, _tolerance))
                    {
                        poly2D.AddPoint(minPointposY);
                        return;
                    }
                    poly2D.AddPoint(minPointposX);
                    poly2D.AddPoint(minPointposY);
                }
            }
        }

        #endregion AddTopAndBottom

        /// <summary>
        /// Transforms each vertex by the Ucs without projecting it onto the plane first, unlike
        /// GetPoint2DInPlane.
        /// </summary>
        private Polygon2D ConvertToLocal(Polygon3D polygon3D)
        {
            Polygon2D polygon2D = new Polygon2D();
            foreach (Point3D pt in polygon3D)
            {
                Point3D ptLocal = pt;
                Ucs.TransformToLocal(ref ptLocal);
                polygon2D.AddPoint(new Point2D(ptLocal));
            }
            return polygon2D;
        }

        /// <summary>
        /// Projects one member onto the panel plane, with ice, and trims each resulting polygon to
        /// lie between the node heights on the sides that have a neighbour panel.
        /// </summary>
        private ICollection<Polygon2D> GetSectionSurface(ITowerMember member, double iceThickness)
        {
            ICollection<Polygon3D> panelPolygones3D = member.GetProjectedSurface(Plane, iceThickness);
            IList<Polygon2D> panelPolygones2D = ConvertToLocal(panelPolygones3D);
            GeometricTools geoTools = GeometricTools.Singleton;
            // The nodes are projected onto the plane before the local transform, so their Y
            // matches the projected polygons. A missing neighbour turns the node into NaN.
            Point3D nodeI = Bottom == null ? Point3D.NaN : Plane.GetProjection(NodeI.Position);
            Point3D nodeK = Top == null ? Point3D.NaN : Plane.GetProjection(NodeK.Position);
            Ucs.TransformToLocal(ref nodeI);
            Ucs.TransformToLocal(ref nodeK);
            for (int i = 0; i < panelPolygones2D.Count; i++)
            {
                Point2D polMinY = panelPolygones2D[i].LowerBound;
                // SplitHorizontally returns the upper piece at index 0 and the lower piece at
                // index 1, so this keeps the part above NodeI and the next keeps the part below
                // NodeK.
                if (MathFunctions.Smaller(polMinY.Y, nodeI.Y, 0.0001))
                    panelPolygones2D[i] = ((List<Polygon2D>)panelPolygones2D[i].SplitHorizontally(nodeI.Y))[0];
                if (MathFunctions.Larger(panelPolygones2D[i].UpperBound.Y, nodeK.Y, 0.0001))
                    panelPolygones2D[i] = ((List<Polygon2D>)panelPolygones2D[i].SplitHorizontally(nodeK.Y))[1];
            }
            return panelPolygones2D;
        }

        /// <summary>
        /// A member is in the plane when both its ends lie within Settings.Default.ToleranceOffset
        /// of it.
        /// </summary>
        private bool IsInPlane(ITowerMember member)
        {
            double _tolerance = Settings.Default.ToleranceOffset;
            Plane plane = Plane;
            // PointJ is only checked once PointI has passed.
            if (MathFunctions.ApproxEquals(plane.GetDistanceToPlane(member.PointI), 0, _tolerance))
                return MathFunctions.ApproxEquals(Plane.GetDistanceToPlane(member.PointJ), 0, _tolerance);
            return false;
        }

        /// <summary>
        /// Plane through NodeI, NodeJ and NodeK, then oriented by the average position of all nodes
        /// of the level.
        /// </summary>
        private void CreatePlane()
        {
            if (NodeI != null && NodeJ != null)
            {                
                //Plan
                _plane = new Plane(NodeI.Position, NodeJ.Position, NodeK.Position);
                //Direction oppose a la pression du vent
                Point3D center = Point3D.Zero;
                // Average of all node positions of the level; for nodes at x = 0, 2, 2 and 0, the
                // centre has x = 1.
                foreach (TowerNode node in Level.Nodes)
                {
                    center += node.Position;
                }
                center /= Level.Nodes.Count;
                // If the centre lies on the positive side, the plane is flipped, so afterwards the
                // level's centre is never on the positive side.
                if (_plane.GetSign(center) == MathFunctions.Sign.Positive)
                    _plane.Flip();
            }
        }
        
        /// <summary>
        /// Projects each 3D point onto the plane, then into local 2D. A null point list or Ucs
        /// gives an empty list.
        /// </summary>
        private List<Point2D> GetPoint2DInPlane(ICollection<Point3D> pts3D, Plane plane, Ucs ucs)
        {
            List<Point2D> pts2D = new List<Point2D>();
            if (pts3D != null && ucs != null)
            {
                Point3D point;
                foreach (Point3D pt in pts3D)
                {
                    point = plane.GetProjection(pt);
                    ucs.TransformToLocal(ref point);
                    pts2D.Add(new Point2D(point));
                }
            }
            return pts2D;
        }

        /// <summary>
        /// Collects projected shapes of the equipment and the panel members, each set tagged with a
        /// depth and a member type, runs hidden-surface removal over them and sums what remains
        /// visible by type. The equipment collection must not be null. The ice area is always
        /// returned as 0; the caller derives it.
        /// </summary>
        private FaceProjectionResults GetFaceProjectedAreasImpl(double iceThickness, System.Collections.Generic.ICollection<LinearEquipment> equipments)
        {
            DateTime beginTest = DateTime.Now;
            long start = beginTest.Ticks;
            long totalDuration = 0;
            // All ICD polygons are made by the factory below and used only inside its using block.
            System.Collections.Generic.List<SurfaceManagementTools.PolygonsData> equipmentsPolygonsData = new System.Collections.Generic.List<SurfaceManagementTools.PolygonsData>(equipments.Count);

            double areaFlatMembers = 0;
            double areaRoundMembers = 0;
            using (ICDObjets.ICDObjetsFactory icdObjetsFactory = new ICDObjets.ICDObjetsFactory())
            {
                GeometricTools geoTools = GeometricTools.Singleton;
                beginTest = DateTime.Now;
                long start1 = beginTest.Ticks;
                foreach (LinearEquipment equipment in equipments)
                {
                    // Depth reference for an equipment: its point at the bottom node's elevation,
                    // or at the top node's elevation when it has no point at the first.
                    Point3D pointOnEquipment = equipment.GetPointAtElevation(geoTools.GetElevation(NodeI.Position));
                    if (pointOnEquipment.IsNaN)
                    {
                        pointOnEquipment = equipment.GetPointAtElevation(geoTools.GetElevation(NodeK.Position));
                    }
                    Ucs.TransformToLocal(ref pointOnEquipment);
                    // The local Z of that point is the equipment's depth in front of or behind the
                    // panel plane; its member type picks which sum its area joins.
                    SurfaceManagementTools.PolygonsData equipmentData = new SurfaceManagementTools.PolygonsData(pointOnEquipment.Z, equipment.EquipmentDef.MemberType);
                    // The equipment's projection is limited to the level's elevation range before
                    // conversion.
                    ICollection<Polygon2D> equipmentPolygons2D = ConvertToLocal(equipment.GetProjectedSurface(Plane, iceThickness, _lvl.BottomElevation, _lvl.TopElevation));
                    foreach (Polygon2D polygon in equipmentPolygons2D)
                    {
                        equipmentData.VisiblePolygons.Add(SurfaceManagementTools.Convert(polygon, icdObjetsFactory));
                    }
                    equipmentsPolygonsData.Add(equipmentData);
                }

                #region Old Algorithm (square members)

                beginTest = DateTime.Now;
                long start2 = beginTest.Ticks;
                // Panel members share one entry at depth 0, whose type becomes that of the first
                // member enumerated, or FLAT_MEMBER when there are none.
                SurfaceManagementTools.PolygonsData polsData = new SurfaceManagementTools.PolygonsData(0, ConceptualModel.IMEMBER_TYPE.FLAT_MEMBER);
                bool dummy = false;
                
                beginTest = DateTime.Now;
                long start3 = beginTest.Ticks;
                foreach (ConceptualModel.ITowerMember member in MembersEnumerable)
                {
                    if (!dummy)
                    {
                        polsData = new SurfaceManagementTools.PolygonsData(0, member.Type);
                        dummy = true;
                    }
                    System.Collections.Generic.ICollection<Polygon2D> mbrPolygons2D = GetSectionSurface(member, iceThickness);
                    foreach (Polygon2D poly2Ds in mbrPolygons2D)
                    {
                        SurfaceManagementTools.Convert(poly2Ds, icdObjetsFactory);
                        beginTest = DateTime.Now;
                        long start4 = beginTest.Ticks;
                        beginTest = DateTime.Now;
                        long end = beginTest.Ticks;
                        totalDuration += end - start4;
                    }
                }
                beginTest = DateTime.Now;
                long start5 = beginTest.Ticks;
                #endregion Old Algorithm (square members)

                equipmentsPolygonsData.Add(polsData);

                #region New Algorithm (any shape for members)
                /********** DEBUT NOUVEL ALGO****************/
                SurfaceManagementTools.Sort(equipmentsPolygonsData);
                // Accumulates everything seen so far, starting from the first entry after sorting,
                // so the sort order decides which shapes hide later ones.
                SurfaceManagementTools.PolygonsData no_hidden_surface_data = new SurfaceManagementTools.PolygonsData(double.PositiveInfinity, IMEMBER_TYPE.FLAT_MEMBER);
                no_hidden_surface_data.VisiblePolygons.AddRange(equipmentsPolygonsData[0].VisiblePolygons);
                System.DateTime beginTest6 = System.DateTime.Now;
                long start6 = beginTest6.Ticks;
                // Each later entry is processed against the accumulated set, and whatever stays in
                // its visible list is then added to that set.
                for (int i = 1; i < equipmentsPolygonsData.Count; i++)
                {

                    VoirResultat(no_hidden_surface_data.VisiblePolygons);
                    // Because VoirResultat is marked Conditional("DEBUG"), the call above it is
                    // removed in non-DEBUG builds.
                    SurfaceManagementTools.RemoveHiddenSurface(no_hidden_surface_data, equipmentsPolygonsData[i], icdObjetsFactory);
                    no_hidden_surface_data.VisiblePolygons.AddRange(equipmentsPolygonsData[i].VisiblePolygons);
                }
                System.DateTime beginTest7 = System.DateTime.Now;
                long start7 = beginTest7.Ticks;
                // Areas are read from each entry's visible polygons after the hidden-surface pass.
                foreach(SurfaceManagementTools.PolygonsData data in equipmentsPolygonsData)
                {
                    ConceptualModel.IMEMBER_TYPE type = data.Type;
                    switch (type)
                    {
                        case ConceptualModel.IMEMBER_TYPE.FLAT_MEMBER:
                            foreach (ICDObjets.ICPolygone2D polygone in data.VisiblePolygons)
                                areaFlatMembers += polygone.GetAire();
                            break;
                        case ConceptualModel.IMEMBER_TYPE.ROUND_MEMBER:
                            foreach (ICDObjets.ICPolygone2D polygone in data.VisiblePolygons)
                                areaRoundMembers += polygone.GetAire();
                            break;
                        // Any type other than flat or round throws, so a new member type must be
                        // added here before use.
                        default:
                            throw new System.NotImplementedException(data.Type.ToString() + " is not implemented in function GetFaceProjectedAreasImpl");
                    }
                }
                System.DateTime beginTest8 = System.DateTime.Now;
                long start8 = beginTest8.Ticks;
                long end1 = System.DateTime.Now.Ticks;
                // Elapsed times are written to the trace in DateTime ticks, in a
                // semicolon-separated format.
                System.Diagnostics.Trace.WriteLine("profiling;;;GetFaceProjectedAreasImpl;;;" + (end1 - start));
                System.Diagnostics.Trace.WriteLine("profiling;;;;SurfaceTools_Union;;" + totalDuration);
                System.Diagnostics.Trace.WriteLine("profiling;;;;Foreach1;;" + (start2 - start1));
                System.Diagnostics.Trace.WriteLine("profiling;;;;Foreach2;;" + (start5 - start3));
                System.Diagnostics.Trace.WriteLine("profiling;;;;Foreach3;;" + (start8 - start7));
                System.Diagnostics.Trace.WriteLine("profiling;;;;For;;" + (start7 - start6));
                #endregion New Algorithm (any shape for members)
            }
            return new FaceProjectionResults(areaFlatMembers, areaRoundMembers, 0);
        }

        /// <summary>
        /// <para>CAUTION: Cette méthode ne devrait être appelée que par les méthodes Test_*.</para>
        /// <para>Elle initilialise les membres dont le type est ITowerMember.  Ce qui veut dire tout sauf les deux membures 
        /// relatives au noeuds -- la montant I sur le coté gauche et le montant J sur le coté droit.  Les montants K et L 
        /// doivent être inclus en tant que "top" ou "bottom".</para>
        /// </summary>
        public void TestInitializeMembers(ITowerMember nodeIUpright, ITowerMember nodeJUpright, ITowerMember topHorizontal, ITowerMember bottomHorizontal, List<ITowerMember> others)
        {
            // Fills the horizontal slots and the other-members list directly and marks the panel
            // as loaded, so InitMembers and the project lookup are skipped. The caller's list is
            // kept by reference, not copied.
            _topHorizontal = topHorizontal;
            _bottomHorizontal = bottomHorizontal;
            _others = others;
            _membersInitialized = true;
        }

        [Conditional("DEBUG")]
        void CheckInitResults()
        {
        }
        
        [Conditional("DEBUG")]
        private void CheckPolygonConsistency(ICollection<Polygon2D> polygones)
        {
            foreach (Polygon2D pol in polygones)
            {
                for (int i = 0; i < pol.Points.Count-1; i++)
                {
                    Line3D line1 = new Line3D(new Point3D(pol.Points[i]), new Point3D(pol.Points[i + 1]));
                    for (int j = i+1; j < pol.Points.Count - 1; j++)
                    {
                        int k = j == pol.Points.Count - 1 ? 0 : j;
                        Line3D line2 = new Line3D(new Point3D(pol.Points[j]), new Point3D(pol.Points[k]));
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds the ICD polygons as Polygon2D objects for inspection in DEBUG builds only.
        /// </summary>
        [Conditional("DEBUG")]
        private void VoirResultat(ICollection<ICDObjets.ICPolygone2D> polygons)
        {
            List<Polygon2D> polygons2D = new List<Polygon2D>();
            Polygon2D polygon2D;
            foreach (ICDObjets.ICPolygone2D polygon in polygons)
            {
                polygon2D = new Polygon2D();
                for (int i = 0; i < polygon.GetNbrPoints(); i++)
                {
                    ICDObjets.ICPoint2D point = polygon.i_GetPoint2D(i);
                    polygon2D.AddPoint(new Point2D(point.i_GetfX(), point.i_GetfY()));
                }
                polygons2D.Add(polygon2D);
            }
        }

        #endregion Private
    }
}
