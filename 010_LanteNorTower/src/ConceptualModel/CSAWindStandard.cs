/*
 * Applies CSA tower wind rules to one panel and stores every intermediate value in a
 * CSAWindResults, whose WindLoad combines them later. The chain is velocity from height and
 * terrain, then pressure, gross area and solidity ratio Rs, and from Rs the factors K2, Kdf, Kdr
 * and the drag coefficients. For square towers Kdr also depends on the wind-to-panel angle, found
 * by GetWindAndPanelDirection and screened by IsWindAndPanelDirection. CSA-01 and CSA-12 differ in
 * ice thickness, terrain handling and equipment drag.
 */
namespace LanteNor.Tower.ConceptualModel
{
    using LanteNor.Maths.Points;
    using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
    using ICDObjets;
    using System;

    internal static class CSAWindStandard
    {
        internal static CSAWindResults GetWindLoadOnPanel(Panel panel, Tower tower, ICWindLoadArea WLA_result, CSAWindLoadScenario scenario, Point3D dirVent)
        {
            CSAWindResults results = new CSAWindResults(WLA_result, dirVent);
            // Height is measured above the scenario's reference level: a panel whose mid-elevation
            // is 40, with ReferenceLevel 10, is evaluated at 30.
            results.WindVelocity = GetWindVelocity(panel.MidElevation - scenario.ReferenceLevel, scenario.RefVelocity, scenario);
            results.WindPressure = WindStandard.GetWindPressure(results.WindVelocity, scenario.GustFactor, scenario.SpeedUpFactor);
            double thickness = scenario.IceThickness;
            if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
            {
                // Only CSA-12 varies ice thickness with elevation; other versions keep the
                // scenario's constant thickness.
                thickness = WindStandard.GetIceThickness(panel.MidElevation, thickness);
            }
            results.Panel = panel;
            results.Ag = panel.GetGrossArea(thickness);
            // Each step reads values set above it. Rs starts as NaN in WindResults, so K2, Kdf,
            // Cdf and Cdr must follow its assignment, and Cdr also takes Cdf.
            results.Rs = WindStandard.GetSolidityRatio(results);
            results.K2 = GetK2(tower.Type, results.Rs);
            results.Kdf = WindStandard.GetKdf(tower.Type, results.K2, panel, scenario, dirVent);
            results.Kdr = GetKdr(tower.Type, results.K2, panel, scenario, dirVent);
            results.Cdf = WindStandard.GetFlatDragFactor(tower.Type, results.Rs);
            results.Cdr = WindStandard.GetRoundDragFactor(tower.Type, results.Rs, results.Cdf, scenario, results, panel);
            results.Cdfa = 1.5;
            results.Cdra = 1.0;
            if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_12)
            {
                results.Cdfa = 2.0;
                results.Cdra = 1.2;
                double phi = 1.0;
                double bot = panel.BottomElevation;
                double top = panel.TopElevation;
                // Equipment on the same face that crosses the panel top, crosses its bottom, or
                // spans the whole panel scales both coefficients by phi = min(1 - Rs, 0.6). With
                // Rs = 0.5, phi is 0.5, giving Cdfa 1.0 and Cdra 0.6; with Rs = 0.3, phi is capped
                // at 0.6. Equipment lying wholly inside the panel does not qualify, and the break
                // applies the scaling only once.
                foreach (LinearEquipment equip in tower.Equipments)
                {
                    if ((equip.AssociatedFace != null) && (equip.AssociatedFace.ID == panel.Face.ID))
                    {
                        Point3D extrem = equip.Path.LowerBound;
                        double zMin = extrem.Z;
                        double zMax = equip.Path.UpperBound.Z;
                        if ((((zMin <= top) && (zMax >= top)) || ((zMin <= bot) && (zMax >= bot))) || ((zMin <= bot) && (zMax >= top)))
                        {
                            phi = 1.0 - results.Rs;
                            phi = Math.Min(phi, 0.6);
                            results.Cdra *= phi;
                            results.Cdfa *= phi;
                            break;
                        }
                    }
                }
            }
            results.Scenario = scenario;
            return results;
        }

        /// <summary>
        /// Fills only velocity and pressure, with a zero wind direction; the drag coefficients keep
        /// the NaN values set by WindResults.
        /// </summary>
        internal static CSAWindResults GetWindLoadOnEquipment(Panel panel, ICWindLoadArea WLA_result, CSAWindLoadScenario scenario)
        {
            Point3D dirVent = new Point3D(0.0, 0.0, 0.0);
            CSAWindResults results = new CSAWindResults(WLA_result, dirVent);
            double bot = panel.BottomElevation;
            double top = panel.TopElevation;
            results.WindVelocity = GetWindVelocity(panel.MidElevation - scenario.ReferenceLevel, scenario.RefVelocity, scenario);
            results.WindPressure = WindStandard.GetWindPressure(results.WindVelocity, scenario.GustFactor, scenario.SpeedUpFactor);
            return results;
        }

        /// <summary>
        /// Returns the angle in radians between wind and panel, measured about the vertical axis.
        /// The normal's X and Y are negated, and the wind vector's Z is set to the normal's Z so
        /// both share one vertical part before the angle is taken.
        /// </summary>
        internal static double GetWindAndPanelDirection
            (Panel panel, Point3D dirVent)
        {
            Point3D panelDir = new Point3D(panel.Plane.Normal);
            panelDir.X *= -1;
            panelDir.Y *= -1;
            Point3D normZ = new Point3D(0, 0, 1);
            double theta = 0.0;
            Point3D vect = dirVent;
            vect.Z = panelDir.Z;
            theta = Point3D.GetAngleRadWithAxis(normZ, vect, panelDir, 0.01);
            return theta;
        }

        /// <summary>
        /// True when theta lies within a window around zero that wraps near 2π: ±π/4 for square
        /// towers and ±π/3 for triangular ones, each widened by 0.00174 rad. For a square tower,
        /// theta = 0.5 passes and theta = 1.0 fails. For any other type the half-width is π, so
        /// every theta passes.
        /// </summary>
        internal static bool IsWindAndPanelDirection
            (double theta, Tower.TowerType type)
        {
            double photival = Math.PI;
            double tolrad = 0.00174;
            switch (type)
            {
                case Tower.TowerType.SquareTower:
                    photival /= 4;
                    break;
                case Tower.TowerType.TriangularTower:
                    photival /= 3;
                    break;
                case Tower.TowerType.UnICE_CDTowerType_SixPans:
                case Tower.TowerType.UnICE_CDTowerType_Monopole:
                case Tower.TowerType.UnICE_CDTowerType_FourPans:
                case Tower.TowerType.UnICE_CDTowerType_FourPansC:
                case Tower.TowerType.UnICE_CDTowerType_FivePans:
                case Tower.TowerType.UnICE_CDTowerType_OnlyRound:
                default:
                    break;
            }
            return ((theta < (photival + tolrad)) ||
                (theta > ((2 * Math.PI) - (photival + tolrad))));
        }

        /// <summary>
        /// For square towers, CSA-01 uses 1 + 0.8·K2 at any angle, while later versions scale the
        /// K2 term by sin²(2θ). For K2 = 0.3 and θ = π/8 this gives 1.12, and θ = 0 gives 1.
        /// Outside the window the result is NaN. Triangular towers get 1 and other types NaN.
        /// </summary>
        private static double GetKdr(Tower.TowerType type, double K2, Panel panel, CSAWindLoadScenario scenario, Point3D dirVent)
        {
            double kdr = double.NaN;
            switch (type)
            {
                case Tower.TowerType.SquareTower:
                    if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_01)
                    {
                        kdr = 1 + (0.8 * K2);
                    }
                    else
                    {
                        double theta = GetWindAndPanelDirection(panel, dirVent);
                        if (IsWindAndPanelDirection(theta, type))
                        {
                            kdr = 1 + (0.8 * K2 * Math.Pow(Math.Sin(2 * theta), 2));
                        }
                    }
                    break;
                case Tower.TowerType.TriangularTower:
                    kdr = 1;
                    break;
                case Tower.TowerType.UnICE_CDTowerType_SixPans:
                case Tower.TowerType.UnICE_CDTowerType_Monopole:
                case Tower.TowerType.UnICE_CDTowerType_FourPans:
                case Tower.TowerType.UnICE_CDTowerType_FourPansC:
                case Tower.TowerType.UnICE_CDTowerType_FivePans:
                case Tower.TowerType.UnICE_CDTowerType_OnlyRound:
                default:
                    break;
            }
            return kdr;
        }

        /// <summary>
        /// Only square towers vary K2: it follows Rs from 0.2 up to 0.5 at Rs = 0.5, then 1 - Rs
        /// down to 0.2 (Rs = 0.6 gives 0.4), and stays 0.2 above 0.8. A NaN Rs fails every
        /// comparison and falls through to 1.
        /// </summary>
        private static double GetK2(Tower.TowerType type, double Rs)
        {
            if (type == Tower.TowerType.SquareTower)
            {
                if (Rs <= 0.2)
                {
                    return 0.2;
                }
                else if ((0.2 < Rs) && (Rs <= 0.5))
                {
                    return Rs;
                }
                else if ((0.5 < Rs) && (Rs <= 0.8))
                {
                    return 1 - Rs;
                }
                else if (0.8 < Rs)
                {
                    return 0.2;
                }
            }
            return 1;
        }

        /// <summary>
        /// Returns refVelocityPressure times a height factor q chosen by norm version and terrain.
        /// </summary>
        private static double GetWindVelocity(double height, double refVelocityPressure, CSAWindLoadScenario scenario)
        {
            double q = 0.0;

            //CSA-01
            if (scenario.NormeVersion == NORME_enum.NORME_TOUR_CSA_01)
            {
                // The CSA-01 exponent rule gives (30/10)^0.2 = 1.246 at 30 m, clamped to [0.9,
                // 2.0]; a height of zero or less takes the floor of 0.9.
                q = height > 0 ? Math.Pow(height / 10, 0.2) : 0;
                q = Math.Max(q, 0.9);
                q = Math.Min(q, 2.0);
            }
            else
            {
                switch (scenario.Terrain)
                {
                    // Open or unspecified terrain uses the CSA-01 curve and returns at once.
                    case TERRAIN_TYPE_enum.TERRAIN_NA:
                    case TERRAIN_TYPE_enum.OPEN_TERRAIN:
                        q = height > 0 ? Math.Pow(height / 10, 0.2) : 0;
                        q = Math.Max(q, 0.9);
                        q = Math.Min(q, 2.0);
                        return (refVelocityPressure * q);

                    case TERRAIN_TYPE_enum.ROUGH_TERRAIN:
                        // At height 30, 0.7·(30/12)^0.3 ≈ 0.92; heights of 12 or less, including
                        // zero or negative ones, end at the 0.7 floor.
                        q = height > 0 ? 0.7 * Math.Pow(height / 12, 0.3) : 0;
                        q = Math.Max(q, 0.7);
                        q = Math.Min(q, 2.0);
                        break;

                    case TERRAIN_TYPE_enum.INTERMEDIATE_TERRAIN:
                        {
                            double q1 = height > 0 ? Math.Pow(height / 10, 0.2) : 0;
                            q1 = Math.Max(q1, 0.9);
                            q1 = Math.Min(q1, 2.0);

                            double q2 = height > 0 ? 0.7 * Math.Pow(height / 12, 0.3) : 0;
                            q2 = Math.Max(q2, 0.7);
                            q2 = Math.Min(q2, 2.0);

                            double Xr = scenario.Xr;
                            // The rough factor q2 is scaled by a log term, then held between q2
                            // and the open factor q1. At Xr = 1050 the term is 0.37, so q2 is
                            // kept. Xr = 50 gives q1, and Xr below 50 gives NaN.
                            q = q2 * (0.186 + 0.184 * Math.Log10(10 / ((Xr / 1000.0) - 0.05)));
                            q = Math.Min(q, q1);
                            q = Math.Max(q, q2);
                            break;
                        }
                }
            }
            // A terrain not handled above leaves q at 0 and the velocity at zero.
            double vel = refVelocityPressure * q;
            return vel;
        }
    }
}
