/*
 * Wraps an ITowerNode and accumulates the loads applied to it. Dead loads go into a list summed on
 * read, iced dead loads are keyed by ice scenario, and wind loads are keyed by wind scenario and
 * direction. The two keyed tables are Hashtables whose keys are the result objects themselves, and
 * their Equals and GetHashCode look only at the scenario and direction. As a result, every add or
 * read builds a throwaway probe to find the stored entry. Position and GetTowerMembers pass
 * straight through to the wrapped node, and ClearAllLoads empties all three stores.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using LanteNor.ADACAD;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

namespace LanteNor.Tower.ConceptualModel
{
    public class TowerNode : ITowerNode, INode
    {
        /// <summary>
        /// One running wind total, which also serves as its own Hashtable key.
        /// </summary>
        private class WindLoadResults
        {
            internal WindLoadResults(double load, WindLoadScenario scenario, Point3D dirVent)
            {
                Load = load;
                Scenario = scenario;
                DirVent = dirVent;
            }

            internal WindLoadScenario Scenario { get; private set; }
            internal double Load { get; private set; }
            internal Point3D DirVent { get; private set; }

            internal void AddLoad(double load) { Load += load; }

            #region Méthodes Héritées

            /// <summary>
            /// Load is left out of equality, so a probe built with any load finds the entry for the
            /// same scenario and direction.
            /// </summary>
            public override bool Equals(object obj)
            {
                WindLoadResults results = obj as WindLoadResults;
                if (results == null) 
                    return false; // ce n'est pas les même objets
                else if (Scenario == results.Scenario && DirVent == results.DirVent)
                    return true;
                else
                    return false;
            }

            public override int GetHashCode()
            {
                if (Scenario == null)
                    return base.GetHashCode();

                // XOR of the scenario's ice thickness, its reference velocity and the direction's
                // hash. Two scenarios with equal values share a hash, and Equals then decides
                // whether they match.
                return Scenario.IceThickness.GetHashCode() ^ Scenario.RefVelocity.GetHashCode() ^ DirVent.GetHashCode();
            }

            #endregion
        }

        /// <summary>
        /// Running ice total for one scenario, starting from new Force().
        /// </summary>
        private class IceLoadResults
        {
            internal IceLoadResults(IceWeightScenario scenario)
            {
                Load = new Force();                
                Scenario = scenario;
            }
            internal IceWeightScenario Scenario { get; private set; }
            private Force Load { get; set; }

            internal void AddLoad(Force load) { Load.Add(load); }
            internal Force GetLoad() { return Load; }

            #region Méthodes Héritées

            public override bool Equals(object obj)
            {
                IceLoadResults results = obj as IceLoadResults;
                if (results == null)
                    return false; // ce n'est pas les même objets
                else if (Scenario == results.Scenario)
                    return true;
                else
                    return false;
            }

            public override int GetHashCode()
            {
                if (Scenario == null)
                    return base.GetHashCode();

                // Hashes on ice thickness and density only.
                return Scenario.IceThickness.GetHashCode() ^ Scenario.IceDensity.GetHashCode();
            }

            #endregion
        }

        private ITowerNode _innerNode;
        private List<Force> _deadLoad = new List<Force>();
        /// <summary>
        /// Each key and its value are the same IceLoadResults object.
        /// </summary>
        private Hashtable _iceLoad = new Hashtable();
        private Hashtable _windLoads = new Hashtable();


        internal TowerNode(ITowerNode node)
        {
            if(node == null)
                throw new ArgumentNullException("node");

            _innerNode = node;
        }

        /// <summary>
        /// Just appended here; DeadLoad sums the whole list each time it is read.
        /// </summary>
        internal void AddToDeadLoad(Force force) { _deadLoad.Add(force); }

        internal void AddToIcedDeadLoad(Force force, IceWeightScenario scenario)
        {
            IceLoadResults test = new IceLoadResults(scenario);
            // The table is keyed by the results object (its scenario), so each scenario keeps its
            // own entry.
            IceLoadResults results = _iceLoad[test] as IceLoadResults;
            // The probe, created with an empty force, becomes the stored entry, so the force added
            // below is its first contribution.
            if (results == null)
            {
                results = test;
                _iceLoad[test] = results;
            }
            results.AddLoad(force);
        }

        internal ITowerNode InnerNode { get { return _innerNode; } }

        internal Force DeadLoad { get { return GetResultingLoad(_deadLoad); } }
        internal Force GetIceLoad(IceWeightScenario scenario) 
        {
            // Returns a new Force when nothing was added for the scenario.
            var test = new IceLoadResults(scenario);
            test = _iceLoad[test] as IceLoadResults;
            if (test == null)
                return new Force();
            else
                return test.GetLoad();
        }

        /// <summary>
        /// Permet d'ajouter une charge de vent sur le noeud pour une combinaison et une direction donnée
        /// </summary>
        /// <param name="load"></param>
        /// <param name="scenario"></param>
        /// <param name="dirVent"></param>
        internal void AddWindLoad(double load, WindLoadScenario scenario, Point3D dirVent)
        {
            // A new entry is created already holding this load, so only existing entries call
            // AddLoad below; adding the load again on insert would count it twice. Example: loads
            // of 3 and then 2 for the same scenario and direction leave a total of 5.
            WindLoadResults test = new WindLoadResults(load, scenario, dirVent);
            // Keyed like the ice table: one running total per scenario and direction.
            WindLoadResults results = _windLoads[test] as WindLoadResults;
            if (results == null)
            {
                results = test;
                _windLoads[results] = results;
            }
            else
                results.AddLoad(load);
        }

        /// <summary>
        /// Retourne la charge de vent pour une combinaison et une direction données
        /// </summary>
        /// <param name="scenario"></param>
        /// <param name="dirVent"></param>
        /// <returns></returns>
        internal double GetWindLoad(WindLoadScenario scenario, Point3D dirVent) 
        {
            // Probes with a zero load, and returns 0 when no entry matches.
            WindLoadResults test = new WindLoadResults(0, scenario, dirVent);
            test = _windLoads[test] as WindLoadResults;
            if (test == null)
                return 0;
            else
                return test.Load;
        }

        internal void ClearAllLoads()
        {
            _deadLoad.Clear();
            _iceLoad.Clear();
            _windLoads.Clear();
        }

        /// <summary>
        /// Sums the forces component by component; an empty list returns new Force() unchanged.
        /// Example, starting from a zero force: (1, 0, -2) and (0, 3, -1) give (1, 3, -3).
        /// </summary>
        private Force GetResultingLoad(List<Force> list)
        {
            Force result = new Force();

            foreach (Force force in list)
            {
                result.Fx += force.Fx;
                result.Fy += force.Fy;
                result.Fz += force.Fz;
            }            

            return result;
        }

        #region ITowerNode Members

        public Point3D Position
        {
            get { return _innerNode.Position; }
        }

        /// <summary>
        /// Delegates to the wrapped node with the same plane and elevation bounds.
        /// </summary>
        public System.Collections.Generic.ICollection<ITowerMember> GetTowerMembers(Plane plane, double bottomElevation, double TopElevation)
        {
            if (_innerNode != null)
                return _innerNode.GetTowerMembers(plane, bottomElevation, TopElevation);
            return null;
        }

        #endregion
    }

    
}
