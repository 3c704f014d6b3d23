/*
 * Computes wind and ice factors for tower panels: flat and round drag factors from the solidity
 * ratio, the largest round member diameter, a directional factor, and a height-adjusted ice
 * thickness. The round drag factor starts from the flat one, and the solidity ratio feeds both, so
 * the ratio is needed first, then the flat factor, then the round one. Several formulas change
 * when the scenario's NormeVersion is NORME_TOUR_CSA_01.
 */
using System;
using System.Linq;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Tower.ConceptualModel.WindLoads;

namespace LanteNor.Tower.ConceptualModel
{
    internal static class WindStandard
    {
        public static double GetFlatDragFactor(Tower.TowerType type, double solidityRatio)
        {
            // Tower types other than square or triangular leave NaN. For example, a solidity of
            // 0.2 gives 2.98 for a square tower and 2.596 for a triangular one.
            double kf = Double.NaN;
            switch (type)
            {
                case Tower.TowerType.SquareTower:
                    kf = 4 * (Math.Pow(solidityRatio, 2)) - 5.9 * solidityRatio + 4;
                    break;
                case Tower.TowerType.TriangularTower:
                    kf = 3.4 * (Math.Pow(solidityRatio, 2)) - 4.7 * solidityRatio + 3.4;
                    break;
            }
            return kf;
        }


        public static double GetRoundDragFactor(Tower.TowerType type, double solidityRatio, double flatDragFactor, WindLoadScenario scenario, WindResults wlResults, Panel panel)
        {
            double kr;

            if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_01)
            {
                // For example, a flat factor of 2.98 and solidity 0.2 give 2.98 × 0.5904 ≈ 1.759;
                // the Min below keeps the result at or below the flat factor once the multiplier
                // exceeds 1.
                kr = flatDragFactor * (0.51 * Math.Pow(solidityRatio, 2) + 0.57);

                //4.2.25.6.2
                return Math.Min(kr, flatDragFactor);
            }
            else
            {
                //4.4.4
                double kr2 = flatDragFactor * (0.57 - 0.15 * solidityRatio + 0.86 * Math.Pow(solidityRatio, 2) - 0.24 * Math.Pow(solidityRatio, 3));
                // With solidity 0.2 the multiplier is about 0.5725, so a flat factor of 2.98 gives
                // about 1.706.
                return Math.Min(kr2, flatDragFactor);
            }
        }

        public static double GetDiameter(Panel panel)
        {
            // Stays zero when the panel has no round members.
            double diametre = 0;
            foreach (ITowerMember towerMember in panel.MembersEnumerable)
            {
                if (towerMember.Type == IMEMBER_TYPE.ROUND_MEMBER)
                {
                    diametre = Math.Max(diametre, towerMember.Diametre);
                }
            }
            return diametre;
        }

        public static double GetWindPressure(double windVelocity, double gustFactor, double speedUpFactor)
        {
            return windVelocity * gustFactor * speedUpFactor;
        }

        public static double GetSolidityRatio(WindResults WindResult)
        {
            // A zero gross area gives a ratio of 0 instead of dividing by zero.
            if (WindResult.Ag != 0)
            {
                return WindResult.As / WindResult.Ag;
            }
            return 0;
        }

        public static double GetKdf(Tower.TowerType type, double K2, Panel panel, WindLoadScenario scenario, Point3D dirVent)
        {
            double kdf = Double.NaN;
            switch (type)
            {
                case Tower.TowerType.SquareTower:
                    if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_01)
                    {
                        //Eq 4-13
                        kdf = 1.0 + 0.55 * K2;
                    }
                    else
                    {
                        // Outside the directions IsWindAndPanelDirection accepts, kdf stays NaN.
                        // At an angle of pi/4 radians the sine term is 1, giving 1 + 0.55 K2.
                        double AngleVentPanel = CSAWindStandard.GetWindAndPanelDirection(panel, dirVent);                  
                        if (CSAWindStandard.IsWindAndPanelDirection(AngleVentPanel, type))
                        {
                            //Eq 9.12a
                            kdf = 1.0 + 0.55 * K2 * Math.Pow(Math.Sin(2 * AngleVentPanel), 2);
                        }
                    }
                    break;
                case Tower.TowerType.TriangularTower:
                    if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_01)
                    {
                        kdf = 1.0;
                    }
                    else
                    {
                        // At pi/3 radians the sine term is 1, giving 0.9; rejected directions
                        // leave NaN.
                        double AngleVentPanel = CSAWindStandard.GetWindAndPanelDirection(panel, dirVent);                    
                        if (CSAWindStandard.IsWindAndPanelDirection(AngleVentPanel, type))
                        {
                            //Eq 9.12c
                            kdf = 1.0 - 0.1 * Math.Pow(Math.Sin(1.5 * AngleVentPanel), 2);
                        }
                    }
                    break;
            }
            return kdf;
        }

        //CSA-01 4.6 : REF2.2 4.5.5
        public static double GetIceThickness(double height, double iceThickness)
        {
            // The multiplier is (height / 10)^0.1 clamped between 0.9 and 1.25. Height 10 gives 1;
            // heights below about 3.5, zero or negative give 0.9; heights above about 93 give
            // 1.25. For example, height 100 and ice 0.02 give 0.025.
            double multiple = height > 0 ? Math.Pow(height / 10, 0.1) : 0;
            multiple = Math.Max(multiple, 0.9);
            multiple = Math.Min(multiple, 1.25);
            return Math.Round(iceThickness * multiple, 3);
        }
    }
}
