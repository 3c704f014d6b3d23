/*
 * Picks the default buckling curve equation for a tower member from its usage and, for bracing
 * members, from its profile family, its bolt count and whether it sits in continuous cross
 * bracing. Diagonal and horizontal members, redundant ones included, go through
 * GetEquationBoltedMember. Uprights get FORMULE_CNR_CNR, and every other usage gets
 * FORMULE_BARRE_DROITE. The class keeps no state, so a single instance, such as the one
 * EquationFinder.Default creates, can serve every member.
 */
#region Namespaces

#endregion Namespaces

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    #region FinderUsingStandardS37
    /// <summary>
    /// Class used to find the S37-01 standard to apply on member's buckling equations.
    /// </summary>
    public class FinderUsingStandardS37 : EquationFinder
    {
        /// <summary>
        /// Creates a new instance of FinderUsingStandardS37 class
        /// </summary>
        public FinderUsingStandardS37()
        {
        }

        /// <summary>
        /// Usage is read first; IProfile, Panel and NbBoulon are read only for the four bracing
        /// usages, so uprights and other members don't need them set.
        /// </summary>
        public override ADAGTower.Modele.TourMembrure.EnumEquationsCourbe FindDefaultEquation(ADAGTower.Modele.TourMembrure membrure)
        {
            if (membrure.Usage == ADAGTower.Modele.TourMembrure.TypeUsage.Diagonale ||
                membrure.Usage == ADAGTower.Modele.TourMembrure.TypeUsage.DiagonaleRedondante ||
                membrure.Usage == ADAGTower.Modele.TourMembrure.TypeUsage.Horizontale ||
                membrure.Usage == ADAGTower.Modele.TourMembrure.TypeUsage.HorizontaleRedondante)
            {
                // isInX is true only for a plain Diagonale whose panel section type reports
                // continuous cross bracing; redundant diagonals and all horizontals always take
                // the non-X tables.
                return GetEquationBoltedMember(membrure.IProfile.GetFamille(),
                                                      membrure.Usage == ADAGTower.Modele.TourMembrure.TypeUsage.Diagonale &&
                                                        membrure.Panel.typeSection.IsContinuousCrossBracing(),
                                                      membrure.Usage,
                                                      membrure.NbBoulon);
            }
            else if(membrure.Usage == ADAGTower.Modele.TourMembrure.TypeUsage.Montant)
            {
                return ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CNR_CNR;
            }
            else
            {
                return ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE;
            }
        }

		#region helpers

        #region getEquationBoltedMember
        /// <summary>
        /// Chooses among four tables, split by one bolt or not and by X bracing or not. Each table
        /// maps TF_SECTION_L and TF_SECTION_2L to their own equations and any other family to
        /// FORMULE_BARRE_DROITE.
        /// </summary>
        private ADAGTower.Modele.TourMembrure.EnumEquationsCourbe GetEquationBoltedMember(byte family, bool isInX, ADAGTower.Modele.TourMembrure.TypeUsage usage, int numberBolt)
        {
            // default value
            ADAGTower.Modele.TourMembrure.EnumEquationsCourbe eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE;
            // Only exactly one bolt takes this branch; zero, two or more, and negative counts all
            // fall into the multi-bolt branch.
            if (numberBolt == 1)
            {
                if (isInX)
                {
                    switch (family)
                    {
                        case Constants.ProfileFamily.TF_SECTION_L:
                            // Example: a one-bolt TF_SECTION_L diagonal in continuous cross
                            // bracing gets FORMULE_CNR_ENR, while the same member outside X
                            // bracing gets FORMULE_ENR_ENR.
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CNR_ENR;
                            break;
                        case Constants.ProfileFamily.TF_SECTION_2L:
                            // With one bolt, TF_SECTION_2L gets FORMULE_CNR_CNR whether or not the
                            // member is in X bracing.
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CNR_CNR;
                            break;
                        default:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE;
                            break;
                    }
                }
                else
                { //membre dans le sens -X ou Y
                    switch (family)
                    {
                        case Constants.ProfileFamily.TF_SECTION_L:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_ENR_ENR;
                            break;
                        case Constants.ProfileFamily.TF_SECTION_2L:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CNR_CNR;
                            break;
                        default:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE;
                            break;
                    }
                }
            }
            else
            { 
                // With more than one bolt, in X bracing TF_SECTION_L becomes FORMULE_CNR_EPR and
                // TF_SECTION_2L becomes FORMULE_CPR_CNR.
                if (isInX)
                {
                    switch (family)
                    {
                        case Constants.ProfileFamily.TF_SECTION_L:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CNR_EPR;
                            break;
                        case Constants.ProfileFamily.TF_SECTION_2L:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CPR_CNR;
                            break;
                        default:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE;
                            break;
                    }
                }
                else
                { //membre dans le sens -X ou Y
                    switch (family)
                    {
                        case Constants.ProfileFamily.TF_SECTION_L:
                            // Outside X bracing, multi-bolt members get the same code at both
                            // ends: FORMULE_EPR_EPR for TF_SECTION_L and FORMULE_CPR_CPR for
                            // TF_SECTION_2L.
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_EPR_EPR;
                            break;
                        case Constants.ProfileFamily.TF_SECTION_2L:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_CPR_CPR;
                            break;
                        default:
                            eq = ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE;
                            break;
                    }
                }
            }
            return eq;
        }
        #endregion
        #endregion helpers
    }
    #endregion FinderUsingStandardS37
}
