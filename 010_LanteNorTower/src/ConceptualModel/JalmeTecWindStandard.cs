/*
 * Computes the wind-load inputs for one tower panel under a JalmeTec scenario and collects them in
 * a JalmeTecWindResults. GetWindLoadOnPanel derives the wind velocity, pressure, gross area,
 * solidity ratio, drag factor and two height-dependent factors, partly through the shared
 * WindStandard helpers. On its first read, the results class multiplies these with the face area
 * to get the wind load.
 */
using System;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Tower.ConceptualModel.WindLoads;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.Tower.ConceptualModel
{
    static class JalmeTecWindStandard
    {
        internal static JalmeTecWindResults GetWindLoadOnPanel(Panel panel, Tower tower, ICDObjets.ICWindLoadArea WLA_result,
                                                 JalmeTecWindLoadScenario scenario)
        {
            // Passed to GetWindPressure as its mu factor.
            double U = 1.225;

            JalmeTecWindResults res = new JalmeTecWindResults(WLA_result);
            res.WindVelocity = GetWindVelocity(scenario.Vo);
            res.WindPressure = GetWindPressure(scenario.Kt, U, scenario.Kr, res.WindVelocity);
            double Ts = scenario.IceThickness;
            // Only CSA 12 adjusts the ice thickness by the panel's mid elevation. Other versions
            // use the scenario thickness as given.
            if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
                Ts = WindStandard.GetIceThickness(panel.MidElevation, Ts);
            res.Panel = panel;
            
            res.Ag = panel.GetGrossArea(Ts);
            // Computed from res, so it must come after Panel and Ag have been set on it.
            res.Rs = WindStandard.GetSolidityRatio(res);
            res.Ctp = WindStandard.GetFlatDragFactor(tower.Type,res.Rs);
            res.Crp = GetCoefficientDeRafale(panel.MidElevation);
            res.Kzp = GetKzp(panel.MidElevation);
            res.Scenario = scenario;
            return res;
        }

        /// <summary>
        /// Returns results that hold only the wind load area; the panel argument is not used.
        /// </summary>
        internal static JalmeTecWindResults GetWindLoadOnEquipment(Panel panel, ICDObjets.ICWindLoadArea WLA_result)
        {
            return new JalmeTecWindResults(WLA_result);
        }

        #region Méthodes Statiques
        
        private static double GetWindPressure(double Kt, double mu, double Kr, double Vr)
        {
            // Example: Kt = 1, mu = 1.225, Kr = 1 and Vr = 10 give 1.225 × 100 / 2 = 61.25.
            return Kt * mu * Math.Pow((Kr * Vr), 2) / 2;
        }

        private static double GetWindVelocity(double Vo)
        {
            // Example: Vo = 20 gives 21.2.
            return Vo * 1.06;
        }

        /// <summary>
        /// Negative heights give 0. Example: Z = 10 gives 2.48 × 10^-0.11 ≈ 2.48 × 0.776 ≈ 1.93.
        /// </summary>
        private static double GetCoefficientDeRafale(double Z)
        {
            if (Z < 0)
                return 0;

            return 2.48 * Math.Pow(Z, -0.11);
        }

        /// <summary>
        /// Negative heights give 0. Example: Z = 10 gives 0.52 × 10^0.286 ≈ 0.52 × 1.93 ≈ 1.00.
        /// </summary>
        private static double GetKzp(double Z)
        {
            if (Z < 0)
                return 0;

            return 0.52 * Math.Pow(Z, 0.286);
        }

        #endregion
    }

    public class JalmeTecWindResults : WindResults
    {
        #region Constructeurs

        public JalmeTecWindResults() : base() { }

        public JalmeTecWindResults(ICDObjets.ICWindLoadArea wla) : base(wla) { }

        #endregion

        #region Propriétés

        public virtual double Kzp { get; internal set; }

        public override double WindLoad
        {
	        get 
	        { 
                // The load is computed on the first read and cached. A NaN product is not cached:
                // the getter returns 0 and tries the calculation again on the next read.
                if (double.IsNaN(this._windLoad))
                {
                    double F = WindPressure * Crp * Ctp * Kzp * AfFace;
                    if (!double.IsNaN(F)) _windLoad = F;

                    if (double.IsNaN(_windLoad)) return 0;
                }

                return _windLoad; 
	        }
        } 
        #endregion
    }
}
