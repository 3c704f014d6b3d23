/*
 * Models a tower as a list of levels holding nodes and panels, plus linear equipment, and derives
 * slope profiles from its panels. The two Determine methods walk the levels in list order and
 * take, per level, the first panel whose normal matches a reference plane in X. They merge runs of
 * collinear panels into line segments, store them in the internal lists, and rotate each list
 * about a vertical axis through its first segment's start. The rotation helpers read the shared
 * GeometricTools.Singleton gravity axis, not the tower's own, and need it to be Y or Z.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Constant;

namespace LanteNor.Tower.ConceptualModel
{
    public class Tower
    {
        /// <summary>
        /// Tower_3_Faces and Tower_4_Faces are aliases equal to TriangularTower (0) and SquareTower
        /// (1), so a switch cannot have case labels for both names of one value.
        /// </summary>
        public enum TowerType
        {
            TriangularTower,
            SquareTower,
            Tower_3_Faces = TriangularTower,
            Tower_4_Faces = SquareTower,
            /// <summary>
            /// Numbering continues from the previous member, Tower_4_Faces = 1, so this member is 2
            /// and the following ones are 3 to 7.
            /// </summary>
            UnICE_CDTowerType_SixPans,
            UnICE_CDTowerType_Monopole,
            UnICE_CDTowerType_FourPans,
            UnICE_CDTowerType_FourPansC,
            UnICE_CDTowerType_FivePans,
            UnICE_CDTowerType_OnlyRound
        }

        private List<Level> _levels = new List<Level>();
        private List<Face> _faces = new List<Face>();
        internal Tower(GravityAxis axis)
        {
            GravityAxis = axis;
        }

        /// <summary>
        /// These lists are filled by DetermineInclinaisonMontant and DetermineInclinaisonFace; each
        /// call clears its lists first, so they hold only the latest result.
        /// </summary>
        private List<Line3D> _listLinePenteMontanti = new List<Line3D>();
        private List<Line3D> _listLinePenteMontantj = new List<Line3D>();
        private List<Line3D> _listLinePenteFace = new List<Line3D>();

        public ICollection<LinearEquipment> Equipments { get; set; }
        /// <summary>
        /// Yields from the live Levels list lazily, so adding or removing levels while enumerating
        /// makes the list enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerable<Level> LevelsEnumerable
        {
            get
            {
                foreach (var lvl in Levels)
                {
                    yield return lvl;
                }
            }
        }

        public GravityAxis GravityAxis { get; private set;}
        internal IList<Face> Faces
        {
            get { return _faces; }
        }
        public IList<Level> Levels
        {
            get { return _levels; }
        }
        internal IList<Line3D> ListLinePenteMontanti
        {
            get { return _listLinePenteMontanti; }
        }
        internal IList<Line3D> ListLinePenteMontantj
        {
            get { return _listLinePenteMontantj; }
        }
        internal IList<Line3D> ListLinePenteFace
        {
            get { return _listLinePenteFace; }
        }

        /// <summary>
        /// Returns the first level's elevation, which is the lowest only while Levels is kept in
        /// ascending elevation order; with no levels it returns NaN.
        /// </summary>
        internal double LowestLevelElevation
        {
            get
            {
                if (Levels != null && Levels.Count > 0)
                {
                    return Levels[0].Elevation;
                }
                return double.NaN;
            }
        }
        public TowerType Type { get; set; }
        public IProject Project { get; set; }  

        /// <summary>
        /// Node loads are cleared on every level first, and only then is every panel invalidated,
        /// in a second pass.
        /// </summary>
        public void ClearLoads()
        {
            foreach (var level in Levels)
            {
                foreach (var node in level.Nodes)
                {
                    node.ClearAllLoads();
                }
            }
            foreach (var level in Levels)
            {
                foreach (var panel in level.Panels)
                {
                    panel.Invalidate();
                }
            }
        }

        public void DetermineInclinaisonMontant()
        {
            _listLinePenteMontanti.Clear();
            _listLinePenteMontantj.Clear();
            Plane test = new Plane(new Point3D(-1, 0, 0), new Point3D(0, 0, 0));
            Line3D line3DMontanti = new Line3D(new Point3D(0, 0, 0), new Point3D(0, 0, 0));
            Line3D line3DMontantj = new Line3D(new Point3D(0, 0, 0), new Point3D(0, 0, 0));

            // Each level contributes at most its first matching panel, because every branch below
            // ends in break; matching compares only the normals' X components, within 0.1.
            foreach (var lvl in Levels)
            {
                foreach (var panel in lvl.Panels)
                {
                    if (MathFunctions.ApproxEquals(test.Normal.X, panel.Plane.Normal.X, 0.1))
                    {
                        // A zero-length line means no segment has been started yet, so this
                        // panel's edges seed both lines.
                        if (line3DMontanti.Start == line3DMontanti.End || line3DMontantj.Start == line3DMontantj.End)
                        {
                            line3DMontanti.Start = panel.NodeI.Position;
                            line3DMontanti.End = panel.NodeK.Position;

                            line3DMontantj.Start = panel.NodeJ.Position;
                            line3DMontantj.End = panel.NodeL.Position;

                            break;
                        }
                        else if (!line3DMontanti.IsColineaire(panel.NodeK.Position, 0.001))
                        {
                            // NodeK lies off the current I-side line by more than the 0.001
                            // tolerance, so the slope changes here: the finished pair is stored
                            // and a new pair starts at this panel.
                            _listLinePenteMontanti.Add(line3DMontanti);
                            _listLinePenteMontantj.Add(line3DMontantj);

                            line3DMontanti.Start = panel.NodeI.Position;
                            line3DMontanti.End = panel.NodeK.Position;

                            line3DMontantj.Start = panel.NodeJ.Position;
                            line3DMontantj.End = panel.NodeL.Position;

                            break;
                        }
                        else
                        {
                            // The edges are still collinear, so only the end points move to this
                            // panel, which lengthens the current segments.
                            line3DMontanti.End = panel.NodeK.Position;
                            line3DMontantj.End = panel.NodeL.Position;  

                            break;
                        }                                     
                    }
                }
            }

            // The open segment is always appended, so each list ends with at least one line; if no
            // panel matched, that line is the zero-length one at the origin.
            _listLinePenteMontanti.Add(line3DMontanti);
            _listLinePenteMontantj.Add(line3DMontantj);

            // Both lists are turned by minus the reference normal's angle about their first
            // segment's start.
            double angleRotationPth = GetAngleOfPt3D(test.Normal);
            RotationPath(ref _listLinePenteMontanti, -angleRotationPth);
            RotationPath(ref _listLinePenteMontantj, -angleRotationPth);           
        }

        /// <summary>
        /// Uses the same segment-merging scheme as DetermineInclinaisonMontant, but on the line
        /// joining the midpoints of edge I-J and edge K-L, and fills a single list.
        /// </summary>
        public void DetermineInclinaisonFace()
        {
            _listLinePenteFace.Clear();
            Plane plane = new Plane(new Point3D(-1, 0, 0), new Point3D(0, 0, 0));
            Line3D line = new Line3D(new Point3D(0, 0, 0), new Point3D(0, 0, 0));

            foreach (var lvl in Levels)
            {
                foreach (var panel in lvl.Panels)
                {
                    if (MathFunctions.ApproxEquals(plane.Normal.X, panel.Plane.Normal.X, 0.1))
                    {
                        Point3D nodeI_J = new Point3D(panel.NodeI.Position + (panel.NodeJ.Position - panel.NodeI.Position) / 2.0);
                        Point3D nodeK_L = new Point3D(panel.NodeK.Position + (panel.NodeL.Position - panel.NodeK.Position) / 2.0);

                        if (line.Start == line.End)
                        {
                            line.Start = nodeI_J;
                            line.End = nodeK_L;
                            break;
                        }
                        else if (!line.IsColineaire(nodeK_L, 0.001))
                        {
                            _listLinePenteFace.Add(line);

                            line.Start = nodeI_J;
                            line.End = nodeK_L;
                            break;
                        }
                        else
                        {
                            line.End = nodeK_L;
                            break;
                        }
                    }
                }               
            }

            // The last open segment is always added, so the list is never empty after this call.
            _listLinePenteFace.Add(line);
            double angleRotationPth = GetAngleOfPt3D(plane.Normal);
            RotationPath(ref _listLinePenteFace, -angleRotationPth);
        }

        /// <summary>
        /// Moves both ends of every line about the vertical axis through the first line's start and
        /// stores each updated line back at its index; an empty list is left unchanged.
        /// </summary>
        internal static void RotationPath(ref List<Line3D> listLine, Double Angle)
        {
            if (listLine.Count > 0)
            {
                GeometricTools gTools = GeometricTools.Singleton;
                // The pivot is read once before the loop, so every line turns about the same point
                // even after index 0 has been rewritten.
                Point3D ptOrigin = listLine[0].Start;

                for (int i = 0; i < listLine.Count; i++)
                {
                    Line3D l3d = listLine[i];

                    l3d.Start = VerticalAxialRotation(gTools, l3d.Start, ptOrigin, Angle);
                    l3d.End = VerticalAxialRotation(gTools, l3d.End, ptOrigin, Angle);

                    listLine[i] = l3d;
                }

            }
        }

        /// <summary>
        /// Splits the point into its elevation and its 2D position across the gravity axis, rotates
        /// the 2D part about the origin's projection, then rebuilds the point at the unchanged
        /// elevation. Gravity along X throws NotSupportedException in the 2D conversion.
        /// </summary>
        internal static Point3D VerticalAxialRotation(GeometricTools tools, Point3D pt3d, Point3D ptOrigin, double Angle)
        {
            double elevation = tools.GetElevation(pt3d);
            Point2D pt2D = tools.GetPoint2DWithoutGravityAxis(pt3d);
            Point2D ptAutourPts = tools.GetPoint2DWithoutGravityAxis(ptOrigin);

            pt2D.Rotate(ptAutourPts, Angle);
            pt3d = tools.GetPoint3D(pt2D, elevation);

            return pt3d;
        }

        /// <summary>
        /// Returns the vector's direction in the plane across the shared gravity axis, for example
        /// DirectionXY when gravity is Z; any other axis value leaves the result at 0.
        /// </summary>
        internal static double GetAngleOfPt3D(Point3D pt3D)
        {
            double angle = 0;
            switch (GeometricTools.Singleton.GravityAxis)
            {
                case GravityAxis.XAxis:
                    {
                        angle = pt3D.DirectionYZ;
                        break;
                    }
                case GravityAxis.YAxis:
                    {
                        angle = pt3D.DirectionXZ;
                        break;
                    }
                case GravityAxis.ZAxis:
                    {
                        angle = pt3D.DirectionXY;
                        break;
                    }
            }

            return angle;
        }
    }
}
