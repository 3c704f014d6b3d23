/*
 * Computes wind loads on a lattice tower for each wind scenario and adds them to the tower nodes.
 * ApplyWindLoad first turns the tower's levels, faces, panel members and linear equipments into
 * parallel lists of native geometry objects: paths, bare sections and numeric type values. Then,
 * for each scenario, it adds iced sections, asks a pylon utility to fill wind load areas for each
 * level and face, and passes those areas to the calculation for the scenario's standard. Each
 * standard-specific calculation elects the governing panel of a level, shares its load among that
 * level's and the upper level's nodes, and raises LevelAnalysisCompleted. The private list fields
 * keep every native list created during a run and are emptied at its end.
 */
namespace LanteNor.Tower.ConceptualModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Diagnostics;
    using LanteNor.Maths;
    using LanteNor.Maths.Geometry3D;
    using LanteNor.Maths.Points;
    using LanteNor.Maths.Constant;
    using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
    using ICDObjets;
    using LanteNor.ADACAD;
    using LanteNor.Tower.Properties;


    public class WindLoadsGenerator
    {
        #region Attributes

        /// <summary>
        /// Section definitions given to ApplyWindLoad. GetAdaSection searches this list by section
        /// number, so it must be set before equipment lists are built; ApplyWindLoad assigns it
        /// before any of that work.
        /// </summary>
        private IList<ISection> m_listsectionADA;

        /// <summary>
        /// Wire paths (point lists) created for members and equipments during a run. The list is
        /// recreated at the start of ApplyWindLoad and cleared at its end.
        /// </summary>
        private List<ICPoint3DList> m_listwire;
        /// <summary>
        /// Every polygon point list produced from a member or from a section definition, kept
        /// alongside the section lists that contain them.
        /// </summary>
        private List<ICPoint3DList> m_listpolygone;
        /// <summary>
        /// Section lists of 3D polygons, both bare ones (built once per run) and iced ones (built
        /// again for every scenario). It grows by one entry per member and per ADA or echelon
        /// equipment for each scenario.
        /// </summary>
        private List<List_Point3DList> m_listsection;
        /// <summary>
        /// Two-dimensional section lists for equipments whose definition is neither ADA nor
        /// echelon. A definition that is not one of the three 2D shapes gets an empty list here.
        /// </summary>
        private List<ICPolygone2DList> m_listsectionPolygone;

        #endregion

        #region Event Handlers

        /// <summary>
        /// Represents the method that will handle the event raised when the wind load analysis for a level has completed part of its task.
        /// </summary>
        public event EventHandler<WindEventArgs> LevelAnalysisCompleted;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the WindLoadsGenerator class
        /// </summary>
        public WindLoadsGenerator()
        {
             
        }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the wind loads calculations.
        /// </summary>
        /// <param name="tower">The tower to wich to apply the wind loads.</param>
        /// <param name="scenarios">Scenarios of wind loads.</param>
        /// <param name="axis">The convention of wich the loads will be calculated.</param>
        /// <param name="listADA">ADA listADA d'infomation de Sections Membrures.</param>
        /// <param name="worker">The object used to report ongoing progress of the task.</param>
        public void ApplyWindLoad(Tower tower, Config.Scenarios scenarios, GravityAxis axis, IList<ISection> listADA, BackgroundWorker worker)
        {
            long timing = 0;

            // Start time of the run; each scenario adds the time elapsed since this instant to
            // pylono.
            DateTime timecalc = DateTime.Now;
            Trace.WriteLine("Entering ApplyWindLoad");
            TimeSpan pylono = new TimeSpan(0);




            // This single factory creates every native point, list, membrure and area object used
            // below, including those built in the helper methods it is passed to.
            ICDObjetsFactory _ICDOFactory = new ICDObjetsFactory();

            // The four tracking lists are recreated on every call, so objects kept from a previous
            // run are dropped before the new run starts.
            m_listwire = new List<ICPoint3DList>();
            m_listpolygone = new List<ICPoint3DList>();
            m_listsection = new List<List_Point3DList>();
            m_listsectionPolygone = new List<ICPolygone2DList>();
            m_listsectionADA = listADA;

            // A null tower is reported through the worker, when there is one, before the exception
            // is thrown, so a progress listener sees the message even though the call fails.
            if (tower == null)
            {
                if (worker != null)
                    worker.ReportProgress(0, TowerMessage.NoTowerFound);

                throw new ArgumentNullException("tower");
            }

            // With no levels there is nothing to load, so the run ends after reporting and no
            // scenario is touched.
            if (tower.Levels.Count == 0)
            {
                if (worker != null)
                    worker.ReportProgress(0, TowerMessage.NoLevelFound);

                return;
            }

            // Three faces give a three-face tower and any other face count a four-face one.
            // CSAWindStandard.IsWindAndPanelDirection reads this type later.
            tower.Type = (tower.Faces.Count == 3 ? Tower.TowerType.Tower_3_Faces : Tower.TowerType.Tower_4_Faces);
            // The gravity axis is stored on the shared GeometricTools singleton. GetElevation in
            // LinkEquipmentToFace and GravityVector inside the scenario loop both read it, so it
            // has to be set here first.
            GeometricTools.Singleton.GravityAxis = axis;


            #region Creation des listes de parametres

            // Elevation boundaries for the native calculation, built from the top elevation of
            // each level's first panel; see GetElevationList.
            ICDObjets.DoubleList ElevationsList = new ICDObjets.DoubleList();
            GetElevationList(tower, ElevationsList);

            // Face IDs and normals are taken from the panels of level 0 only.
            ICWindFaceList ICWindFaceV = new ICWindFaceList();
            GetFaceList(tower, _ICDOFactory, ICWindFaceV);


            // Equipments are linked to faces before their lists are built, because the
            // per-scenario loop adds a face value to each equipment's type from AssociatedFace.
            foreach (LinearEquipment equipment in tower.Equipments)
            {
                LinkEquipmentToFace(tower, equipment);
            }

            // Membrures and members are filled in step, so index i of one matches index i of the
            // other; the same holds for Equipements and equipments. The loops below rely on that
            // pairing.
            ICMembrureList Membrures = new ICMembrureList();
            List<ITowerMember> members = new List<ITowerMember>();
            GetMembrureList(tower, Membrures, members, _ICDOFactory);

            ICMembrureList Equipements = new ICMembrureList();
            List<LinearEquipment> equipments = new List<LinearEquipment>();
            GetEquipementList(tower, Equipements, equipments, _ICDOFactory);

            #endregion

            // Scenarios are sorted in place by their own comparison, so calculations and progress
            // reports follow that order.
            scenarios.WindLoadScenarios.Sort();
            // With zero scenarios only this message is sent; the loop does nothing and the cleanup
            // at the end still runs.
            if (scenarios.WindLoadScenarios.Count == 0 && worker != null)
                worker.ReportProgress(0, TowerMessage.NoWindScenario);


            foreach (WindLoadScenario windLoadScenario in scenarios.WindLoadScenarios)
            {
                // A CSA scenario whose reference velocity is approximately zero shows a modal
                // warning and is skipped. EnvCan scenarios are excluded from this test explicitly,
                // even if they also pass the CSA type test.
                if (MathFunctions.ApproxEquals(windLoadScenario.RefVelocity, 0.0) && (windLoadScenario is CSAWindLoadScenario) && !(windLoadScenario is EnvCanWindLoadScenario))
                {


                    string message1 = TowerMessage.qIsZero;
                    string caption = TowerMessage.Warning;
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Hand;
                    System.Windows.Forms.MessageBox.Show(message1, caption, buttons, icon);


                    continue; ;
                }


                if (worker != null)
                    worker.ReportProgress(0, windLoadScenario);

                // Elevation-dependent ice applies only when the scenario has a positive ice
                // thickness and is a CSA, EnvCan or JalmeTec scenario whose standard version is
                // NORME_TOUR_CSA_12. Otherwise every member uses the scenario's thickness as it
                // is.
                bool calculIceThickness = false;
                if (windLoadScenario.IceThickness > 0)
                {
                    if (windLoadScenario is CSAWindLoadScenario)
                    {
                        CSAWindLoadScenario NormWind = windLoadScenario as CSAWindLoadScenario;
                        if (NormWind.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
                            calculIceThickness = true;
                    }
                    if (windLoadScenario is EnvCanWindLoadScenario)
                    {
                        EnvCanWindLoadScenario NormWind = windLoadScenario as EnvCanWindLoadScenario;
                        if (NormWind.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
                            calculIceThickness = true;
                    }
                    if (windLoadScenario is JalmeTecWindLoadScenario)
                    {
                        JalmeTecWindLoadScenario NormWind = windLoadScenario as JalmeTecWindLoadScenario;
                        if (NormWind.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
                            calculIceThickness = true;
                    }
                }
                //recrée les listes de section et de path dans cet espace memoire
              
                for (int codeMembrure = 0; codeMembrure < Membrures.Count; codeMembrure++)
                {
                    // A fresh iced section list is made for each member and scenario, stored on
                    // the membrure and tracked in m_listsection.
                    List_Point3DList MembrureWireList = _ICDOFactory.CreateVecVecICPoint3D();

                    double IceTickeness = windLoadScenario.IceThickness;
                    if (calculIceThickness)
                    {
                        double elevationI = members[codeMembrure].PointI.Z;
                        double elevationJ = members[codeMembrure].PointJ.Z;
                        // Ice is evaluated at the member's mid-height: a member from Z = 10 to Z =
                        // 30 uses elevation 20, with the scenario thickness passed as the base
                        // value to WindStandard.GetIceThickness.
                        double elevation = (elevationI + elevationJ) * 0.5;
                        IceTickeness = WindStandard.GetIceThickness(elevation, IceTickeness);
                    }
                    GetMembrureSectionList(members[codeMembrure], _ICDOFactory, ref MembrureWireList, (float)IceTickeness);

                    Membrures[codeMembrure].SetSectionIce(MembrureWireList);
                    //on garde une reference des objets utilisés dans la creation de la structure OCC pour les liberer en sortant
                    m_listsection.Add(MembrureWireList);
                }

                for (int codeEquipment = 0; codeEquipment < equipments.Count; codeEquipment++)
                {
                    // Equipment ice never depends on elevation. The scenario thickness is used as
                    // it is, whatever the value of calculIceThickness.
                    double IceTickeness = windLoadScenario.IceThickness;
                    // ADA and echelon definitions get 3D polygon sections built along the
                    // equipment's own path. Every other definition gets 2D shapes, matching the
                    // split used in CreateEquipment.
                    if (equipments[codeEquipment].EquipmentDef is EchelonCableDef ||
                        equipments[codeEquipment].EquipmentDef is ADASectionsDef)
                    {
                        List_Point3DList EquipmentSectionList = _ICDOFactory.CreateVecVecICPoint3D();
                        GetEquipmentSectionList(equipments[codeEquipment], _ICDOFactory, ref EquipmentSectionList, Equipements[codeEquipment].GetPath(), (float)IceTickeness);
                        Equipements[codeEquipment].SetSectionIce(EquipmentSectionList);
                        m_listsection.Add(EquipmentSectionList);
                    }
                    else
                    {
                        ICPolygone2DList EquipmentSectionList = _ICDOFactory.CreateVecICPolygone2D();
                        GetEquipmentSectionList(equipments[codeEquipment], _ICDOFactory, ref EquipmentSectionList, Equipements[codeEquipment].GetPath(), (float)IceTickeness);
                        Equipements[codeEquipment].SetSectionIce(EquipmentSectionList);
                        m_listsectionPolygone.Add(EquipmentSectionList);
                    }

                    int type;
                    // For ADA and echelon definitions, MemberType is set from the ADA section type
                    // inside GetAdaSection, which has just run for the iced section. The value
                    // read here therefore reflects that lookup.
                    switch (equipments[codeEquipment].EquipmentDef.MemberType)
                    {
                        case IMEMBER_TYPE.FLAT_MEMBER:
                            // Worked example: a round equipment linked to face 3 for the current
                            // ice state gets 32768 + 4 = 32772, and a flat one on face 1 gets
                            // 16384 + 1 = 16385. Any other member type starts from 0.
                            type = 16384;
                            break;

                        case IMEMBER_TYPE.ROUND_MEMBER:
                            type = 32768;
                            break;

                        default:
                            type = 0;
                            break;
                    }
                    if (equipments[codeEquipment].AssociatedFace != null)
                    {
                        // The face value is added only when the equipment is flagged as in a face
                        // for the scenario's ice state: IsInFaceIce for iced scenarios, IsInFace
                        // otherwise. Face IDs outside 1 to 4 add nothing.
                        if ((windLoadScenario.IsIcedScenario && equipments[codeEquipment].IsInFaceIce) || (!windLoadScenario.IsIcedScenario && equipments[codeEquipment].IsInFace))
                        {
                            
                            switch (equipments[codeEquipment].AssociatedFace.ID)
                            {
                                case 1:
                                    type += 1;
                                    break;
                                case 2:
                                    type += 2;
                                    break;
                                case 3:
                                    type += 4;
                                    break;
                                case 4:
                                    type += 8;
                                    break;
                            }
                        }
                    }
                    
                    
                    
                    // The type is set again for every scenario, so it follows the current
                    // scenario's ice state.
                    Equipements[codeEquipment].SetType(type);
                }





                if (worker != null)
                worker.ReportProgress(0, windLoadScenario);



                // A new pylon utility and progress object are created for every scenario. The
                // progress object wraps the same worker, which is passed even when null.
                ICDOCCFactory otclfcty = new ICDOCCFactory();
                ICPyloneUtility PyUti = otclfcty.CreatePyloneUtility();
                ICProgress prog = new CProgress(worker);
                
                // GravityVector depends on the axis set on the singleton at the start of the run;
                // here it is copied into a native point for the native call.
                Point3D GravityVectV = GeometricTools.Singleton.GravityVector;
                //Convert variable

                ICPoint3D GravityVect = _ICDOFactory.CreateICPoint3D(GravityVectV.X, GravityVectV.Y, GravityVectV.Z);
                // One empty wind load area is added for each pair of level and face, in
                // level-major order. With 5 levels and 4 faces there are 20 entries;
                // GetWindLoadByLevel fills them.
                ICWindLoadAreaList WindLoadAreaImplV = new ICWindLoadAreaList();
     

                for (int level = 0; level < tower.Levels.Count; level++)
                {


                    Level lvl = tower.Levels[level];

                    for (int face = 0; face < tower.Faces.Count; face++)
                    {
                        WindLoadAreaImplV.Add(_ICDOFactory.CreateICWindLoadArea());
                        Trace.WriteLine("Nb panel in this level " + lvl.Panels.Count + " for level id :" + level);

                    }


                }

                // Forces a full collection and waits for pending finalizers before the native
                // calculation runs.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Trace.WriteLine("Calling GetWindLoadByLevel");
  
                bool Icing = false;
                // The ice precision comes from application settings and is passed through
                // unchanged.
                double PrecisionGlace = Settings.Default.PrecisionGlace;
                // The icing flag is set for the standard and CSA_12 only. A JalmeTec scenario
                // never sets it here, even though its ice thickness may follow elevation above.
                if (windLoadScenario is CSAWindLoadScenario || windLoadScenario is EnvCanWindLoadScenario)
                {
                    WindLoadScenario NormWind = null;
                
                    if (windLoadScenario is CSAWindLoadScenario)
                        NormWind = windLoadScenario as CSAWindLoadScenario;
                    else
                        NormWind = windLoadScenario as EnvCanWindLoadScenario;

                    if (NormWind.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
                        Icing = true;
                }
                // The native call receives the iced membrures and equipments, the elevation
                // bounds, the face normals, the scenario's ice thickness and reference level, and
                // the icing flag. It returns false when it does not succeed.
                bool f = PyUti.GetWindLoadByLevel(Membrures, Equipements, WindLoadAreaImplV, ElevationsList, ICWindFaceV,
                            windLoadScenario.IceThickness, windLoadScenario.ReferenceLevel, PrecisionGlace ,  GravityVect, prog, Icing);

                // On false the whole method returns: remaining scenarios are not processed and the
                // list clearing at the end is not reached.
                if (f == false)
                {


                    return;
                }




                // EnvCan is tested before CSA, so an EnvCan scenario always goes to its own
                // calculation even if it also passes the CSA type test. A scenario of none of the
                // three types gets no load.
                if (windLoadScenario is EnvCanWindLoadScenario)
                {
                    CalculateWindLoad_EnvCanada(ref tower, WindLoadAreaImplV, (EnvCanWindLoadScenario)windLoadScenario);

                }
                else if (windLoadScenario is CSAWindLoadScenario)
                {
                    CalculateWindLoad_CAS(ref tower, WindLoadAreaImplV, (CSAWindLoadScenario)windLoadScenario);

                }
                else if (windLoadScenario is JalmeTecWindLoadScenario)
                {
                    CalculateWindLoad_JalmeTec(ref tower, WindLoadAreaImplV, (JalmeTecWindLoadScenario)windLoadScenario);

                }




            DateTime DateLookPylono = DateTime.Now;

                // Each scenario adds the time elapsed since the method started to pylono before
                // tracing it.
                TimeSpan PYDeff = DateLookPylono - timecalc;
                pylono += PYDeff;


                 Trace.WriteLine("ApplyWindLoad " + pylono.Days + "d" + pylono.Hours + "h" + pylono.Minutes + "m" + pylono.Seconds + "." + pylono.Milliseconds + "s");

            }
             Trace.WriteLine("DispatchEquipments " + timing);
            // Clearing the tracking lists drops this object's references to every native list made
            // during the run. The collection that follows then waits for pending finalizers before
            // the method returns.
            m_listwire.Clear(); ;
            m_listpolygone.Clear();
            m_listsection.Clear();
            m_listsectionPolygone.Clear();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            }

        /// <summary>
        /// Calculate the definitive wind load for each level of the tower, then apply it
        /// </summary>
        /// <param name="tower">The tower to whitch to apply the wind load.</param>
        /// <param name="scenario">The scenario to apply on the tower.</param>
        private void CalculateWindLoad_CAS(ref Tower tower, ICWindLoadAreaList WindLoadArea, CSAWindLoadScenario scenario)
        {
            // For each level with at least three panels and each wind direction of the scenario,
            // the panels facing the wind are evaluated. The panel with the largest combined load
            // is elected and its load is shared among the nodes.
            for (int l = 0; l < tower.Levels.Count; l++)
            {
                Level lvl = tower.Levels[l];



                // Levels with fewer than three panels are skipped entirely: they receive no load
                // and raise no event.
                if (lvl.Panels.Count >= 3)
                {
                    CSAWindResults elected = null;
                    int panelId = 0;
                    int electedId = -1;

                    foreach (Point3D direction in scenario.DirectionsVent)
                    {
                        // Election state is reset for every direction, so AddWindLoad is called
                        // once per direction that has an elected panel, each time with that
                        // direction's own result.
                        elected = null;
                        panelId = 0;
                        electedId = -1;

                        foreach (Panel pnl in lvl.Panels)
                        {


                            // The panel's orientation relative to the direction is reduced to one
                            // value, which IsWindAndPanelDirection tests against the tower type.
                            // Only panels that pass this test are evaluated.
                            double wind_k = CSAWindStandard.GetWindAndPanelDirection(pnl, direction);



                            if (CSAWindStandard.IsWindAndPanelDirection(wind_k, tower.Type))
                            {

                                // panelId counts only the panels that passed the direction test.
                                // The area is looked up at l times this level's panel count plus
                                // that counter, in the list built by ApplyWindLoad.
                                ICWindLoadArea WindLoadAreaImpl = WindLoadArea[l * lvl.Panels.Count + panelId];

                                CSAWindResults resultsPanel = CSAWindStandard.GetWindLoadOnPanel(pnl, tower, WindLoadAreaImpl,
                                    scenario, direction);

                                CSAWindResults resultsEq = CSAWindStandard.GetWindLoadOnEquipment(pnl, WindLoadAreaImpl, scenario);

                                // Panel and equipment results are merged into one result before
                                // the comparison; see CombineResults.
                                CSAWindResults results = CombineResults(resultsPanel, resultsEq);

                                // A later panel replaces the elected one only when its load is
                                // larger by more than 0.01. With 100.000 elected, 100.005 keeps
                                // the first panel while 100.02 replaces it, so near ties favour
                                // the earlier panel.
                                if (elected == null || results.WindLoad - elected.WindLoad > 0.01)
                                {
                                    elected = results;
                                    electedId = panelId;

                                }
                                else if (electedId == panelId && results.WindLoad - elected.WindLoad > -0.01)
                                {
                                    elected = results;
                               
                                }


                                Trace.WriteLine("Level no. " + l + " Panel no.: " + results.Panel.Face.ID + " Wind direction " + direction);
                                Trace.WriteLine(" Node I " + results.Panel.NodeI.Position + " Node J " + results.Panel.NodeJ.Position);
                                Trace.WriteLine("Face FRI  " + results.AfFace + ", " + results.ArFace + ", " + results.AiFace);
                                Trace.WriteLine("Equip FRI " + results.AfEquipment + ", " + results.ArEquipment + ", " + results.AiEquipment);
                                Trace.WriteLine("Gross Area " + results.As);
                                Trace.WriteLine("Gross Area " + results.Ag);
                                Trace.WriteLine("........... WIND LOAD : " + results.WindLoad);
                                panelId++;
                            }
                        }

                        if (elected == null)
                        {
                            Trace.WriteLine("........... WIND LOAD : no valid direction");
                        }
                        else
                        {
                            Trace.WriteLine("Level no. " + l + " Panel no.: " + elected.Panel.Face.ID + " Elected ****** ");
                        }
                        // A NaN load is not applied. The load is divided by this level's node
                        // count plus the upper level's: 4 nodes here and 4 above give each node
                        // one eighth. A level without an upper level spreads the load over its own
                        // nodes only.
                        if ((elected != null) && !double.IsNaN(elected.WindLoad))
                        {
                            int zone = lvl.Nodes.Count;
                            if (lvl.UpperLevel != null)
                                zone += lvl.UpperLevel.Nodes.Count;

                            foreach (TowerNode nd in lvl.Nodes)
                                nd.AddWindLoad(elected.WindLoad / zone, scenario, elected.DirVent);

                            if (lvl.UpperLevel != null)
                            {
                                foreach (TowerNode nd in lvl.UpperLevel.Nodes)
                                    nd.AddWindLoad(elected.WindLoad / zone, scenario, elected.DirVent);
                            }
                        }
                        // The display direction comes from settings. After both it and the wind
                        // direction are normalized, the event is raised only when every component
                        // matches within 0.01, so only a direction close to the configured one
                        // reports a result. The argument may hold a null result when no panel
                        // faced the wind.
                        double x = Settings.Default.AfficherDirectionX;
                        double y = Settings.Default.AfficherDirectionY;
                        double z = Settings.Default.AfficherDirectionZ;

                        Point3D NormaleV = new Point3D(x, y, z);
                        NormaleV.Normalize();
                        direction.Normalize();
                        if (MathFunctions.ApproxEquals(direction.X, NormaleV.X, 0.01) && MathFunctions.ApproxEquals(direction.Y, NormaleV.Y, 0.01) && MathFunctions.ApproxEquals(direction.Z, NormaleV.Z, 0.01))
                            OnPanelAnalysisCompleted(new WindEventArgs(elected));//approximation de la normale
                    }
                }
            }
        }

        /// <summary>
        /// Calculate the definitive wind load for each level of the tower, then apply it
        /// </summary>
        /// <param name="tower">The tower to whitch to apply the wind load.</param>
        /// <param name="scenario">The scenario to apply on the tower.</param>
        private void CalculateWindLoad_EnvCanada(ref Tower tower, ICWindLoadAreaList WindLoadArea, EnvCanWindLoadScenario scenario)
        {
            // Unlike the CSA calculation, every panel of a level is evaluated with no direction
            // filter, one election is made per level, and the load is applied with a zero
            // direction vector.
            for (int l = 0; l < tower.Levels.Count; l++)
            {
                Level lvl = tower.Levels[l];

                if (lvl.Panels.Count >= 3)
                {
                    EnvCanadaWindResults elected = null;
                    int panelId = 0;
                    int electedId = -1;

                    foreach (Panel pnl in lvl.Panels)
                    {
                        // panelId counts every panel here, so the area index is l times this
                        // level's panel count plus the panel's position in the level.
                        ICWindLoadArea WindLoadAreaImpl = WindLoadArea[l * lvl.Panels.Count + panelId];

                        EnvCanadaWindResults resultsPanel = EnvCanadaWindStandard.GetWindLoadOnPanel(pnl, tower, WindLoadAreaImpl,
                            scenario);
                        EnvCanadaWindResults resultsEq = EnvCanadaWindStandard.GetWindLoadOnEquipment(pnl, WindLoadAreaImpl, scenario);
                        EnvCanadaWindResults results = CombineResults(resultsPanel, resultsEq);


                        // The earlier panel is kept unless a later one is larger by more than
                        // 0.01, as in the CSA calculation.
                        if (elected == null || results.WindLoad - elected.WindLoad > 0.01)
                        {
                            elected = results;
                            electedId = panelId;

                        }
                        else if (electedId == panelId && results.WindLoad - elected.WindLoad > -0.01)
                        {
                            elected = results;

                        }

                        Trace.WriteLine("Level no. " + l + " Panel no.: " + results.Panel.Face.ID + " Node I " + results.Panel.NodeI.Position + " Node J " + results.Panel.NodeJ.Position);
                        Trace.WriteLine("Face FRI  " + results.AfFace + ", " + results.ArFace + ", " + results.AiFace);
                        Trace.WriteLine("Equip FRI " + results.AfEquipment + ", " + results.ArEquipment + ", " + results.AiEquipment);
                        Trace.WriteLine("Sum Area " + results.As);
                        Trace.WriteLine("Grosse Area " + results.Ag);
                        Trace.WriteLine("........... WIND LOAD : " + results.WindLoad);
                        panelId++;
                    }



                    Trace.WriteLine("Level no. " + l + " Panel no.: " + elected.Panel.Face.ID + " Elected ****** ");
                    if ((elected != null) && !double.IsNaN(elected.WindLoad))
                    {
                        // Node sharing is the same as in the CSA calculation: the load is divided
                        // by this level's node count plus the upper level's.
                        int zone = lvl.Nodes.Count;
                        if (lvl.UpperLevel != null)
                            zone += lvl.UpperLevel.Nodes.Count;
                        // The direction passed to AddWindLoad is the zero vector, since this
                        // calculation makes no election per direction.
                        Point3D direction = new Point3D(0, 0, 0);
                        foreach (TowerNode nd in lvl.Nodes)
                            nd.AddWindLoad(elected.WindLoad / zone, scenario, direction);

                        if (lvl.UpperLevel != null)
                        {
                            foreach (TowerNode nd in lvl.UpperLevel.Nodes)
                                nd.AddWindLoad(elected.WindLoad / zone, scenario, direction);
                        }
                    }

                    // The event is raised once for every level with at least three panels,
                    // whatever the elected load is.
                    OnPanelAnalysisCompleted(new WindEventArgs(elected));
                }
            }
        }

        /// <summary>
        /// Calculate the definitive wind load for each level of the tower, then apply it
        /// </summary>
        /// <param name="tower">The tower to whitch to apply the wind load.</param>
        /// <param name="scenario">The scenario to apply on the tower.</param>
        private void CalculateWindLoad_JalmeTec(ref Tower tower, ICWindLoadAreaList WindLoadArea, JalmeTecWindLoadScenario scenario)
        {
            // Uses the same per-level election and node sharing as the EnvCan calculation, but
            // only the panel result is used: no equipment result is computed or combined.
            for (int l = 0; l < tower.Levels.Count; l++)
            {
                Level lvl = tower.Levels[l];
 

                if (lvl.Panels.Count >= 3)
                {
                    JalmeTecWindResults elected = null;
                    int panelId = 0;
                    int electedId = -1;

                    foreach (Panel pnl in lvl.Panels)
                    {
                        // As in the EnvCan calculation, every panel is counted, so the index is l
                        // times this level's panel count plus the panel's position.
                        ICWindLoadArea WindLoadAreaImpl = WindLoadArea[l * lvl.Panels.Count + panelId];


                        JalmeTecWindResults results = JalmeTecWindStandard.GetWindLoadOnPanel(pnl, tower, WindLoadAreaImpl,
                            scenario);

                        if (elected == null || results.WindLoad - elected.WindLoad > 0.01)
                        {
                            elected = results;
                            electedId = panelId;
                        }
                        else if (electedId == panelId && results.WindLoad - elected.WindLoad > -0.01)
                        {
                            elected = results;
                        }

                        Trace.WriteLine("Level no. " + l + " Panel no.: " + results.Panel.Face.ID + " Node I " + results.Panel.NodeI.Position + " Node J " + results.Panel.NodeJ.Position);
                        Trace.WriteLine("Face FI  " + results.AfFace + ", " + ", " + results.AiFace);
                        Trace.WriteLine("Sum Area " + results.As);
                        Trace.WriteLine("Grosse Area " + results.Ag);
                        Trace.WriteLine("........... WIND LOAD : " + results.WindLoad);
                        panelId++;
                    }

                    Trace.WriteLine("Level no. " + l + " Panel no.: " + elected.Panel.Face.ID + " Elected ****** ");
                    if ((elected != null) && !double.IsNaN(elected.WindLoad))
                    {
                        int zone = lvl.Nodes.Count;
                        if (lvl.UpperLevel != null)
                            zone += lvl.UpperLevel.Nodes.Count;
                        // A zero direction vector is applied, as in the EnvCan calculation.
                        Point3D direction = new Point3D(0, 0, 0);
                        foreach (TowerNode nd in lvl.Nodes)
                            nd.AddWindLoad(elected.WindLoad / zone, scenario, direction);

                        if (lvl.UpperLevel != null)
                        {
                            foreach (TowerNode nd in lvl.UpperLevel.Nodes)
                                nd.AddWindLoad(elected.WindLoad / zone, scenario, direction);
                        }
                    }

                    // One event is raised per level with at least three panels.
                    OnPanelAnalysisCompleted(new WindEventArgs(elected));
                }
            }
        }

        /// <summary>
        /// Get elevation list.
        /// </summary>
        /// <param name="tower"></param>
        /// <param name="elevationsList"></param>
        private static void GetElevationList(Tower tower, ICDObjets.DoubleList elevationsList)
        {
            // The list starts with negative infinity, gets one entry per level that has panels,
            // and then its last entry is overwritten with positive infinity. Levels with tops 10,
            // 20 and 30 give [-inf, 10, 20, +inf], so the topmost elevation itself is replaced.
            elevationsList.Add(double.NegativeInfinity);
            foreach (Level lvl in tower.Levels)
            {
                foreach (Panel pnl in lvl.Panels)
                {
                    elevationsList.Add(pnl.TopElevation);
                    // Only the first panel of each level is read; a level with no panels adds
                    // nothing.
                    break;
                }
            }
            elevationsList[elevationsList.Count - 1] = double.PositiveInfinity;
        }

        /// <summary>
        /// Get Faces and thier normal list.
        /// </summary>
        /// <param name="tower"></param>
        /// <param name="factory"></param>
        /// <param name="FacesList"></param>
        private static void GetFaceList(Tower tower, ICDObjetsFactory factory, ICWindFaceList FacesList)
        {
           
            // Only level 0 is read, so a face appears once per panel of that level, with its
            // normal narrowed to float.
            if (tower.Levels.Count > 0)
            {
                Level lvl = tower.Levels[0];
                foreach (Panel pnl in lvl.Panels)
                {
                    Point3D n = pnl.Plane.Normal;
                    ICWindFace facenormalI = factory.CreateICWindFace(pnl.Face.ID, (float)n.X, (float)n.Y, (float)n.Z);
                    FacesList.Add(facenormalI);
                }
            }
        }
        
        /// <summary>
        /// Find the right face to apply the wind load to the equipment.
        /// </summary>
        /// <param name="tower">The tower to whitch to apply the wind load.</param>
        /// <param name="equipment">The equipment to link with a face.</param>
        private void LinkEquipmentToFace(Tower tower, LinearEquipment equipment)
        {
            // A missing tower or equipment, or a tower with no levels, returns before
            // AssociatedFace is assigned, so its previous value stays.
            if ((tower == null) || (equipment == null))
                return;

            if (tower.Levels.Count == 0)
                return;

            Face associatedFace = null;

            // An equipment in no face, for either ice state, gets a null face.
            if (equipment.IsInFace || equipment.IsInFaceIce)
            {
                // Holds the smallest distance found so far, not an elevation. Starting it at
                // positive infinity lets the first valid face win.
                double elevation = double.PositiveInfinity;
                // The elevation of the path's lower bound is raised to the tower's lowest level,
                // so an equipment starting below the tower is tested at the tower's base.
                double z = Math.Max(GeometricTools.Singleton.GetElevation(equipment.Path.LowerBound), tower.LowestLevelElevation);
                foreach (Face fc in tower.Faces)
                {
                    Point3D a, b;
                    // Each face gives two points at height z, and a face for which either point is
                    // NaN is skipped.
                    fc.GetPointAt(z, out a, out b);

                    if (!a.IsNaN && !b.IsNaN)
                    {
                        Line3D linefc = new Line3D(a, b);
                        // The distance runs from the equipment's point at z to the Line3D built
                        // from the face's two points. The face at the smallest distance wins;
                        // because the test is strict, an equal distance keeps the earlier face.
                        double eq = linefc.DistanceWith(equipment.GetPointAtElevation(z));
                        if (eq < elevation)
                        {
                            elevation = eq;
                            associatedFace = fc;
                        }
                    }
                }
            }

            // AssociatedFace becomes null when no face gave valid points at z.
            equipment.AssociatedFace = associatedFace;
        }

        /// <summary>
        /// Builds a new result from the panel result's face areas, coefficients, pressure,
        /// velocity, panel, scenario, gross areas and wind direction, and from the equipment
        /// result's equipment and echelon areas. Either argument being null throws.
        /// </summary>
        private CSAWindResults CombineResults(CSAWindResults panelLoad, CSAWindResults equipmentsLoad)
        {
            if (panelLoad == null)
                throw new ArgumentNullException("panelLoad");
            if (equipmentsLoad == null)
                throw new ArgumentNullException("equipmentsLoad");

            return new CSAWindResults()
            {
                AfFace = panelLoad.AfFace,
                ArFace = panelLoad.ArFace,
                AiFace = panelLoad.AiFace,
                Rs = panelLoad.Rs,
                Panel = panelLoad.Panel,
                Scenario = panelLoad.Scenario,
                Cdf = panelLoad.Cdf,
                Cdr = panelLoad.Cdr,
                Kdf = panelLoad.Kdf,
                Kdr = panelLoad.Kdr,
                Cdfa = panelLoad.Cdfa,
                Cdra = panelLoad.Cdra,
                WindPressure = panelLoad.WindPressure,
                WindVelocity = panelLoad.WindVelocity,
                AfEquipment = equipmentsLoad.AfEquipment,
                ArEquipment = equipmentsLoad.ArEquipment,
                AiEquipment = equipmentsLoad.AiEquipment,
                AfEchelon = equipmentsLoad.AfEchelon,
                ArEchelon = equipmentsLoad.ArEchelon,
                AiEchelon = equipmentsLoad.AiEchelon,
                As = panelLoad.As,
                Ag = panelLoad.Ag,
                DirVent = panelLoad.DirVent
            };
        }

        /// <summary>
        /// Performs the same merge for EnvCanadaWindResults, without the Kdf, Kdr and DirVent
        /// fields that the CSA version copies.
        /// </summary>
        private EnvCanadaWindResults CombineResults(EnvCanadaWindResults panelLoad, EnvCanadaWindResults equipmentsLoad)
        {
            if (panelLoad == null)
                throw new ArgumentNullException("panelLoad");
            if (equipmentsLoad == null)
                throw new ArgumentNullException("equipmentsLoad");

            return new EnvCanadaWindResults()
            {
                AfFace = panelLoad.AfFace,
                ArFace = panelLoad.ArFace,
                AiFace = panelLoad.AiFace,
                Rs = panelLoad.Rs,
                Panel = panelLoad.Panel,
                Scenario = panelLoad.Scenario,
                Cdf = panelLoad.Cdf,
                Cdr = panelLoad.Cdr,
                WindPressure = panelLoad.WindPressure,
                WindVelocity = panelLoad.WindVelocity,
                AfEquipment = equipmentsLoad.AfEquipment,
                ArEquipment = equipmentsLoad.ArEquipment,
                AiEquipment = equipmentsLoad.AiEquipment,
                AfEchelon = equipmentsLoad.AfEchelon,
                ArEchelon = equipmentsLoad.ArEchelon,
                AiEchelon = equipmentsLoad.AiEchelon,
                As = panelLoad.As,
                Ag = panelLoad.Ag,
                Cdfa = panelLoad.Cdfa,
                Cdra = panelLoad.Cdra
            };
        }

        /// <summary>
        /// Raises LevelAnalysisCompleted only when a handler is attached. In the CSA calculation
        /// the argument can hold a null result.
        /// </summary>
        private void OnPanelAnalysisCompleted(WindEventArgs args)
        {
            if (LevelAnalysisCompleted != null)
                LevelAnalysisCompleted(this, args);
        }

        #endregion


        #region membrure
        /// <summary>
        /// Collects every non-null member of every panel of every level that lies in its panel's
        /// plane and gives it a native membrure with a type value. It then removes duplicates and
        /// attaches a two-point wire and a bare section to each remaining membrure.
        /// </summary>
        private void GetMembrureList(Tower tower, ICMembrureList Membrures, List<ITowerMember> members, ICDObjetsFactory factory)
        {
            int qte0 = 0;
            int qte1 = 0;
            int qte2 = 0;
            int level = 0;
            //Parcour de membrures
            foreach (Level lvl in tower.Levels)
            {
                foreach (Panel pnl in lvl.Panels)
                {
                    foreach (ITowerMember mbr in pnl.MembersEnumerable)
                    {
                        if (mbr == null)
                        {
                            qte1++;
                        }
                        else
                        {
                            // vecTest is the member's unit direction, so its dot product with the
                            // panel normal is near plus or minus 1 when the member runs along the
                            // normal.
                            Point3D vecTest = mbr.PointI - mbr.PointJ;
                            vecTest.Normalize();
                            double prdVect = Point3D.DotProduct(pnl.Plane.Normal, vecTest);
                            // The ToleranceAngle setting is passed to Math.Cos, so it is read in
                            // radians; 0.1 gives a bound of about 0.995. A member within that
                            // angle of the normal is treated as out of plane and is not collected.
                            double ToleranceAngle = Math.Cos(Properties.Settings.Default.ToleranceAngle);
                            if (MathFunctions.Abs(prdVect) > ToleranceAngle)
                            {
                                qte0++;
                            }
                            else
                            {
                                // CAS STANDARD
                                int type;
                                // Uses the same encoding as for equipments: flat 16384, round
                                // 32768, otherwise 0, plus 1, 2, 4 or 8 for face IDs 1 to 4. A
                                // flat member on face 2 gets 16386.
                                switch (mbr.Type)
                                {
                                    case IMEMBER_TYPE.FLAT_MEMBER:
                                        type = 16384;
                                        break;

                                    case IMEMBER_TYPE.ROUND_MEMBER:
                                        type = 32768;
                                        break;

                                    default:
                                        type = 0;
                                        break;
                                }
                                switch (pnl.Face.ID)
                                {
                                    case 1:
                                        type += 1;
                                        break;
                                    case 2:
                                        type += 2;
                                        break;
                                    case 3:
                                        type += 4;
                                        break;
                                    case 4:
                                        type += 8;
                                        break;
                                }
                                ICMembrure mmbrIPLI = factory.CreateICMembrure();
                                mmbrIPLI.SetType(type);
                                Membrures.Add(mmbrIPLI);
                                members.Add(mbr);
                                qte2++;
                            }
                        }
                    }
                }
                level++;
            }


            // supprime les redondances de membrures
            Panel.CleanDuplicates(Membrures, members);



            //actualise les listes.
            for (int codeMembrure = 0; codeMembrure < Membrures.Count; codeMembrure++)
            {

                // The loop indexes Membrures and members together, so after duplicate removal both
                // lists must still have the same length and order.
                ICPoint3DList MembrureWireList = factory.CreateVecICPoint3D();
                GetMembrureWireList(members[codeMembrure], factory, ref MembrureWireList);

                Membrures[codeMembrure].SetPath(MembrureWireList);
                //on se stock un pointeur des objets utilisé dans la creation de la structure OCC pour les detruire en sortant
                m_listwire.Add(MembrureWireList);




                //recrée les listes de section et de path dans cet espace memoire
                List_Point3DList MembrureSectionList = factory.CreateVecVecICPoint3D();
                // Bare sections are built with zero ice; the iced ones are built per scenario in
                // ApplyWindLoad.
                GetMembrureSectionList(members[codeMembrure], factory, ref MembrureSectionList, 0.0f);



                Membrures[codeMembrure].SetSection(MembrureSectionList);
                //on se stock un pointeur des objets utilisé dans la creation de la structure OCC pour les detruire en sortant
                m_listsection.Add(MembrureSectionList);
            }


        }


        /// <summary>
        /// convert inter utils BEAMS
        /// </summary>
        /// <param name="member">.</param>
        /// <param name="MembrureWireList">wire path to beams.</param>
        private void GetMembrureWireList(ITowerMember member, ICDObjetsFactory factory, ref ICPoint3DList MembrureWireList)
        {
            if (member == null)
                return;


            //Passage des parametres liste CAD
            Point3D PtEquipmenti = new Point3D(member.PointI);
            Point3D PtEquipmentj = new Point3D(member.PointJ);

            ICPoint3D pt1 = factory.CreateICPoint3D(PtEquipmenti.X, PtEquipmenti.Y, PtEquipmenti.Z);
            ICPoint3D pt2 = factory.CreateICPoint3D(PtEquipmentj.X, PtEquipmentj.Y, PtEquipmentj.Z);


            MembrureWireList.Add(pt1);
            MembrureWireList.Add(pt2);

        }

        /// <summary>
        /// convert inter CAD.
        /// </summary>
        /// <param name="member">.</param>
        /// <param name="MembrureSectionList">sections path to cylinders.</param>
        private void GetMembrureSectionList(ITowerMember member, ICDObjetsFactory factory, ref List_Point3DList MembrureSectionList, float IceTickeness)
        {
            // A null member adds nothing.
            if (member == null)
                return;



            List<List<Point3D>> listlistpt3d;
            List<List<Point3D>> listlistpt3dc;

            // Only the first polygon set returned by GetPolygonsSection is converted; the second
            // is not read.
            member.GetPolygonsSection(out listlistpt3d, out listlistpt3dc, (double)IceTickeness);

            for (int j = 0; j < listlistpt3d.Count; j++)
            {
           
                ICPoint3DList l_list2 = factory.CreateVecICPoint3D();


                foreach (Point3D pt3d in listlistpt3d[j])
                {
                    //Passage des parametres liste CAD
                    
                    ICPoint3D pt2 = factory.CreateICPoint3D(pt3d.X, pt3d.Y, pt3d.Z);
                    l_list2.Add(pt2);

                    
                }
                // Each polygon becomes one native point list, added both to the section list and
                // to m_listpolygone.
                MembrureSectionList.Add(l_list2);

                m_listpolygone.Add(l_list2);
            }
        }


        private void GetMembrureWireList(Tower tower, ICDObjetsFactory factory, ref List<ICPoint3DList> MembrureWireList)
        {
            foreach (Level lvl in tower.Levels)
            {
                foreach (Panel pnl in lvl.Panels)
                {
                    foreach (ITowerMember mbr in pnl.MembersEnumerable)
                    {
                        if (mbr != null)
                        {
                            Point3D PtEquipmenti = new Point3D(mbr.PointI);
                            Point3D PtEquipmentj = new Point3D(mbr.PointJ);

                            ICPoint3D PtCADi = factory.CreateICPoint3D(PtEquipmenti.X, PtEquipmenti.Y, PtEquipmenti.Z);
                            ICPoint3D PtCADj = factory.CreateICPoint3D(PtEquipmentj.X, PtEquipmentj.Y, PtEquipmentj.Z);
                            ICPoint3DList l_list2 = factory.CreateVecICPoint3D();
                            l_list2.Add(PtCADi);
                            l_list2.Add(PtCADj);

                            MembrureWireList.Add(l_list2);
                        }
                    }
                }
            }
        }
        #endregion

        #region equipments
        /// <summary>
        /// Get the list of LinearEquipmentlist and their properties.
        /// </summary>
        /// <param name="tower"></param>
        /// <param name="Equipements"></param>
        /// <param name="equipments"></param>
        /// <param name="factory"></param>
        private void GetEquipementList(Tower tower, ICMembrureList Equipements, List<LinearEquipment> equipments, ICDObjetsFactory factory)
        {

            // Each equipment in tower.Equipments gets a wire and a membrure, appended to
            // Equipements and equipments at the same index. The wires are tracked in m_listwire.
            foreach (LinearEquipment liq in tower.Equipments)
            {

                ICPoint3DList wire = factory.CreateVecICPoint3D();
                Point3D lastP = Point3D.NaN;


                //Passage des parametres liste CAD
                foreach (Point3D PtEquipment in liq.Path)
                {
                    // Consecutive equal points are dropped: a path A, A, B, B, A becomes A, B, A,
                    // since only the previous point is compared.
                    if (PtEquipment.Equals(lastP))
                        continue;

                    ICPoint3D pt = factory.CreateICPoint3D(PtEquipment.X, PtEquipment.Y, PtEquipment.Z);
                    wire.Add(pt);
                    lastP = PtEquipment;
                }

                m_listwire.Add(wire);

                ICMembrure equipment = CreateEquipment(liq, wire, factory);
                Equipements.Add(equipment);
                equipments.Add(liq);

            }
        }

        /// <summary>
        /// Copies the cable type, the masking proportions and the ice proportion from the equipment
        /// onto a new native membrure whose path is the filtered wire.
        /// </summary>
        private ICMembrure CreateEquipment(LinearEquipment linEquip, ICPoint3DList EqWire, ICDObjetsFactory factory)
        {
            ICMembrure equipment = factory.CreateICMembrure();
            equipment.SetPath(EqWire);
            equipment.SetCableType(linEquip.EquipmentDef.CableType);
            equipment.SetPctShielded(linEquip.MaskedProportion);
            equipment.SetPctShieldedIce(linEquip.MaskedProportionIce);
            equipment.SetPctIceTickness(linEquip.IceTicknessProportion);
          

            // ADA and echelon definitions get a bare 3D section through the ADA lookup, and that
            // lookup also sets their member type.
            if (linEquip.EquipmentDef is EchelonCableDef || linEquip.EquipmentDef is ADASectionsDef)
            {

                List_Point3DList EquipmentSectionList = factory.CreateVecVecICPoint3D();
                GetEquipmentSectionList(linEquip, factory, ref EquipmentSectionList, EqWire, 0.0f);

                equipment.SetSection(EquipmentSectionList);
                m_listsection.Add(EquipmentSectionList);
                // Echelon definitions also pass on their spacing and echelon width.
                if (linEquip.EquipmentDef is EchelonCableDef)
                {
                    EchelonCableDef eq = linEquip.EquipmentDef as EchelonCableDef;
                    equipment.SetEchelonEspacement(eq.Spacing);
                    equipment.SetEchelonLongueur(eq.EchelonWidth);
                }
            }
            else
            {
                // Other definitions get a 2D section with zero ice, tracked in
                // m_listsectionPolygone.
                ICPolygone2DList EquipmentSectionList = new ICPolygone2DList();
                GetEquipmentSectionList(linEquip, factory, ref EquipmentSectionList,  EqWire, 0.0f);
                equipment.SetSection(EquipmentSectionList);
                m_listsectionPolygone.Add(EquipmentSectionList);
            }
            

            return equipment;

        }
        /// <summary>
        /// Section.
        /// </summary>
        private void GetEquipmentSectionList(LinearEquipment linEquip, ICDObjetsFactory factory, ref ICPolygone2DList equipSectionList, ICPoint3DList EqWirePath, float IceTickeness)
        {

            // Each supported shape is centred on the X and Y of the first path point. A definition
            // that is none of the three shapes leaves the list empty.
            if (linEquip.EquipmentDef is CircularCableDef)
            {
                CircularCableDef cbl = (CircularCableDef)linEquip.EquipmentDef;
                // Ice is added to the radius once: a diameter of 50 with ice 10 gives a radius of
                // 25 + 10 = 35.
                equipSectionList.Add(factory.CreateICPolygone2DCircle(factory.CreateICPoint2D(linEquip.Path[0].X, linEquip.Path[0].Y),
                        (float)(cbl.Diameter / 2 + IceTickeness), 9));// + IceTickeness pour tenir compte de la glace


            }
            else if (linEquip.EquipmentDef is EllipticCableDef)
            {
                EllipticCableDef cbl = (EllipticCableDef)linEquip.EquipmentDef;
                // Both half-diameters grow by the ice thickness, and the shape is turned by the
                // equipment's rotation.
                equipSectionList.Add(factory.CreateICPolygone2DEllipse(factory.CreateICPoint2D(linEquip.Path[0].X, linEquip.Path[0].Y), (float)linEquip.Rotation,
                    (float)(cbl.HeightDiameter) / 2 + IceTickeness, (float)(cbl.WidthDiameter) / 2 + IceTickeness, 9));// + IceTickeness pour tenir compte de la glace

            }
            else if (linEquip.EquipmentDef is SquareCableDef)
            {
                SquareCableDef cbl = (SquareCableDef)linEquip.EquipmentDef;
                // Width and height are full sizes, so ice counts on both sides: a height of 40
                // with ice 5 gives 50.
                equipSectionList.Add(factory.CreateICPolygone2DSquare(factory.CreateICPoint2D(linEquip.Path[0].X, linEquip.Path[0].Y), (float)linEquip.Rotation,
                    (float)cbl.Height + (IceTickeness * 2), (float)cbl.Width + (IceTickeness * 2)));// + IceTickeness pour tenir compte de la glace

            }

        }


        private void GetEquipmentSectionList(LinearEquipment linEquip, ICDObjetsFactory factory, ref List_Point3DList equipSectionList, ICPoint3DList EqWirePath, float IceTickeness)
        {
            // Only ADA and echelon definitions produce 3D sections; any other definition leaves
            // the list unchanged.
            if (linEquip.EquipmentDef is ADASectionsDef || linEquip.EquipmentDef is EchelonCableDef)
            {
                GetAdaSection(linEquip, factory, ref equipSectionList, EqWirePath, IceTickeness);
            }
        }

        private void GetAdaSection(LinearEquipment linEquip, ICDObjetsFactory factory, ref List_Point3DList equipSectionList, ICPoint3DList EqWirePath, float IceTickeness)
        {


            // Echelon definitions keep a rotation of 0; only ADA definitions use the equipment's
            // rotation.
            string sectionName = null;
            float rotation = 0;
            if (linEquip.EquipmentDef is ADASectionsDef)
            {
                ADASectionsDef eq = (ADASectionsDef)linEquip.EquipmentDef;
                sectionName = eq.SectionName;
                rotation = (float)linEquip.Rotation;

            }
            else if (linEquip.EquipmentDef is EchelonCableDef)
            {

                EchelonCableDef eq = (EchelonCableDef)linEquip.EquipmentDef;
                sectionName = eq.EchelonSectionName;

            }
            // A definition with no section name adds nothing.
            if (sectionName == null)
                return;

            List<List<Point3D>> listlistpt3d = null;
            List<List<Point3D>> listlistpt3dc = null;
       

            // The native wire is turned back into Point3D values so the section definition can lay
            // its polygons along the path.
            List<Point3D> l_wirevec3 = new List<Point3D>();
            for (int i = 0; i < EqWirePath.Count; i++)
            {
                l_wirevec3.Add(new Point3D(EqWirePath[i].i_GetfX(), EqWirePath[i].i_GetfY(), EqWirePath[i].i_GetfZ()));
               
            }

     




            // The first section definition whose Numero equals the name is used. With no match,
            // listlistpt3d stays null and nothing is added.
            for (int i = 0; i < m_listsectionADA.Count; i++)
            {
                if (m_listsectionADA[i].Numero == sectionName)
                {
                    
                    // Three section type codes set the definition's member type to ROUND_MEMBER
                    // and all other codes to FLAT_MEMBER. ApplyWindLoad reads this member type
                    // when it encodes equipment types.
                    switch (m_listsectionADA[i].GetSectionType())
                    {
                        case 0x0010:
                        case 0x0012:
                        case 0x0021: { SetSectionType(linEquip.EquipmentDef, IMEMBER_TYPE.ROUND_MEMBER); break; }
                        default: { SetSectionType(linEquip.EquipmentDef, IMEMBER_TYPE.FLAT_MEMBER); break; }
                    }

                    // Only the first polygon set is converted below.
                    m_listsectionADA[i].GetPolygonsSection(out listlistpt3d, out listlistpt3dc, l_wirevec3, rotation,  (double)IceTickeness);
                    break;
                }
            }

            if (listlistpt3d == null)
                return;

            // Each polygon becomes a native point list, added to the section list and tracked in
            // m_listpolygone.
            foreach (List<Point3D> listpt3d in listlistpt3d)
            {
                ICPoint3DList l_list2 = factory.CreateVecICPoint3D();

                //Passage des parametres liste CAD
                foreach (Point3D pt3d in listpt3d)
                {
                   
                    ICPoint3D pt2 = factory.CreateICPoint3D(pt3d.X, pt3d.Y, pt3d.Z);
                    l_list2.Add(pt2);

                   
                }
                equipSectionList.Add(l_list2);


                m_listpolygone.Add(l_list2);
            }
        }

        /// <summary>
        /// Passes the member type to the setter of an ADA or echelon definition; any other
        /// definition is left unchanged.
        /// </summary>
        private void SetSectionType(ILinearEquipmentDef EquipmentDef, IMEMBER_TYPE sectionType)
        {
            if (EquipmentDef is ADASectionsDef)
            {
                (EquipmentDef as ADASectionsDef).SetSectionType(sectionType);
                return;
            }
            if (EquipmentDef is EchelonCableDef)
            {
                (EquipmentDef as EchelonCableDef).SetSectionType(sectionType);
                return;
            }

        }
        #endregion

        #region utilities
        /// <summary>
        /// Converts each polygon to a native 2D point list by dropping Z, creating a new output
        /// list on every call.
        /// </summary>
        private void Convert(ICDObjetsFactory factory, List<List<Point3D>> listlistpt3d,
                                    out List<ICPoint2DList> listlistCpt2)
        {

            listlistCpt2 = new List<ICPoint2DList>();

            foreach (List<Point3D> listpt3d in listlistpt3d)
            {
                ICPoint2DList l_list2 = new ICPoint2DList();

                //Passage des parametres liste CAD
                foreach (Point3D pt3d in listpt3d)
                {
                    ICPoint2D pt2 = factory.CreateICPoint2D(pt3d.X, pt3d.Y);
                    l_list2.Add(pt2);
                }
                listlistCpt2.Add(l_list2);
            }
        }
        #endregion
    }
    
}
