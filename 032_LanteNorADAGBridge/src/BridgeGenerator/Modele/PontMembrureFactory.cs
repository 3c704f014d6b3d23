/*
 * Builds the starting list of bridge members. MakePontMembrure delegates to MakePontMembrureTest,
 * which returns a one-element list: member ID 1, an empty section and the DEFAULT_MATERIAU_MONTANT
 * grade.
 */
using System.Collections.Generic;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
    class PontMembrureFactory
    {
        private const string DEFAULT_MATERIAU_MONTANT = "G40.21M-350W";
        private const string DEFAULT_MATERIAU_OTHERS = "G40.21M-300W";
        private const string DEFAULT_MATERIAU_PLAQUES = "G40.21M-350W";

        public static List<PontMembrure> MakePontMembrure()
        {
            return MakePontMembrureTest();
        }


        private static List<PontMembrure> MakePontMembrureTest()
        {
            List<PontMembrure> listPM = new List<PontMembrure>();

            // Créer le pont membrure
            PontMembrure pont = new PontMembrure();
            pont.membrureID = 1;
            // Section is left as an empty string rather than null.
            pont.Section = string.Empty;
            pont.Materiau = DEFAULT_MATERIAU_MONTANT;

            listPM.Add(pont);

            return listPM;
        }
    }
}
