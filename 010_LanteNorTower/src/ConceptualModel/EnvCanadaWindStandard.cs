/*
 * Computes Environment Canada wind results for a tower panel or for equipment. A velocity-pressure
 * term comes from the scenario's profile constants at the panel mid-height, measured from the
 * reference level, and WindStandard turns it into a pressure. For panels, the gross area, solidity
 * ratio and drag factors follow. Under the CSA-12 norm version, ice thickness depends on
 * elevation, the ancillary coefficients are raised, and Cdra is reduced when face-attached
 * equipment reaches across the panel edges. EnvCanadaWindResults then combines the face and
 * ancillary terms in WindLoad.
 */
using System;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using ICDObjets;
using LanteNor.Tower.ConceptualModel.WindLoads;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

namespace LanteNor.Tower.ConceptualModel
{
    internal static class EnvCanadaWindStandard
    {
        internal static EnvCanadaWindResults GetWindLoadOnPanel(Panel panel, Tower tower, ICWindLoadArea WLA_result, LanteNor.Tower.ConceptualModel.Config.Scenarios.EnvCanWindLoadScenario scenario)
        {

            EnvCanadaWindResults res = new EnvCanadaWindResults(WLA_result);
            // Height is taken above the scenario reference level. A panel with mid-elevation 40
            // and reference 5 is evaluated at 35.
            res.WindVelocity = GetWindVelocity(panel.MidElevation - scenario.ReferenceLevel,
                scenario.A1Vent, scenario.A2Vent, scenario.A3Vent, scenario.V01Vent, scenario.Z01Vent, scenario.ZhVent, scenario.ExposantVent);

            res.WindPressure = WindStandard.GetWindPressure(res.WindVelocity, scenario.GustFactor, scenario.SpeedUpFactor);

            double thickness = scenario.IceThickness;
            if (scenario.NormeVersion == LanteNor.Tower.ConceptualModel.Config.Scenarios.NORME_enum.NORME_TOUR_CSA_12)
            {
                // Only CSA-12 adjusts the ice thickness by elevation. Every other version uses the
                // scenario thickness unchanged.
                thickness = WindStandard.GetIceThickness(panel.MidElevation, thickness);
            }

            /// rs assignée avant fa pour rdiius des membrures
            res.Panel = panel;
            res.Ag = panel.GetGrossArea(thickness);
            // Ag and Panel have to be set before this call, because GetSolidityRatio receives the
            // whole result object.
            res.Rs = WindStandard.GetSolidityRatio(res);

            res.Cdf = WindStandard.GetFlatDragFactor(tower.Type, res.Rs);
            // Cdr is derived from Cdf and Rs and also receives the scenario, the result and the
            // panel.
            res.Cdr = WindStandard.GetRoundDragFactor(tower.Type, res.Rs, res.Cdf, scenario, res, panel);

            //EnvCanada
            res.Cdfa = 1.5;
            // Ancillary flat and round coefficients for versions other than CSA-12. The CSA-12
            // branch replaces them with 2.0 and 1.2.
            res.Cdra = 1.0;
            if (scenario.NormeVersion == LanteNor.Tower.ConceptualModel.Config.Scenarios.NORME_enum.NORME_TOUR_CSA_12)
            {

                res.Cdfa = 2.0;
                res.Cdra = 1.2;
                double factor = 1.0;
                double botElev = panel.BottomElevation;
                double topElev = panel.TopElevation;
                double botEq, topEq;

                foreach (LinearEquipment equip in tower.Equipments)
                {
                    if (equip.AssociatedFace != null)
                    {
                        Point3D lowEq = equip.Path.LowerBound;
                        botEq = lowEq.Z;
                        topEq = equip.Path.UpperBound.Z;

                        // The equipment counts when it crosses the panel top, crosses the panel
                        // bottom, or covers the whole panel. For a panel from 10 to 20, equipment
                        // from 15 to 30 passes the first test, while equipment from 12 to 18
                        // passes none.
                        if ((botEq <= topElev && topEq >= topElev) || (botEq <= botElev && topEq >= botElev) || (botEq <= botElev && topEq >= topElev))
                        {
                            // The factor is min(1 − Rs, 0.6). With Rs 0.3 this gives 0.6, so Cdra
                            // becomes 0.72; with Rs 0.5 Cdra becomes 0.6. Because of the break,
                            // the reduction is applied once however many equipment match.
                            factor = 1.0 - res.Rs;
                            factor = Math.Min(factor, 0.6);
                            res.Cdra *= factor;
                            break;
                        }
                    }
                }
            }

            res.Scenario = scenario;

            return res;
        }

        /// <summary>
        /// Only velocity and pressure are set here. No areas, solidity ratio or drag factors are
        /// computed for equipment.
        /// </summary>
        internal static EnvCanadaWindResults GetWindLoadOnEquipment(Panel panel, ICWindLoadArea WLA_result, LanteNor.Tower.ConceptualModel.Config.Scenarios.EnvCanWindLoadScenario scenario)
        {
            EnvCanadaWindResults res = new EnvCanadaWindResults(WLA_result);

            res.WindVelocity = GetWindVelocity(panel.MidElevation - scenario.ReferenceLevel,
                scenario.A1Vent, scenario.A2Vent, scenario.A3Vent, scenario.V01Vent, scenario.Z01Vent, scenario.ZhVent, scenario.ExposantVent);

            res.WindPressure = WindStandard.GetWindPressure(res.WindVelocity, scenario.GustFactor, scenario.SpeedUpFactor);

            return res;
        }

        /// <summary>
        /// Evaluates the profile at 10 and scales it by 0.9; it also evaluates the profile at the
        /// given height and multiplies it by (height/10)^Exposant. Below the cut-off height
        /// 10·0.9^(1/Exposant), the scaled 10 m value is returned. For Exposant 0.2 the cut-off is
        /// 10·0.59049, about 5.90.
        /// </summary>
        private static double GetWindVelocity(double height, double A1Vent, double A2Vent, double A3Vent,
                                                             double V01Vent, double Z01Vent, double ZhVent, double Exposant)
        {
            //ATTENTION: L~norme est en Pa et notre application en daPa. A cause de cela le facteur 0.64645177 est utilisé
            double vitesse1 = 0.64645177*Math.Pow((A1Vent * Math.Exp(-A2Vent * 10) + A3Vent * (Math.Log(10 / ZhVent) / Math.Log(10 / Z01Vent))) * V01Vent, 2);
   
            vitesse1 *= 0.9;

            double vitesse = 0.64645177 * Math.Pow((A1Vent * Math.Exp(-A2Vent * height) + A3Vent * (Math.Log(height / ZhVent) / Math.Log(height / Z01Vent))) * V01Vent, 2);
            vitesse *= Math.Pow(height / 10, Exposant);

            if (height < 10 * Math.Pow(0.9, 1 / Exposant))
            {
                return vitesse1;
            }

            // Above the cut-off, the result never drops below the scaled 10 m value.
            vitesse = Math.Max(vitesse, vitesse1);

            return vitesse;
        }



    }

    public class EnvCanadaWindResults : LanteNor.Tower.ConceptualModel.WindLoads.WindResults
    {
        public EnvCanadaWindResults() { }

        public EnvCanadaWindResults(ICDObjets.ICWindLoadArea wla) : base(wla) { }

        /// <summary>
        /// Computed only while _windLoad is NaN. The face term is kept if it is a number, and the
        /// ancillary term is added if it is a number. When both are NaN, 0 is returned without
        /// being cached, so the next read computes again.
        /// </summary>
        public override double WindLoad
        {
            get
            {
                if (Double.IsNaN(_windLoad))
                {
                    double afm = AfEquipment + AfEchelon;
                    double arm = ArEquipment + ArEchelon;
                    double aim = AiEquipment + AiEchelon;

                    // Equipment and ladder areas use the ancillary coefficients, Cdfa for flat and
                    // Cdra for round and iced, as computed for the panel.
                    double membrures = WindPressure * (Cdfa * afm + Cdra * (arm + aim));
                    double faceVent = WindPressure * (Cdf * AfFace + Cdr * (ArFace + AiFace));

                    if (!Double.IsNaN(faceVent))
                        _windLoad = faceVent;

                    if (!Double.IsNaN(membrures))
                    {
                        if (Double.IsNaN(_windLoad))
                            _windLoad = membrures;
                        else _windLoad += membrures;
                    }

                    if (Double.IsNaN(_windLoad))
                        return 0;
                }

                return _windLoad;
            }
        }
    }
}
