/*
 * Turns the weight of linear equipment and of the ice on it into dead loads on the nodes of tower
 * levels. The two public entry points check the tower and set the gravity axis on the shared
 * GeometricTools singleton. They then build a list of level elevations and pass it to
 * ApplyWeightLoadFullTower. Without a scenario, each equipment's weight inside each level is
 * shared among the level nodes nearest to it. With a scenario, the equipment becomes ICMembrure
 * objects with iced cross-sections, a pylone utility returns an ice volume and centroid per level,
 * and that weight is spread over the level's nodes by distance.
 */
using System;
using System.Collections.Generic;
using System.IO;

using LanteNor.BaseClasses.Collections;

using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Maths;
using LanteNor.Maths.Constant;
using ICDObjets;

using LanteNor.ADACAD;

using System.ComponentModel;

using System.Diagnostics;



namespace LanteNor.Tower.ConceptualModel
{
    /// <summary>
    /// Only one instance field is set outside ApplyIceLoad. The m_list fields are assigned at the
    /// start of ApplyIceLoad, so GetEquipementList, CreateEquipment and GetAdaSection can only add
    /// to them after that point.
    /// </summary>
    public class LoadGenerator
    {
        // utility list
        private IList<ISection> listsectionADA;
        /// <summary>
        /// Receives every wire point list built in GetEquipementList, so each list stays held until
        /// the factory releases its objects.
        /// </summary>
        private List<ICPoint3DList> m_listwire;
        private List<ICPoint3DList> m_listpolygone;
        /// <summary>
        /// Vector sections built for ADA and echelon equipment, both bare (from CreateEquipment)
        /// and iced (from ApplyIceLoad).
        /// </summary>
        private List<List_Point3DList> m_listsection;
        private List<ICPolygone2DList> m_listsectionPolygone;
        /// <summary>
        /// Section definitions that GetAdaSection searches, matching each definition's Numero
        /// against the equipment's section name.
        /// </summary>
        private IList<ISection> m_listsectionADA;

        /// <summary>
        /// One factory is shared by every call of this instance. ApplyIceLoad calls its ReleaseAll
        /// once the ice loads have been applied.
        /// </summary>
        private ICDObjetsFactory factory = new ICDObjetsFactory();

        /// <summary>
        /// A single tolerance for elevation span checks, distance ties between nodes and the zero
        /// tests on ice thickness and density.
        /// </summary>
        private static double TOL = 0.0001;

        public LoadGenerator()
        {
        }
        private void Dispose()
        {
            factory.Dispose();
        }

        /// <summary>
        /// Generates the weight loads caused by tower deadweight and equipement weight
        /// </summary>
        /// <param name="tower">The tower concerned</param>
        /// <param name="axis">The gravity vector direction the loads will be applied on</param>
        /// <param name="listADA">list of defined ADA section</param>
        /// <param name="worker">A <code>BackgroundWorker</code> that will inform the parent thread of the loading progress</param>
        public void ApplyWeightLoad(Tower tower, GravityAxis axis, IList<ISection> listADA, BackgroundWorker worker)
        {
            // Holds the level boundaries: the bottom of the first level, then the top of each
            // level. N levels give N+1 values.
            DoubleList dl = new DoubleList();

            if (worker != null)
            {
                // Progress is reported before any check, so the worker sees the computing message
                // even when the call ends early.
                worker.ReportProgress(0, TowerMessage.EquipmentWeightComputing);
            }

            if (tower == null)
            {
                if (worker != null)
                {
                    worker.ReportProgress(0, TowerMessage.NoTowerFound);
                }
                throw new ArgumentNullException("tower");
            }

            // A tower with no levels or no equipment returns without adding any load. The reason
            // is reported to the worker.
            if (tower.Levels.Count == 0)
            {
                if (worker != null)
                {
                    worker.ReportProgress(0, TowerMessage.NoLevelFound);
                }
                return;
            }

            if (tower.Equipments.Count == 0)
            {
                if (worker != null)
                {
                    worker.ReportProgress(0, TowerMessage.NoEquipmentFound);
                }
                return;
            }

            // The elevation list passed on below is not used when the scenario is null, which is
            // the plain dead-load path.
            this.listsectionADA = listADA;
            // Set before any elevation or gravity load is computed through the same singleton
            // further down.
            GeometricTools.Singleton.GravityAxis = axis;
            // Example: levels spanning 0–10 and 10–25 give the list [0, 10, 25].
            dl.Add(tower.Levels[0].BottomElevation);
            foreach (Level level in tower.Levels)
            {
                dl.Add(level.TopElevation);
            }
            ApplyWeightLoadFullTower(dl, tower, null, listADA, worker);
        }

        /// <summary>
        /// Generates the weight loads caused by tower deadweight and equipement weight
        /// </summary>
        /// <param name="tower">Tower to be modified</param>
        /// <param name="scenario">Scenario de charge du givre</param>
        /// <param name="axis">The <code>GravityAxis</code> defining the gravity vector</param>
        /// <param name="listADA">list of ADA section</param>
        /// <param name="worker">Background worker that will relay the status of the load generation</param>
        public void ApplyIceWeightLoad(Tower tower, IceWeightScenario scenario, GravityAxis axis, IList<ISection> listADA, BackgroundWorker worker)
        {
            // Unlike ApplyWeightLoad, these early exits report nothing to the worker. The only
            // report is the scenario object itself, at zero percent.
            DoubleList dl = new DoubleList();

            if (tower == null)
            {
                throw new ArgumentNullException("tower");
            }

            if (tower.Levels.Count == 0)
            {
                return;
            }

            if (tower.Equipments.Count == 0)
            {
                return;
            }

            GeometricTools.Singleton.GravityAxis = axis;
            if (worker != null)
            {
                worker.ReportProgress(0, scenario);
            }
            dl.Add(tower.Levels[0].BottomElevation);
            foreach (Level level in tower.Levels)
            {
                dl.Add(level.TopElevation);
            }

            // A null scenario is not rejected. ApplyWeightLoadFullTower then takes the plain
            // dead-load path, so this call behaves like ApplyWeightLoad.
            ApplyWeightLoadFullTower(dl, tower, scenario, listADA, worker);
        }


        #region Private methodes

        /// <summary>
        /// The scenario picks the branch. Null applies each equipment's own weight level by level.
        /// Otherwise the whole ice computation runs in ApplyIceLoad.
        /// </summary>
        private void ApplyWeightLoadFullTower(DoubleList elevationsList, Tower tower, IceWeightScenario scenario, IList<ISection> listADA, BackgroundWorker worker)
        {
            // Création de l'iteerateur
            ICollection<LinearEquipment> c = tower.Equipments;
            GeometricTools t = GeometricTools.Singleton;
            // Works on a copy of the equipment collection, so the loop does not enumerate the
            // tower's collection directly.
            List<LinearEquipment> l = new List<LinearEquipment>(c);

            if (scenario == null)
            {
                
                    int pct = 0;
                    // pct counts each (equipment, level) pair that gets a load. max is the number
                    // of equipment items.
                    int max = l.Count;
                    
                    foreach (LinearEquipment eq in l)
                    {
                        foreach (Level level in tower.Levels)
                        {
                            double low = 0.0;
                            double up = 0.0;
                            // Clips the equipment's elevation span to this level. Example: level
                            // 10–20 with a lower level below it, and equipment from 12 to 30,
                            // gives low 12 and high 20.
                            this.GetBounds(eq, level, out low, out up);
                            // Skips spans shorter than TOL or reversed. Example: equipment ending
                            // at 10 and a level 10–20 with a lower level give low 10 and up 10, so
                            // 10.0001 > 10 skips it.
                            if (low + TOL > up)
                            {
                                continue;
                            }
                            // A NaN bound skips only this level; later levels and equipment are
                            // still loaded.
                            if (double.IsNaN(low) || double.IsNaN(up))
                            {
                                continue;
                            }

                            // The weight covers only the clipped span, so an item crossing several
                            // levels is split among them.
                            double Weight = eq.GetWeight(low, up);
                            // The level's elevation is taken from its first node. The load point
                            // is where the equipment crosses that elevation.
                            double elevation = t.GetElevation(level.Nodes[0].Position);
                            Point3D pt = eq.GetPointAtElevation(elevation);
                            this.ApplyEquipmentWeightLoad(level, pt, Weight, scenario);

                            if (worker != null)
                            {
                                // The pre-increment counts this load before dividing. Example: the
                                // first load out of max 4 reports 25.
                                int pctByLoop = (int)((++pct / (double)max) * 100);
                                worker.ReportProgress(pctByLoop);
                            }
                        }
                        
                    }
            }
            else
            {
                this.ApplyIceLoad(elevationsList, l, tower, scenario, listADA, worker);
            }
        }

        /// <summary>
        /// Spreads one point weight over the level's nodes nearest to the equipment point. Equal
        /// ties split the weight evenly; otherwise it goes through the two-node projection in
        /// ApplyLoadToNodes.
        /// </summary>
        private void ApplyEquipmentWeightLoad(Level lvl, Point3D ptEquipment, double weight, IceWeightScenario scenario)
        {
            if (lvl.Nodes.Count == 0)
            {
                return;
            }

            GeometricTools t = GeometricTools.Singleton;
            List<Pair<TowerNode, double>> nodeDistList = new List<Pair<TowerNode, double>>();
            if (ptEquipment.IsNaN)
            {
                    return;
            }
            foreach (TowerNode node in lvl.Nodes)
            {
                double distance = ptEquipment.GetDistanceWith(node.Position);
                nodeDistList.Add(new Pair<TowerNode, double>(node, distance));
            }
            // Sorts the nodes by increasing distance from the equipment point, so index 0 is the
            // closest.
            nodeDistList.Sort(
                delegate(Pair<TowerNode, double> firstPt, Pair<TowerNode, double> secondPt)
                {
                    return Comparer<double>.Default.Compare(firstPt.Second, secondPt.Second);
                }
            );


            // Walks from the farthest entry down to index 2 and drops each one whose distance is
            // not within TOL of entry 1. Example: distances [1, 2, 2, 5] become [1, 2, 2]. Entries
            // 0 and 1 are always kept.
            for (int i = nodeDistList.Count - 1; i > 1; i--)
            {
                // only keep nodes whose distance is within TOL of the reference distance
                Pair<TowerNode, double> closestpt = nodeDistList[1];
                if (!MathFunctions.ApproxEquals(closestpt.Second, nodeDistList[i].Second, TOL))
                {
                    nodeDistList.RemoveAt(i);
                }
            }

            int lvlNodeCount = nodeDistList.Count;
            // The even split happens only when nothing was dropped and every distance ties.
            // Example: 4 nodes at the same distance and weight 400 give 100 per node.
            if (lvlNodeCount == lvl.Nodes.Count && IsEquidistant(nodeDistList))
            {
                foreach (Pair<TowerNode, double> nodeDist in nodeDistList)
                {
                    // A null scenario adds to the plain dead load. Otherwise the load is recorded
                    // as iced dead load for that scenario.
                    if (scenario == null)
                    {
                        // charge appliquée sur tous les noeuds
                        nodeDist.First.AddToDeadLoad(t.GetGravityLoad(weight / lvlNodeCount));
                    }
                    else
                    {
                        nodeDist.First.AddToIcedDeadLoad(t.GetGravityLoad(weight / lvlNodeCount), scenario);
                    }
                }
            }
            else
            {
                // we have 2 points anyway
                if (nodeDistList.Count == 2)
                {
                    // With two nodes left, the weight is split along the line between them by
                    // where the equipment point projects onto it.
                    this.ApplyLoadToNodes(nodeDistList[0].First, nodeDistList[1].First, weight, ptEquipment, scenario);
                    return;
                }

                // eliminate the one we are treating as is (the closest from ptEquip)
                Pair<TowerNode, double> firstPair = nodeDistList[0];
                


                foreach (Pair<TowerNode, double> nodeDist in nodeDistList)
                {
                    // Skips the closest entry itself, so it is not paired with itself.
                    if (nodeDist == firstPair)
                    {
                        continue;
                    }
                    this.ApplyLoadToNodes(nodeDist.First, firstPair.First, weight / (lvlNodeCount - 1), ptEquipment, scenario);
                }
            }
        }



        /// <summary>
        /// Spreads an ice weight over every node of the level. Closer nodes get more, and the
        /// shares add up to the whole weight.
        /// </summary>
        private void ApplyEquipmentIceLoad(Level lvl, Point3D ptLoad, double weight, IceWeightScenario scenario)
        {
            if (lvl.Nodes.Count == 0)
            {
                return;
            }

            GeometricTools t = GeometricTools.Singleton;
            if (ptLoad.IsNaN)
            {
                    return;
            }
            // Sum of the distances from the load point to all nodes, used as the common
            // denominator below.
            double sum = 0.0;
            foreach (TowerNode node in lvl.Nodes)
            {
                double distance = ptLoad.GetDistanceWith(node.Position);
                sum += distance;
            }
            // we want to take in account the pt's distance from each node
            foreach (TowerNode node in lvl.Nodes)
            {
                double distance = ptLoad.GetDistanceWith(node.Position);
                // Ratio (sum - d) / ((n - 1) * sum). The numerators over all nodes total (n - 1) *
                // sum, so the ratios add to 1. Example: distances 1 and 3 give sum 4, so the
                // ratios are 0.75 and 0.25. A single node takes the whole weight.
                double ratio = lvl.Nodes.Count == 1 ? 1.0 : (sum - distance) / ((lvl.Nodes.Count - 1) * sum);
                ApplyLoadToNodes(node, ratio * weight, scenario);
            }
        }
        /// <summary>
        /// Builds iced membrures for all equipment and asks the pylone utility for an ice volume
        /// and centroid per elevation entry. Each level then gets volume × density, spread over its
        /// nodes.
        /// </summary>
        private void ApplyIceLoad(DoubleList elevationsList, IList<LinearEquipment> equipmentsForLevel, Tower tower, IceWeightScenario scenario, IList<ISection> listADA, BackgroundWorker worker)
        {
            DateTime time = System.DateTime.Now;
            Trace.WriteLine("Entering ApplyIceLoad");
            TimeSpan Elapsed = new TimeSpan(0);
            // A zero ice thickness or density means no ice weight. The worker is told and no load
            // is added.
            if (scenario == null
                || MathFunctions.ApproxEquals(scenario.IceThickness, 0.0, TOL)
                || MathFunctions.ApproxEquals(scenario.IceDensity, 0.0, TOL))
            {
                if (worker != null)
                {
                    worker.ReportProgress(0, TowerMessage.IceDensityIsNull);
                }
                return;
            }

            // New holding lists for each run. The helpers called below add every unmanaged list
            // they create to these.
            m_listwire = new List<ICPoint3DList>();
            m_listpolygone = new List<ICPoint3DList>();
            m_listsection = new List<List_Point3DList>();
            m_listsectionPolygone = new List<ICPolygone2DList>();
            m_listsectionADA = listADA;
            if (equipmentsForLevel.Count > 0)
            {
                // The utility factory is disposed when this block ends, including on the early
                // return after the ice computation.
                using (ICDOCCFactory imodel = new ICDOCCFactory())
                {
                    //
                    // Get Equipement List from  tower 
                    //
                    ICMembrureList Equipements = new ICMembrureList();
                    List<LinearEquipment> equipmentsOk = new List<LinearEquipment>();
                    // Fills Equipements and equipmentsOk in step, so index i names the same
                    // equipment in both. An echelon cable adds one entry per cable, and each
                    // repeats its equipment.
                    this.GetEquipementList(tower, Equipements, equipmentsOk, factory);

                    for (int i = 0; i < equipmentsOk.Count; i++)
                    {
                        ICMembrure membrure = Equipements[i];
                        {

                            // The scenario thickness scaled by the membrure's ice-thickness
                            // proportion. Example: thickness 20 with proportion 0.5 gives 10.
                            double thicknessEqMax = scenario.IceThickness * membrure.GetPctIceTickness();

                            // ADA and echelon equipment have vector sections, while the others
                            // have 2D polygons. The iced section is built with the scaled
                            // thickness, and CreateEquipment had already set the bare section with
                            // zero thickness.
                            if (equipmentsOk[i].EquipmentDef is EchelonCableDef || equipmentsOk[i].EquipmentDef is ADASectionsDef)
                            {
                                List_Point3DList listOfSection = factory.CreateVecVecICPoint3D();
                                this.GetEquipmentSectionList(equipmentsOk[i], factory, ref listOfSection, Equipements[i].GetPath(), (float)thicknessEqMax);
                                Equipements[i].SetSectionIce(listOfSection);
                                // keep pointer to unmanaged object in a managed list for later disposal
                                m_listsection.Add(listOfSection);
                            }
                            else
                            {
                                ICPolygone2DList ilist = new ICPolygone2DList();
                                this.GetEquipmentSectionList(equipmentsOk[i], factory, ref ilist, Equipements[i].GetPath(), (float)thicknessEqMax);
                                Equipements[i].SetSectionIce(ilist);
                                // keep pointer to unmanaged object in a managed list for later disposal
                                m_listsectionPolygone.Add(ilist);
                            }
                        }


                    }
                    // Output buffers for the utility: one centroid and one volume per entry of
                    // elevationsList. Both are filled with zeros below.
                    ICPoint3DList listOflistResultsCentroidIce = factory.CreateVecICPoint3D();
                    DoubleList resultsVolumeIce = new DoubleList();

                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();

                    if (Equipements.Count > 0)
                    {
                        ICPyloneUtility tourutil = imodel.CreatePyloneUtility();

                            // The gravity direction from the shared singleton is converted to the
                            // library point type for the utility.
                            Point3D gr = GeometricTools.Singleton.GravityVector;
                            ICPoint3D gravityVector = factory.CreateICPoint3D(gr.X, gr.Y, gr.Z);
                            ICProgress cprogress = new CProgress(worker);
                            // Sizes the outputs to the number of elevations, which is the number
                            // of levels plus one.
                            for (int level = 0; level < elevationsList.Count; ++level)
                            {
                                listOflistResultsCentroidIce.Add(factory.CreateICPoint3D(0.0, 0.0, 0.0));
                                resultsVolumeIce.Add(0.0);
                            }
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();
                        bool test6 = false;
                        IceWeightScenario iceweightscenario = scenario as IceWeightScenario;
                        double precisionglace = Properties.Settings.Default.PrecisionGlace;
                        // The final flag for GetIceWeightByLevel is true only for the CSA_12 norm
                        // version.
                        if (iceweightscenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_12) test6 = true;


                            // Fills the centroid and volume per elevation index. Ice thickness,
                            // reference level, the precision setting and the gravity vector drive
                            // the computation. A false result returns without adding any ice load.
                            bool exceptionIce = tourutil.GetIceWeightByLevel(Equipements, elevationsList, listOflistResultsCentroidIce, resultsVolumeIce, scenario.IceThickness, scenario.ReferenceLevel, precisionglace, gravityVector, cprogress, test6);
                            
                            if (!exceptionIce)
                            {
                                return;

                            }
                            DateTime after = System.DateTime.Now;
                            Elapsed += after - time;
                            Trace.WriteLine("GetIceWeightByLevel " + Elapsed.Days.ToString() + "d" + Elapsed.Hours.ToString() + "h" + Elapsed.Minutes.ToString() + "m" + Elapsed.Seconds.ToString() + "." + Elapsed.Milliseconds.ToString() + "s");
                            if(exceptionIce)
                            {
                            // ajout de leau dans les profil
                            {
                                int i = 0;
                                // Entry i of the results is applied to level i, in the tower's
                                // level order.
                                foreach (Level level in tower.Levels)
                                {
                                    Point3D pt3d = new Point3D(listOflistResultsCentroidIce[i].i_GetfX(), listOflistResultsCentroidIce[i].i_GetfY(), listOflistResultsCentroidIce[i].i_GetfZ());
                                    // Ice weight = volume × density. Example: volume 0.5 with
                                    // density 900 gives 450, spread over the level's nodes by
                                    // distance.
                                    this.ApplyEquipmentIceLoad(level, pt3d, (resultsVolumeIce[i] * scenario.IceDensity), scenario);
                                    Trace.WriteLine("Volume " + resultsVolumeIce[i]);
                                    Trace.WriteLine("........... ICE LOAD  : " + (resultsVolumeIce[i] * scenario.IceDensity));
                                    i++;
                                }
                            }
                            } // End GetIceWeightByLevel
                        // The utility and factory objects are released only after every level load
                        // has been added.
                        imodel.ReleaseAll();
                    } 

                    factory.ReleaseAll();

                } // end ICDOCCFactory imodel
            }
        }

        /// <summary>
        /// Converts each equipment into ICMembrure objects. The equipment list receives the
        /// matching LinearEquipment for each one added, so both lists stay aligned by index.
        /// </summary>
        private void GetEquipementList(Tower tower, ICMembrureList Equipements, List<LinearEquipment> equipments, ICDObjetsFactory factory)
        {
            // Get the Equipement Profil List 
            foreach (LinearEquipment equip in tower.Equipments)
            {

                // A base type value plus one bit per face ID: 1, 2, 4 or 8 for faces 1 to 4.
                // Example: face 3 gives 32772. No face, or any other ID, leaves the base value.
                uint EquipType = 32768;
                if (equip.AssociatedFace != null)
                {
                    switch (equip.AssociatedFace.ID)
                    {
                        case 1:
                            EquipType += 1;
                            break;
                        case 2:
                            EquipType += 2;
                            break;
                        case 3:
                            EquipType += 4;
                            break;
                        case 4:
                            EquipType += 8;
                            break;
                        default:
                            break;
                    }
                }

                // Paths with fewer than two points add nothing to either list, which keeps the two
                // lists aligned.
                if (equip.Path.Count < 2)
                {
                    continue;
                }
                if (!(equip.EquipmentDef is EchelonCableDef))
                {
                    ICPoint3DList EqWirec = factory.CreateVecICPoint3D();
                    Point3D last = Point3D.NaN;
                    foreach (Point3D p in equip.Path)
                    {
                        // Consecutive repeated points are dropped, so the wire has no zero-length
                        // segments.
                        if (p.Equals(last))
                        {
                            continue;
                        }
                        ICPoint3D icpt = factory.CreateICPoint3D(p.X, p.Y, p.Z);
                        EqWirec.Add(icpt);
                        last = p;
                    }

                    // Add Linear Equipment Wire
                    m_listwire.Add(EqWirec);

                    // Create Equipment
                    ICMembrure icproposeq = this.CreateEquipment(equip, EqWirec, (int)EquipType, factory);
                    Equipements.Add(icproposeq);
                    equipments.Add(equip);
                }
                else
                {
                    // An echelon cable becomes a stack of horizontal two-point wires between the
                    // first left and right path points. Each wire is its own membrure.
                    EchelonCableDef ec = (EchelonCableDef)equip.EquipmentDef;
                    // Nombre de cables 
                    double z1 = Point3D.DotProduct(equip.PathLeft[0], Point3D.ZAxis);
                    double z2 = Point3D.DotProduct(equip.PathLeft[1], Point3D.ZAxis);
                    double height = z2 - z1;
                    // Example: left path z from 0 to 2.5 with spacing 1 gives trunc(2.5) + 1 = 3
                    // cables, at z 0, 1 and 2.
                    int numberOfCables = (int)Math.Truncate(height / (double)ec.Spacing) + 1;
                    for (int j = 0; j < numberOfCables; j++)
                    {
                        double dz = z1 + ec.Spacing * j;
                        ICPoint3D icptLeft = factory.CreateICPoint3D(equip.PathLeft[0].X, equip.PathLeft[0].Y, dz);
                        ICPoint3D icptRight = factory.CreateICPoint3D(equip.PathRight[0].X, equip.PathRight[0].Y, dz);

                        ICPoint3DList EqWirec = factory.CreateVecICPoint3D();

                        EqWirec.Add(icptLeft);
                        EqWirec.Add(icptRight);
                        // Add Linear Equipment Wire
                        m_listwire.Add(EqWirec);

                        // Create Equipment
                        ICMembrure icproposeq = this.CreateEquipment(equip, EqWirec, (int)EquipType, factory);
                        Equipements.Add(icproposeq);
                        equipments.Add(equip);
                    }
                }
            }
        }



        /// <summary>
        /// Builds one membrure with its wire, type, cable data and ice proportion. It carries the
        /// bare cross-section (ice thickness 0), and ApplyIceLoad later sets the iced one.
        /// </summary>
        private ICMembrure CreateEquipment(LinearEquipment linEquip, ICPoint3DList EqWire, int EquipType, ICDObjetsFactory factory)
        {
            ICMembrure protoEq = factory.CreateICMembrure();
            protoEq.SetPath(EqWire);
            protoEq.SetType(EquipType);
            protoEq.SetCableType(linEquip.EquipmentDef.CableType);
            protoEq.SetCableName(linEquip.Name);
            // let's assume that the value setted always has priority over the value defined in the equipment def class
            protoEq.SetPctIceTickness(linEquip.IceTicknessProportion);

            // valid only for vectorized shape
            if (linEquip.EquipmentDef is EchelonCableDef || linEquip.EquipmentDef is ADASectionsDef)
            {

                List_Point3DList listOfSection = factory.CreateVecVecICPoint3D();
                // Zero thickness gives the section without ice.
                this.GetEquipmentSectionList(linEquip, factory, ref listOfSection, EqWire, 0);
                protoEq.SetSection(listOfSection);
                // keep pointer to unmanaged object in a managed list for later disposal
                m_listsection.Add(listOfSection);
            }
            else // polygone
            {
                ICPolygone2DList ilist = new ICPolygone2DList();

                this.GetEquipmentSectionList(linEquip, factory, ref ilist, EqWire, 0);
                protoEq.SetSection(ilist);
                // keep pointer to unmanaged object in a managed list for later disposal
                m_listsectionPolygone.Add(ilist);
            }
            return protoEq;
        }



        /// <summary>
        /// Builds one wire and one type value per equipment, in the same order, using the same
        /// face-bit encoding as GetEquipementList. Repeated points are kept here.
        /// </summary>
        private void GetEquipmentWireList(Tower tower, ICDObjetsFactory factory, ref List<ICPoint3DList> equipWireList, unsignedList EquipementType)
        {
            // Get the Equipement Profil List 
            foreach (LinearEquipment equip in tower.Equipments)
            {
                ICPoint3DList EqWire = factory.CreateVecICPoint3D();
                foreach (Point3D p in equip.Path)
                {
                    ICPoint3D icpt = factory.CreateICPoint3D(p.X, p.Y, p.Z);
                    EqWire.Add(icpt);
                }
                equipWireList.Add(EqWire);

                uint EquipType = 32768;
                if (equip.AssociatedFace != null)
                {
                    switch (equip.AssociatedFace.ID)
                    {
                        case 1:
                            EquipType += 1;
                            break;
                        case 2:
                            EquipType += 2;
                            break;
                        case 3:
                            EquipType += 4;
                            break;
                        case 4:
                            EquipType += 8;
                            break;
                        default:
                            break;
                    }
                }
                EquipementType.Add(EquipType);
            }
        }

        /// <summary>
        /// Adds one 2D section centred on the X and Y of the equipment's first path point. Circles
        /// and ellipses grow by the ice thickness on each radius, and squares grow by twice it on
        /// each side. Other definitions add nothing.
        /// </summary>
        private void GetEquipmentSectionList(LinearEquipment linEquip, ICDObjetsFactory factory, ref ICPolygone2DList equipSectionList, ICPoint3DList EqWirePath, float IceTickeness)
        {
            if (linEquip.EquipmentDef is CircularCableDef)
            {
                CircularCableDef ccd = (CircularCableDef)linEquip.EquipmentDef;
                // Example: diameter 30 and ice 10 give a circle of radius 25.
                equipSectionList.Add(factory.CreateICPolygone2DCircle
                    (factory.CreateICPoint2D(linEquip.Path[0].X, linEquip.Path[0].Y), (float)(ccd.Diameter / 2.0 + IceTickeness), 15));
            }
            else if (linEquip.EquipmentDef is EllipticCableDef)
            {
                EllipticCableDef ecd = (EllipticCableDef)linEquip.EquipmentDef;
                equipSectionList.Add(factory.CreateICPolygone2DEllipse
                    (factory.CreateICPoint2D(linEquip.Path[0].X, linEquip.Path[0].Y), (float)(linEquip.Rotation), (float)(ecd.HeightDiameter / 2.0 + IceTickeness), (float)(ecd.WidthDiameter / 2.0 + IceTickeness), 15));
            }
            else if (linEquip.EquipmentDef is SquareCableDef)
            {
                SquareCableDef scd = (SquareCableDef)linEquip.EquipmentDef;
                equipSectionList.Add(factory.CreateICPolygone2DSquare
                    (factory.CreateICPoint2D(linEquip.Path[0].X, linEquip.Path[0].Y), (float)(linEquip.Rotation), (float)(scd.Height + IceTickeness * 2.0f), (float)(scd.Width + IceTickeness * 2.0f)));
            }
        }

        /// <summary>
        /// Only ADA and echelon definitions produce vector sections. Any other definition leaves
        /// the list unchanged.
        /// </summary>
        private void GetEquipmentSectionList(LinearEquipment linEquip, ICDObjetsFactory factory, ref List_Point3DList equipSectionList, ICPoint3DList EqWirePath, float IceTickeness)
        {


            if (linEquip.EquipmentDef is ADASectionsDef || linEquip.EquipmentDef is EchelonCableDef)
            {
                this.GetAdaSection(linEquip, factory, ref  equipSectionList, EqWirePath, IceTickeness);
            }
            
        }

        /// <summary>
        /// Finds the section definition named by the equipment and converts its polygons along the
        /// wire path into the library's point lists. No name or no match leaves the list unchanged.
        /// </summary>
        private void GetAdaSection(LinearEquipment linEquip, ICDObjetsFactory factory, ref List_Point3DList equipSectionList, ICPoint3DList EqWirePath, float IceTickeness)
        {
            string ada = null;

            if (linEquip.EquipmentDef is ADASectionsDef)
            {
                ADASectionsDef asd = (ADASectionsDef)linEquip.EquipmentDef;
                        {        
                            ada = asd.SectionName;
                        }
            }

            if (linEquip.EquipmentDef is EchelonCableDef)
            {
                EchelonCableDef asd = (EchelonCableDef)linEquip.EquipmentDef;
                ada = asd.EchelonSectionName;            
            }

            if (ada == null)
            {
                return;
            }


            List<List<Point3D>> listOflistCpt3 = null;
            List<List<Point3D>> listOflistCpt1 = null;
            List<Point3D> listpath1 = new List<Point3D>();
            // Converts the wire path back to managed points for GetPolygonsSection.
            for (int i = 0; i < EqWirePath.Count; ++i)
            {
                listpath1.Add(new Point3D(EqWirePath[i].i_GetfX(), EqWirePath[i].i_GetfY(), EqWirePath[i].i_GetfZ()));
            }
            // The first definition whose Numero matches is used, and the search stops there.
            for (int i = 0; i < m_listsectionADA.Count; ++i)
            {
                if (m_listsectionADA[i].Numero == ada)
                {
                    m_listsectionADA[i].GetPolygonsSection(out listOflistCpt3, out listOflistCpt1, listpath1, (float)linEquip.Rotation, IceTickeness);
                    break;
                }
            }

            if (listOflistCpt3 == null)
            {
                return;
            }

            // Only the first output list is converted. Each converted list is also stored in
            // m_listpolygone.
            foreach (List<Point3D> l1 in listOflistCpt3)
            {
                ICPoint3DList l11 = factory.CreateVecICPoint3D();
                foreach (Point3D p1 in l1)
                {
                    ICPoint3D icpt = factory.CreateICPoint3D(p1.X, p1.Y, p1.Z);
                    l11.Add(icpt);
                }
                equipSectionList.Add(l11);
                m_listpolygone.Add(l11);

            }
        }

        /// <summary>
        /// Flattens each 3D point list to 2D by dropping Z.
        /// </summary>
        private void Convert(ICDObjetsFactory factory, List<List<Point3D>> listlistpt3d, out List<ICPoint2DList> listlistCpt2)
        {
            listlistCpt2 = new List<ICPoint2DList>();
            foreach (List<Point3D> l3 in listlistpt3d)
            {
                ICPoint2DList l2 = new ICPoint2DList();
                foreach (Point3D p3 in l3)
                {
                    ICPoint2D icpt = factory.CreateICPoint2D(p3.X, p3.Y);
                    l2.Add(icpt);

                }
                listlistCpt2.Add(l2);
            }

        }
        #endregion

        #region Geometric tool

        /// <summary>
        /// Builds a circular ice section at one elevation. The radius grows by the full scenario
        /// thickness, without the per-equipment proportion. Any definition other than a circle
        /// throws.
        /// </summary>
        private ICPolygone2D GetSectionAtElev(LinearEquipment equip, double elevation, IceWeightScenario scenario)
        {
            ICPolygone2D res = null;
            if (equip.EquipmentDef is CircularCableDef)
            {
                Point2D pt2d = GeometricTools.Singleton.GetPoint2DWithoutGravityAxis(equip.GetPointAtElevation(elevation));
                CircularCableDef ccd = (CircularCableDef)equip.EquipmentDef;
                res = factory.CreateICPolygone2DCircle(factory.CreateICPoint2D(pt2d.X, pt2d.Y), (float)(ccd.Diameter / 2.0 + scenario.IceThickness), 144);
            }
            else
            {
                throw new ArgumentException("Only circular are supported for now");
            }
            return res;
        }

        /// <summary>
        /// True when every distance is within TOL of the first one. A null list gives false.
        /// </summary>
        private bool IsEquidistant(List<Pair<TowerNode, double>> list)
        {
            if (list == null)
                return false;
            double dist = list[0].Second;
            foreach (Pair<TowerNode, double> p in list)
            {
                if (!MathFunctions.ApproxEquals(dist, p.Second, TOL))
                {
                    return false;
                }
            }
            return true;


        }

        /// <summary>
        /// Clips the equipment's elevation range to the level. The equipment's own end is used when
        /// there is no neighbouring level or when it ends inside the level; otherwise the level
        /// bound is used.
        /// </summary>
        private void GetBounds(LinearEquipment equipment, Level lvl, out double start, out double end)
        {
            GeometricTools geotool = GeometricTools.Singleton;
            if (lvl == null)
            {
                throw new ArgumentNullException("lvl");
            }
            if (equipment == null)
            {
                throw new ArgumentNullException("equipment");
            }

            // The equipment's own lower end is used on the bottom level, or when it starts above
            // this level's bottom. Example: level 10–20 with a lower level and equipment from 5
            // gives start 10.
            if (lvl.LowerLevel == null || MathFunctions.Larger(geotool.GetElevation(equipment.Path.LowerBound), lvl.BottomElevation, TOL))
            {
                start = geotool.GetElevation(equipment.Path.LowerBound);
            }
            else
            {
                start = lvl.BottomElevation;
            }

            // The same rule for the top. The top level keeps the equipment's upper end even when
            // it lies above the level top.
            if (lvl.UpperLevel == null || MathFunctions.Smaller(geotool.GetElevation(equipment.Path.UpperBound), lvl.TopElevation, TOL))
            {
                end = geotool.GetElevation(equipment.Path.UpperBound);
            }
            else
            {
                end = lvl.TopElevation;
            }
        }

        /// <summary>
        /// Splits a weight between two nodes by the lever rule. The load point is projected onto
        /// the line first→second and measured along local X in a coordinate system with its origin
        /// at the first node. A point beyond either end puts all the weight on that end's node.
        /// </summary>
        private void ApplyLoadToNodes(TowerNode first, TowerNode second, double weight, Point3D ptLoad, IceWeightScenario scenario)
        {
            GeometricTools geoTool = GeometricTools.Singleton;
            Line3D fstlins = new Line3D(first.Position, second.Position);
            Point3D projOnLine = fstlins.GetProjection(ptLoad);
            Point3D dirVector = second.Position - first.Position;
            Point3D dirVectorOrthonorm = geoTool.GetOffsettedPoint(first.Position, 1) - first.Position;

            Ucs ucs = new Ucs("ucs", first.Position, dirVector, dirVectorOrthonorm, Point3D.Zero);
            fstlins.TransformToLocal(ucs);
            ucs.TransformToLocal(ref projOnLine);
            Force loadOnFirst = null;
            Force loadOnSecond = null;
            // A projection at or before the first node leaves loadOnSecond null, so only the first
            // node gets a load.
            if (projOnLine.X <= fstlins.Start.X)
            {
                loadOnFirst = geoTool.GetGravityLoad(weight);
            }
            else if (projOnLine.X >= fstlins.End.X)
            {
                loadOnSecond = geoTool.GetGravityLoad(weight);
            }
            else
            {

                // The two shares add up to the whole weight. Example: length 10 and projection 3
                // from the start give 0.7 to the first node and 0.3 to the second.
                loadOnFirst = geoTool.GetGravityLoad((1.0 - (projOnLine.X - fstlins.Start.X) / fstlins.GetLength()) * weight);
                loadOnSecond = geoTool.GetGravityLoad((1.0 - (fstlins.End.X - projOnLine.X) / fstlins.GetLength()) * weight);
            }

            // applythe weight as is if we are not using icing
            if (loadOnFirst != null)
            {
                if (scenario == null)
                {
                    first.AddToDeadLoad(loadOnFirst);
                }
                else
                {
                    first.AddToIcedDeadLoad(loadOnFirst, scenario);
                }
            }
            if (loadOnSecond != null)
            {
                if (scenario == null)
                {
                    second.AddToDeadLoad(loadOnSecond);
                }
                else
                {
                    second.AddToIcedDeadLoad(loadOnSecond, scenario);
                }
            }
        }

        /// <summary>
        /// Puts the whole given weight on one node, as dead load or as iced dead load for the
        /// scenario.
        /// </summary>
        private void ApplyLoadToNodes(TowerNode node, double weightOnNode, IceWeightScenario scenario)
        {
            GeometricTools geoTool = GeometricTools.Singleton;
            if (scenario == null)
            {
                node.AddToDeadLoad(geoTool.GetGravityLoad(weightOnNode));
            }
            else
            {
                node.AddToIcedDeadLoad(geoTool.GetGravityLoad(weightOnNode), scenario);
            }
        }


        #endregion

    }



}
