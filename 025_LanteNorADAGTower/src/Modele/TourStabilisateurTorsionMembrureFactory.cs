/*
 * Builds the two bars of a torsion stabilizer and their design records from a stabilizer
 * configuration. MakeMembrure derives the geometry. A top bar starts from the tower width at the
 * upper elevation and a bottom bar from the width at the lower elevation, and both end at one
 * shared tip point. MakeStabMembrure produces the matching design records, top with ID 1 and
 * bottom with ID 2, in the same order as the geometry list.
 */
using System;
using System.Collections.Generic;

using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower.Modele
{
    /// <summary>
    /// Pour Créer les membrures des stabilisateurs dans la dialogbox des coups
    /// </summary>
    class TourStabilisateurTorsionMembrureFactory
    {
        
        #region Méthode
        
        /// <summary>
        /// Tentative de création d'une méthode pour Grille de définition créer la membrure ultérieurement plus spécifique
        /// </summary>
        /// <param name="membrure"></param>
        public static void SetDefaultValues(TourStabilisateurTorsionMembrure membrure)
        {

        }

        /// <summary>
        /// Returns the top bar first and the bottom bar second, both lying in the plane Y = 0.
        /// </summary>
        public static List<Membrure> MakeMembrure(TourStabilisateurTorsionConfig tsc,GeometrieTour tour)
        {
            List<Membrure> result = new List<Membrure>();

            // If the distance is not positive or the tower has no positive width at either
            // elevation, the result is an empty list rather than an exception, so callers must
            // handle zero bars.
            if (tsc.ValeurDistance <= 0.0)
                return result;

            if (tour.GetWidthAt(tsc.ElevationHaut) <= 0.0)
                return result;

            if (tour.GetWidthAt(tsc.ElevationBas) <= 0.0)
                return result;

            double height = 0.0;
            // Tip height: TYPE_D puts the tip at the upper elevation and TYPE_E halfway between
            // the elevations, e.g. upper 30 and lower 20 give (30 − 20) / 2 + 20 = 25; any other
            // type leaves 0.
            if (tsc.typeStabilisateur == TourStabilisateurTorsionConfig.TypeStabilisateur.TYPE_D) //OK XML,OK PG
                height = tsc.ElevationHaut;
            else if (tsc.typeStabilisateur == TourStabilisateurTorsionConfig.TypeStabilisateur.TYPE_E) //OK XML,OK PG
                height = (tsc.ElevationHaut - tsc.ElevationBas) / 2.0 + tsc.ElevationBas;


            double dist = 0.0;
            // Both calculation types give the same reach, the distance plus 1, e.g. 2.5 gives 3.5;
            // any other type leaves the tip at x = 0.
            if (tsc.typeCalcul == TourStabilisateurTorsionConfig.TypeCalcul.EnvergureNezANez) //OK XML,OK PG
                dist = tsc.ValeurDistance + 1;
            else if (tsc.typeCalcul == TourStabilisateurTorsionConfig.TypeCalcul.DistanceDeLaFace) //OK XML,OK PG
                dist = tsc.ValeurDistance + 1;

            // Each bar starts at x = half the tower width at its own elevation, e.g. a width of 4
            // at elevation 30 gives (2, 0, 30).
            Point3D p1 = new Point3D(tour.GetWidthAt(tsc.ElevationHaut) / 2.0, 0, tsc.ElevationHaut);
            Point3D p2 = new Point3D(dist, 0, height);

            Point3D p3 = new Point3D(tour.GetWidthAt(tsc.ElevationBas) / 2.0, 0, tsc.ElevationBas);
            // p4 equals p2, so both bars end at the same tip.
            Point3D p4 = new Point3D(dist, 0, height);

            Membrure m = new Membrure(p1, p2);
            // Groups "1" and "2" tell the top and bottom bars apart; Usage stores the description
            // text of the Stabilisateur usage, not the usage value itself.
            m.Groupe = "1";
            m.Usage = TourMembrure.TypeUsage.Stabilisateur.Description;
            
            Membrure m2 = new Membrure(p3, p4);
            m2.Groupe = "2";
            m2.Usage = TourMembrure.TypeUsage.Stabilisateur.Description;


            result.Add(m);
            result.Add(m2);

            return result;

        }



        /// <summary>
        /// Methode Permettant de syncroniser une membrure Celle du Coup et celle de la tour en attribuant des valeurs par défaut
        /// </summary>
        /// <param name="tsc"></param>
        /// <returns></returns>
        public static List<TourStabilisateurTorsionMembrure> MakeStabMembrure(TourStabilisateurTorsionConfig tsc)
        {
            // The top and bottom records receive identical settings except for ID and name; IDs 1
            // and 2 follow the same order as Groupe "1" and "2" in MakeMembrure.
            List<TourStabilisateurTorsionMembrure> result = new List<TourStabilisateurTorsionMembrure>();

            TourStabilisateurTorsionMembrure strTop = new TourStabilisateurTorsionMembrure(tsc);
            strTop.membrureID = 1;
            strTop.Usage = TourMembrure.TypeUsage.Stabilisateur;
            strTop.Profile = "";
            strTop.ActiverCritereDesign = true;


            // Pads the stabilizer number to at least two digits: 3 gives STAB_TOP03 and 12 gives
            // STAB_TOP12.
            string StabNumberTop = String.Format("{0:00}", tsc.StabilisateurNumber);

            strTop.membrureNumber = "STAB_TOP" + StabNumberTop;

            strTop.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_FIX;
            strTop.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_FIX;
            strTop.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            strTop.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

            strTop.Acier.SpecificationResistance = "";
            strTop.ElancementMax = 200;
            strTop.Kx = 1.0;
            strTop.Ky = 1.0;
            strTop.Kt = 0.0;
            strTop.Kz = 1.0;
            strTop.anex = 0.7;
            strTop.km = 0.65;

            result.Add(strTop);
            
            TourStabilisateurTorsionMembrure strBottom = new TourStabilisateurTorsionMembrure(tsc);
            strBottom.membrureID = 2;
            strBottom.Usage = TourMembrure.TypeUsage.Stabilisateur;
            strBottom.Profile = "";
            strBottom.ActiverCritereDesign = true;


            // Uses the same two-digit padding as the top name, so both records share the suffix,
            // e.g. STAB_BOT03.
            string StabNumberBot = String.Format("{0:00}", tsc.StabilisateurNumber);

            strBottom.membrureNumber = "STAB_BOT" + StabNumberBot;

            strBottom.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_FIX;
            strBottom.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_FIX;
            strBottom.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            strBottom.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;


            strBottom.Acier.SpecificationResistance = "";
            strBottom.ElancementMax = 200;
            strBottom.Kx = 1.0;
            strBottom.Ky = 1.0;
            strBottom.Kt = 0.0;
            strBottom.Kz = 1.0;
            strBottom.anex = 0.7;
            strBottom.km = 0.65;

            result.Add(strBottom);

            // SetDefaultValues runs after every field above is set, so anything it assigns takes
            // precedence over those values.
            result.ForEach(delegate(TourStabilisateurTorsionMembrure membrure)
            {
                SetDefaultValues(membrure);
            }
            );


            return result;
        }

        #endregion



    }
}
