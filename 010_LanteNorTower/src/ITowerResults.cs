using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.Tower
{
    /// <summary>
    /// Export protocol: StartExportation, then each Start/Set/End group, then EndExportation, which
    /// closes the file.
    /// </summary>
    public interface ITowerResults
    {

        /// <summary>
        /// Ouvre le fichier et écrit le header
        /// </summary>
        void StartExportation();


        #region Export Dead Loads

        /// <summary>
        /// Initialise l'export en memoire des resultats
        /// </summary>
        void StartDeadLoadExportation();

        /// <summary>
        /// Export a noeud loads to memory
        /// </summary>
        /// <param name="node">le noeud</param>
        /// <param name="charge">la force associee</param>
        void SetDeadLoad(ConceptualModel.ITowerNode node, ConceptualModel.Force charge);

        /// <summary>
        /// Ecrit les informations "DeadLoad" dans le fichier et termine l'export en memoire
        /// </summary>
        void EndDeadLoadExportation();

        #endregion


        #region Ice Dead Load

        /// <summary>
        /// Commence l'export des fichiers Ice Dead Load
        /// </summary>
        void StartIceDeadLoadExportation(ConceptualModel.Config.Scenarios.IceWeightScenario scenario);

        /// <summary>
        /// Imprime la charge en glace lie au noeud
        /// </summary>
        /// <param name="node">indice du noeud parmis le namespace "NodeLoads"</param>
        /// <param name="charge">la force</param>
        /// <param name="scenario">le scenario de chargement etudie</param>
        void SetIceLoad(ConceptualModel.ITowerNode node, ConceptualModel.Force charge, ConceptualModel.Config.Scenarios.IceWeightScenario scenario);

        /// <summary>
        /// Termine export des fichiers Ice Dead Loads
        /// </summary>
        /// <param name="scenario">Le scenario etudie</param>
        void EndIceDeadLoadExportation(ConceptualModel.Config.Scenarios.IceWeightScenario scenario);
        #endregion


        #region Export Csa2001 Wind Loads

        /// <summary>
        /// Commence l'export des fichiers
        /// </summary>
        /// <param name="scenario">Le scenario d'étude</param>
        void StartCsaWindLoadExportation(ConceptualModel.Config.Scenarios.CSAWindLoadScenario scenario);

        /// <summary>
        /// Ecrit la charge de vent lie au noeud sur le scneario Wind Load CSA 2001
        /// </summary>
        /// <param name="node">le noeud</param>
        /// <param name="load">la charege</param>
        /// <param name="scenario">le scenario de chargement Wind Load CSA2001</param>
        void SetCsaWindLoad(ConceptualModel.ITowerNode node, double load, ConceptualModel.Config.Scenarios.CSAWindLoadScenario scenario, Point3D dirVent);

        /// <summary>
        /// Termine l'export des charges de vent
        /// </summary>
        /// <param name="scenario">Le scenario d'étude</param>
        void EndCsaWindLoadExportation(ConceptualModel.Config.Scenarios.CSAWindLoadScenario scenario);

        #endregion


        #region Export EnvCanada Wind Loads

        /// <summary>
        /// Commence l'export des fichiers
        /// </summary>
        /// <param name="scenario">Le scenario d'étude</param>
        void StartEnvCanadaWindLoadExportation(ConceptualModel.Config.Scenarios.EnvCanWindLoadScenario scenario);

        /// <summary>
        /// Ecrit la charge de vent lie au noeud sur le scneario Wind Load EnvCanada
        /// </summary>
        /// <param name="node">le noeud</param>
        /// <param name="load">la charege</param>
        /// <param name="scenario">le scenario de chargement Wind Load EnvCanada</param>
        void SetEnvCanadaWindLoad(ConceptualModel.ITowerNode node, double load, ConceptualModel.Config.Scenarios.EnvCanWindLoadScenario scenario);

        /// <summary>
        /// Termine l'export des charges de vent
        /// </summary>
        /// <param name="scenario">Le scenario d'étude</param>
        void EndEnvCanadaWindLoadExportation(ConceptualModel.Config.Scenarios.EnvCanWindLoadScenario scenario);

        #endregion


        #region Export JalmeTec Wind Loads

        /// <summary>
        /// Commence l'export des fichiers
        /// </summary>
        /// <param name="scenario">Le scenario d'étude</param>
        void StartJalmeTecWindLoadExportation(ConceptualModel.Config.Scenarios.JalmeTecWindLoadScenario scenario);

        /// <summary>
        /// Ecrit la charge de vent lie au noeud sur le scneario Wind Load JalmeTec
        /// </summary>
        /// <param name="node">le noeud</param>
        /// <param name="load">la charege</param>
        /// <param name="scenario">le scenario de chargement Wind Load JalmeTec</param>
        void SetJalmeTecWindLoad(ConceptualModel.ITowerNode node, double load, ConceptualModel.Config.Scenarios.JalmeTecWindLoadScenario scenario);

        /// <summary>
        /// Termine l'export des charges de vent
        /// </summary>
        /// <param name="scenario">Le scenario d'étude</param>
        void EndJalmeTecWindLoadExportation(ConceptualModel.Config.Scenarios.JalmeTecWindLoadScenario scenario);

        #endregion

        /// <summary>
        /// Finalise l'exportation et ferme le fichier en ecriture
        /// </summary>
        void EndExportation();

    }
}
