/*
 * Before export, checks that every tower member and every torsion-stabilizer member has a profile.
 * It records one error per missing profile in the shared TowerErrorManager, then shows them all
 * together and returns false, or returns true if none was found.
 */
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class PreExportationValidation
    {
        public static bool CanExport(GeometrieTour tower)
        {
            // Clearing first stops errors left from an earlier run from blocking this export or
            // being shown again.
            TowerErrorManager.Instance.ClearErrors(); 

            //Verify if the tower member's profile are defined
            foreach (TourMembrure member in tower.Membrures)
            {
                if (member.IProfile == null)
                {
                    TowerErrorManager.Instance.AddMemberProfileUndefinedError(member);
                }
            }
            //Verify if the tower stab member's profile are defined
            foreach (TourStabilisateurTorsionMembrure member in tower.StabilisateurTorsionMembrure)
            {
                if (member.IProfile == null)
                {
                    TowerErrorManager.Instance.AddMemberStabProfileUndefinedError(member);
                }
            }


            if (TowerErrorManager.Instance.HasError())
            {
                TowerErrorManager.Instance.ShowErrors();
                return false;
            }
            return true;
        }
    }
}
