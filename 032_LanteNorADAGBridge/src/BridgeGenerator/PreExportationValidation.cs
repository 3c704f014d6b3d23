/*
 * Decides whether a bridge can be exported by running field checks over its members, spans, widths
 * and slabs. Each failed check adds an error to the shared BridgeErrorManager singleton. The
 * errors are shown only when at least one was recorded. The method returns true only when none was
 * recorded.
 */
using System;
using System.Windows.Forms;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.ADAGBridge.Properties;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;

namespace LanteNor.ADAGBridge.BridgeGenerator
{
    public class PreExportationValidation
    {
        public static bool CanExport(BridgeGeometry bridge)
        {
            // Clears earlier errors first so that only problems found in this pass decide the
            // result.
            BridgeErrorManager.Instance.ClearErrors();
            foreach (PontMembrure membrure in bridge.Membrures)
            {
                if (membrure.ISection == null)
                {
                    BridgeErrorManager.Instance.AddMemberProfileUndefinedError(membrure);
                }
                if (membrure.IMateriau == null)
                {
                    BridgeErrorManager.Instance.AddMemberMaterieuUndefinedError(membrure);
                }
                // The slab, fQr and stud checks apply only to members with composite form.
                if (membrure.FormeMembrure == PontMembrure.EnumCompositionMembrure.FRM_COMPOSITE)
                {
                    if (membrure.ObjDalleComposite == null)
                    {
                        BridgeErrorManager.Instance.AddMemberDalleCompositeUndefinedError(membrure);
                    }
                    // The bound is inclusive: an fQr of 0.24 is reported, while 0.25 passes.
                    if (membrure.fQr <= 0.24)
                    {
                        BridgeErrorManager.Instance.AddMemberFQrUndefinedError(membrure);
                    }
                    // A missing stud counts only when the current project configuration's text
                    // equals "Acier_Béton".
                    if (membrure.IStud == null
                        && ConfigurationProjetList.getInstance().getConfigurationActuel().ToString().Equals("Acier_Béton"))
                    {
                        BridgeErrorManager.Instance.AddMemberStudUndefinedError(membrure);
                    }
                }

            }

            foreach (PontTrave trave in bridge.Traves)
            {
                // Zero and negative lengths are both reported; the width and Ftc checks below use
                // the same rule.
                if (trave.longueur <= 0)
                {
                    BridgeErrorManager.Instance.AddTraveLongueurUndefinedError(trave);
                }
            }

            foreach (PontLargeur largeur in bridge.Largeurs)
            {
                if (largeur.largeur <= 0)
                {
                    BridgeErrorManager.Instance.AddLargeurLargeurUndefinedError(largeur);
                }
            }


            foreach (PontSlab slab in bridge.Slabs)
            {
                if (slab.Ftc <= 0)
                {
                    BridgeErrorManager.Instance.AddSlabFtcUndefinedError(slab);
                }
                if (slab.IMateriauCon == null)
                {
                    BridgeErrorManager.Instance.AddSlabMateriauConUndefinedError(slab);
                }
            }


            // Despite its name, this holds true when no error was recorded, and it is the value
            // returned.
            bool hasError = !BridgeErrorManager.Instance.HasError();
            if (hasError == false)
            {
                // The error display is reached only when at least one check failed.
                BridgeErrorManager.Instance.ShowErrors();
            }

            return hasError;
        }


    }
}
