/*
 * Builds a conceptual tower from the node lists of its faces. Nodes are tagged with 1-based face
 * numbers, merged when the same position appears in two faces, sorted along the gravity axis and
 * grouped into levels by elevation. Each level becomes a ring of panels, walked from corner to
 * corner through shared face numbers. Consecutive levels are chained through Top/Bottom panel
 * links and mid-elevations. Faces are then assembled by following the Top links up from the ground
 * level and numbered by the angle of their normal. GetTower sets the GravityAxis of the shared
 * GeometricTools singleton first, and the sorting and elevation grouping read it, so these helpers
 * depend on that call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.Maths.Points;
using LanteNor.Maths;
using LanteNor.Maths.Constant;
using LanteNor.ADACAD;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.Tower
{
    /// <summary>
    /// Classe de fabrique d'une tour (truss).
    /// </summary>
    public static class TowerFactory
    {
        /// <summary>
        /// Working record used while building: a node plus the numbers of the faces it belongs to.
        /// After merging, NbFace1 and NbFace2 give the pair of adjacent faces that meet at a
        /// corner, in walking order.
        /// </summary>
        private class SortingData
        {
            internal ITowerNode Node { get; set; }

            internal int NbFace1 { get; set; }

            /// <summary>
            /// Stays -1 for a node met in only one face.
            /// </summary>
            internal int NbFace2 { get; set; }

            /// <summary>
            /// The face number passed in is the 1-based index of the face being read in GetTower.
            /// </summary>
            internal SortingData(ITowerNode node, int nbFace1)
            {
                Node = node;
                NbFace1 = nbFace1;
                NbFace2 = -1;
            }

            /// <summary>
            /// Two records are equal when their node positions match within 0.0001. GetTower relies
            /// on this, through List.Find, to detect a corner shared by two faces.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (Node == null)
                    return false;
                SortingData pt = obj as SortingData;
                if (obj == null)
                    return false;
                return Point3D.ApproxEqual(Node.Position, pt.Node.Position, 0.0001);
            }
        }

        /// <summary>
        /// création d'une tour à partir des noeuds de ses faces
        /// </summary>
        /// <param name="faces"></param>
        /// <param name="axis"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public static ConceptualModel.Tower GetTower(ICollection<ICollection<ITowerNode>> faces, GravityAxis axis, ConceptualModel.IProject project)
        {
            // The face count picks the type: 3 gives triangular and 4 gives square. Any other
            // count leaves the type as the Tower constructor set it.
            ConceptualModel.Tower tower = new ConceptualModel.Tower(axis);
            if (faces.Count == 3)
                tower.Type = ConceptualModel.Tower.TowerType.TriangularTower;
            else if (faces.Count == 4)
                tower.Type = ConceptualModel.Tower.TowerType.SquareTower;

            GeometricTools geometricTools = GeometricTools.Singleton;
            // Set before anything else, because SortTower, GetLevelsNodes and CreateLevel read
            // elevations through this shared singleton.
            geometricTools.GravityAxis = axis;
            List<SortingData> points = new List<SortingData>();
            int i = 1;

            foreach (ICollection<ITowerNode> nodes in faces)
            {
                foreach (ITowerNode node in nodes)
                {
                    SortingData data = new SortingData(node, i);
                    // Linear search, so each node is compared with every record kept so far.
                    SortingData dataInList = points.Find(dataToSort => { return dataToSort.Equals(data); });
                    if (dataInList != null)
                    {
                        dataInList.NbFace2 = i;
                        // The swap keeps the pair in cyclic order where the ring closes. On a
                        // square, a node seen in face 1 and then in face 4 gives 4 - 1 = 3 > 1, so
                        // it becomes NbFace1 = 4, NbFace2 = 1, like the other corners (1,2), (2,3)
                        // and (3,4). On a triangle, faces 1 and 3 give (3,1).
                        if (dataInList.NbFace2 - dataInList.NbFace1 > 1)
                        {
                            int temp = dataInList.NbFace2;
                            dataInList.NbFace2 = dataInList.NbFace1;
                            dataInList.NbFace1 = temp;
                        }
                    }
                    else
                        points.Add(data);
                }
                // i is the face number given to every node of the current face.
                i++;
            }

            if (points.Count == 0)
                return tower;

            // Sorting along the gravity axis puts nodes of the same elevation next to each other,
            // which GetLevelsNodes needs.
            SortTower(points);
            List<List<SortingData>> levels = GetLevelsNodes(points);

            if (levels.Count == 0)
                return tower;
            Level lowerLevel = null;
            bool first = true;
            List<SortingData> prevLvlPts = null;
            foreach (List<SortingData> levelPoints in levels)
            {
                if (first || prevLvlPts == null)
                    first = false;
                else
                {
                    // From the second level on, nodes are reordered so each index carries the same
                    // face pair as in the previous level, because the positional sort can order
                    // them differently when the level footprint shifts. The indexing assumes this
                    // level has no more nodes than the previous one.
                    for (int j = 0; j < levelPoints.Count; j++)
                    {
                        if (levelPoints[j].NbFace1 != prevLvlPts[j].NbFace1 || levelPoints[j].NbFace2 != prevLvlPts[j].NbFace2)
                        {
                            // Swap only when this node and the next one are exactly crossed
                            // relative to the previous level's order.
                            if (j < levelPoints.Count - 1 && levelPoints[j + 1].NbFace1 == prevLvlPts[j].NbFace1 && levelPoints[j].NbFace2 == prevLvlPts[j + 1].NbFace2)
                            {
                                SortingData temp = levelPoints[j];
                                levelPoints[j] = levelPoints[j + 1];
                                levelPoints[j + 1] = temp;
                            }
                        }
                    }
                }
                Level newLevel = CreateLevel(levelPoints, project);

                // A level with fewer than three nodes yields null and is skipped. lowerLevel and
                // prevLvlPts stay on the last kept level, so the next level links to that one.
                if (newLevel == null)
                    continue;

                newLevel.LowerLevel = lowerLevel;
                if (lowerLevel != null)
                    lowerLevel.UpperLevel = newLevel;
                // The boundary between two levels is their mid-elevation: levels at 0 and 10 give
                // 5, which becomes the lower level's top and the new level's bottom. The ground
                // level keeps the unbounded bottom set in CreateLevel.
                double elevation = (lowerLevel == null) ? newLevel.Elevation : (lowerLevel.Elevation + newLevel.Elevation) / 2;
                if (lowerLevel != null)
                {
                    lowerLevel.TopElevation = elevation;
                    newLevel.BottomElevation = elevation;
                }
                if (lowerLevel != null)
                {
                    // Panels are paired by their position in each level's ring, which depends on
                    // the node ordering done above.
                    IEnumerator<Panel> lowerColumnItr = lowerLevel.Panels.GetEnumerator();
                    IEnumerator<Panel> upperColumnItr = newLevel.Panels.GetEnumerator();
                    while (lowerColumnItr.MoveNext())
                    {
                        // If the upper level has fewer panels, the tower is returned at once,
                        // without this level and without faces.
                        if (!upperColumnItr.MoveNext())
                            return tower;
                        lowerColumnItr.Current.Top = upperColumnItr.Current;
                        upperColumnItr.Current.Bottom = lowerColumnItr.Current;
                    }
                }
                lowerLevel = newLevel;
                tower.Levels.Add(newLevel);
                prevLvlPts = levelPoints;
            }
            // Faces need the Top links between levels, so they are built only after all levels are
            // chained.
            CreateFaces(tower);
            return tower;
        }

        /// <summary>
        /// création d'un niveau à partir de points
        /// </summary>
        /// <param name="levelPoints"></param>
        /// <returns></returns>
        private static Level CreateLevel(List<SortingData> levelPoints, IProject Project)
        {
            if (levelPoints == null || levelPoints.Count == 0)
                return null;
            Level level = new Level();
            foreach (SortingData pt in levelPoints)
            {
                // Each node is wrapped in a new TowerNode and stored back in the record, so both
                // the panel walk below and GetTower use the wrapped node.
                pt.Node = new TowerNode(pt.Node);
                level.Nodes.Add(pt.Node as TowerNode);
            }

            // Fewer than three nodes cannot close a ring of panels. The nodes already added are
            // dropped along with the level.
            if (levelPoints.Count < 3)
                return null;
            GeometricTools.Singleton.GetElevation(levelPoints[0].Node.Position);

            // Unbounded defaults. GetTower replaces them with mid-elevations wherever a
            // neighbouring level exists.
            level.TopElevation = Double.PositiveInfinity;
            level.BottomElevation = Double.NegativeInfinity;
            List<Panel> columns = new List<Panel>();
            SortingData prevPt = levelPoints[0];
            int curNb = levelPoints[0].NbFace2;
            int iIndex = 0;
            TowerNode curNode = (levelPoints[0].Node as TowerNode);
            // Walks the perimeter: from the current corner, find another node that shares face
            // curNb, join the two with a panel, then continue through that node's other face.
            // Square trace: start at (1,2) with curNb 2, go to (2,3) with curNb 3, then (3,4),
            // then (4,1) with curNb 1, then back to (1,2). That gives four panels in four
            // iterations.
            do
            {
                foreach (SortingData data in levelPoints)
                {
                    if (data == prevPt)
                        continue;
                    // The first match wins, so when several nodes share the face the walk follows
                    // the order of levelPoints.
                    if (data.NbFace1 == curNb || data.NbFace2 == curNb)
                    {
                        prevPt = data;
                        break;
                    }
                }
                if (prevPt != null)
                {
                    Panel verticalBrace = new Panel(level);
                    verticalBrace.NodeI = curNode;
                    verticalBrace.NodeJ = prevPt.Node as TowerNode;
                    curNode = verticalBrace.NodeJ;
                    verticalBrace.Project = Project;//Sinon pas de détermination bibliothèque

                    int temp = curNb == prevPt.NbFace1 ? prevPt.NbFace2 : prevPt.NbFace1;
                    curNb = temp;

                    // When no other node shares the face, prevPt and curNode stay on the same
                    // node, and the resulting degenerate panel is dropped.
                    if (verticalBrace.NodeI != verticalBrace.NodeJ)
                        columns.Add(verticalBrace);
                }
                else
                    return level;
                iIndex++;
            } while (iIndex < levelPoints.Count);
            // Links neighbouring panels into a ring through Left and Right. With four panels,
            // P3.Right is P0 and P0.Left is P3.
            for (int i = 0; i < columns.Count - 1; i++)
            {
                columns[i].Right = columns[i + 1];
                columns[i + 1].Left = columns[i];
            }
            level.Panels = columns;
            if (columns.Count > 0)
            {
                columns[columns.Count - 1].Right = columns[0];
                columns[0].Left = columns[columns.Count - 1];
            }
            return level;
        }

        /// <summary>
        /// Groups the sorted records into levels of consecutive nodes whose elevation is within
        /// 0.0001 of the group's first node. For example, elevations 0, 0.00005 and 3 give two
        /// levels. Any non-empty input gives at least one level, because the last group is added
        /// after the loop.
        /// </summary>
        private static List<List<SortingData>> GetLevelsNodes(List<SortingData> points)
        {
            List<List<SortingData>> levels = new List<List<SortingData>>();
            if (points == null || points.Count == 0)
                return levels;

            GeometricTools geometricTools = GeometricTools.Singleton;

            double elevation = geometricTools.GetElevation(points[0].Node.Position);
            List<SortingData> levelPoints = new List<SortingData>();

            foreach (SortingData pt in points)
            {
                if (MathFunctions.ApproxEquals(geometricTools.GetElevation(pt.Node.Position), elevation, 0.0001))
                    levelPoints.Add(pt);
                else
                {
                    levels.Add(levelPoints);
                    elevation = geometricTools.GetElevation(pt.Node.Position);
                    levelPoints = new List<SortingData>();
                    levelPoints.Add(pt);
                }
            }
            levels.Add(levelPoints);
            return levels;
        }

        private static void SortTower(List<SortingData> facePoints)
        {
            if (facePoints == null)
                return;
            double tol = 0.0001;
            // Sorts by the gravity-axis coordinate first, then by the other two as tie-breakers.
            // The X and Y cases compare exactly. The Z case treats Z and X values within 0.0001 as
            // equal before moving to the next coordinate. Any other axis value throws
            // NotSupportedException.
            switch (GeometricTools.Singleton.GravityAxis)
            {
                case GravityAxis.X:
                    facePoints.Sort(delegate(SortingData firstPt, SortingData secondPt)
                    {
                        int result = Comparer<double>.Default.Compare(firstPt.Node.Position.X, secondPt.Node.Position.X);
                        if (result == 0)
                            result = Comparer<double>.Default.Compare(firstPt.Node.Position.Y, secondPt.Node.Position.Y);
                        if (result == 0)
                            result = Comparer<double>.Default.Compare(firstPt.Node.Position.Z, secondPt.Node.Position.Z);
                        return result;
                    });
                    break;
                case GravityAxis.Y:
                    facePoints.Sort(delegate(SortingData firstPt, SortingData secondPt)
                    {
                        int result = Comparer<double>.Default.Compare(firstPt.Node.Position.Y, secondPt.Node.Position.Y);
                        if (result == 0)
                            result = Comparer<double>.Default.Compare(firstPt.Node.Position.X, secondPt.Node.Position.X);
                        if (result == 0)
                            result = Comparer<double>.Default.Compare(firstPt.Node.Position.Z, secondPt.Node.Position.Z);
                        return result;
                    });
                    break;
                case GravityAxis.Z:
                    facePoints.Sort(delegate(SortingData firstPt, SortingData secondPt)
                    {
                        if (!MathFunctions.ApproxEquals(firstPt.Node.Position.Z, secondPt.Node.Position.Z, tol))
                            return Comparer<double>.Default.Compare(firstPt.Node.Position.Z, secondPt.Node.Position.Z);
                        if (!MathFunctions.ApproxEquals(firstPt.Node.Position.X, secondPt.Node.Position.X, tol))
                            return Comparer<double>.Default.Compare(firstPt.Node.Position.X, secondPt.Node.Position.X);
                        return Comparer<double>.Default.Compare(firstPt.Node.Position.Y, secondPt.Node.Position.Y);
                    });
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        private static void CreateFaces(ConceptualModel.Tower tower)
        {
            if (tower == null)
                return;
            if (tower.Levels.Count == 0)
                return;
            Level levelAtGround = tower.Levels[0];
            // One face is created for each panel of the ground level. Each face then climbs the
            // Top chain, taking one panel per level.
            foreach (Panel panel in levelAtGround.Panels)
            {
                Face face = new ConceptualModel.Face();
                tower.Faces.Add(face);

                Panel previous = null;
                Panel current = panel;
                do
                {
                    face.AddPanel(current);
                    if (previous != null)
                    {
                        // A panel's upper nodes are the lower nodes of the panel above it. The
                        // top-level panel gets none, because nothing lies above it.
                        previous.NodeK = current.NodeI;
                        previous.NodeL = current.NodeJ;
                    }
                    previous = current;
                    current = current.Top;
                } while (current != null);
            }
            conventionalFaceSort(tower);
            // After the faces are numbered, the top level's panel list is emptied. That level only
            // served as the upper edge of the panels below it.
            tower.Levels[tower.Levels.Count - 1].Panels.Clear();

            //Determine de la cotes des points d'inclinaison du montant.
            tower.DetermineInclinaisonMontant();
            // These run last, once the faces, their IDs and the K/L nodes all exist.
            tower.DetermineInclinaisonFace();
        }

        /// <summary>
        /// Glissement de la face 1 dans Revit
        /// </summary>
        private static void conventionalFaceSort(LanteNor.Tower.ConceptualModel.Tower tower)
        {
            foreach (Face face in tower.Faces)
            {
                // Angles at or above zero are shifted down by 2π. For example, raw angles 0.5,
                // -0.5 and -2.0 become -5.78, -0.5 and -2.0.
                face.Angle = ConceptualModel.Tower.GetAngleOfPt3D(face.GetPanel(0).Plane.Normal);
                if (face.Angle >= 0)
                    face.Angle -= 2 * Math.PI;
            }

            // The cast needs Faces to be a List<Face> at run time. Because sortedList is that same
            // list, sorting it reorders tower.Faces itself. The sort is by descending angle, so in
            // the example -0.5 gets ID 1, -2.0 gets ID 2 and -5.78 gets ID 3.
            List<Face> sortedList = (List<Face>)tower.Faces;
            sortedList.Sort(delegate(Face firstFace, Face secondFace)
            {
                return secondFace.Angle.CompareTo(firstFace.Angle);
            });

            for (int i = 0; i < sortedList.Count; i++)
            {
                tower.Faces[i] = sortedList[i];
                // IDs run from 1 in sorted order.
                tower.Faces[i].ID = i + 1;
            }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled only when DEBUG
        /// is defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        /// <summary>
        /// Inspection de la tour pour savoir s'il y a des niveaux à moitié complets
        /// </summary>
        /// <param name="nodes">les noeuds de la tour</param>
        /// <param name="nbFaces">3/4 pour tours triangulaires et carrées</param>
        private static void InspectTower(List<INode> nodes, int nbFaces)
        {
            if (nodes.Count == 0)
                return;

            GeometricTools geometricTools = GeometricTools.Singleton;
            geometricTools.SortByElevation(nodes);
            int nodesAlreadyCounted = 0;
            double elevation = geometricTools.GetElevation(nodes[0].Position);

            for (int i = 0; i < nodes.Count; i++)
            {
                INode node = nodes[i];
                // Counts consecutive nodes that share an elevation within 0.001, a looser
                // tolerance than the 0.0001 used when building levels. The count restarts at 1 at
                // each new elevation.
                if (MathFunctions.ApproxEquals(geometricTools.GetElevation(node.Position), elevation, 0.001))
                    nodesAlreadyCounted++;
                else
                {
                    nodesAlreadyCounted = 1;
                    elevation = geometricTools.GetElevation(node.Position);
                }
            }
        }
    }
}
