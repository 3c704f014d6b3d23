/*
 * Pushes per-node loads from the tower model into an ITowerResults target: dead loads, ice dead
 * loads for one scenario, and CSA, EnvCan or JalmeTec wind loads. Each export walks every node of
 * every level, asks the node for its load and forwards only non-empty values between the matching
 * Start and End calls on results.
 */
namespace LanteNor.Tower.ConceptualModel
{
    using LanteNor.Maths;
    using LanteNor.Maths.Points;
    using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

    public static class ExportFcd
    {
        /// <summary>
        /// Exportation des poids propres dans les FCD
        /// </summary>
        public static void ExportDeadLoads(Tower tower, ITowerResults results)
        {
            // Null inputs return before the Start call, so no Start/End pair is issued.
            if ((tower == null) || (results == null))
                return;
            results.StartDeadLoadExportation();
            foreach (Level level in tower.Levels)
            {
                foreach (TowerNode node in level.Nodes)
                {
                    // Nodes whose dead load IsNull get no entry.
                    if (!node.DeadLoad.IsNull())
                        results.SetDeadLoad(node.InnerNode, node.DeadLoad);
                }
            }
            results.EndDeadLoadExportation();
        }

        /// <summary>
        /// Exportation des poids propres sous cas de givre dans les FCD
        /// </summary>
        public static void ExportIceDeadLoads(Tower tower, ITowerResults results,
            IceWeightScenario scenario)
        {
            if ((results == null) || (tower == null) || (scenario == null))
                return;
            // Zero ice thickness or density, within ApproxEquals tolerance, exits before the Start
            // call, so no ice export is opened.
            if (LanteNor.Maths.MathFunctions.ApproxEquals(scenario.IceThickness, 0) ||
                LanteNor.Maths.MathFunctions.ApproxEquals(scenario.IceDensity, 0))
                return;
            results.StartIceDeadLoadExportation(scenario);
            foreach (Level level in tower.Levels)
            {
                foreach (TowerNode node in level.Nodes)
                {
                    Force iceDeadLoad = node.GetIceLoad(scenario);
                    // Both a null load and an IsNull load are skipped.
                    if ((iceDeadLoad != null) && !iceDeadLoad.IsNull())
                        results.SetIceLoad(node.InnerNode, iceDeadLoad, scenario);
                }
            }
            results.EndIceDeadLoadExportation(scenario);
        }

        public static void ExportCsaWindLoad
            (Tower tower, ITowerResults results, CSAWindLoadScenario scenario)
        {
            if ((results == null) || (tower == null) || (scenario == null))
                return;
            results.StartCsaWindLoadExportation(scenario);
            // The loops run by level, then direction, then node, so SetCsaWindLoad is called once
            // for each node and direction with a positive load. An empty DirectionsVent produces
            // only the Start and End calls.
            foreach (Level level in tower.Levels)
            {
                foreach (Point3D dirVent in scenario.DirectionsVent)
                {
                    foreach (TowerNode node in level.Nodes)
                    {
                        double windLoad = node.GetWindLoad(scenario, dirVent);
                        // NaN, zero and negative loads are all dropped.
                        if (!double.IsNaN(windLoad) && (windLoad > 0))
                            results.SetCsaWindLoad(node.InnerNode, windLoad, scenario, dirVent);
                    }
                }
            }
            results.EndCsaWindLoadExportation(scenario);
        }

        public static void ExportEnvCanWindLoad
            (Tower tower, ITowerResults results, EnvCanWindLoadScenario scenario)
        {
            if ((results == null) || (tower == null) || (scenario == null))
                return;
            results.StartEnvCanadaWindLoadExportation(scenario);
            // EnvCan uses one zero direction vector, and SetEnvCanadaWindLoad receives no
            // direction.
            Point3D dirVent = new Point3D(0, 0, 0);
            foreach (Level level in tower.Levels)
            {
                foreach (TowerNode node in level.Nodes)
                {
                    double windLoad = node.GetWindLoad(scenario, dirVent);
                    if (!double.IsNaN(windLoad) && (windLoad > 0))
                        results.SetEnvCanadaWindLoad(node.InnerNode, windLoad, scenario);
                }
            }
            results.EndEnvCanadaWindLoadExportation(scenario);
        }

        public static void ExportJalmeTecWindLoad
            (Tower tower, ITowerResults results, JalmeTecWindLoadScenario scenario)
        {
            if ((results == null) || (tower == null) || (scenario == null))
                return;
            results.StartJalmeTecWindLoadExportation(scenario);
            // Same single zero direction as the EnvCan export.
            Point3D dirVent = new Point3D(0, 0, 0);
            foreach (Level level in tower.Levels)
            {
                foreach (TowerNode node in level.Nodes)
                {
                    double windLoad = node.GetWindLoad(scenario, dirVent);
                    if (!double.IsNaN(windLoad) && (windLoad > 0))
                        results.SetJalmeTecWindLoad(node.InnerNode, windLoad, scenario);
                }
            }
            results.EndJalmeTecWindLoadExportation(scenario);
        }
    }
}
