/*
 * Lists the operations a view exposes: filling collections of loads, force units, moment units and
 * worksheet names; setting the configuration, help-file and config paths; and showing user
 * messages and start, update and end progress reports with a percentage.
 */
namespace LanteNor.ADA.ChargesNoeudsImport
{
    using System.Collections.Generic;

    internal interface IChargesNoeudsView
    {
        void SetChargementADA(ICollection<ChargementWrapper> list);

        void SetConfiguration(Config configuration);

        void SetFichierAide(string path);

        void SetPathConfig(string path);

        void SetUnitesForces(ICollection<UniteWrapper> list);

        void SetUnitesMoments(ICollection<UniteWrapper> list);

        void SetWorksheet(ICollection<string> list);

        void EndProgressInfo();

        void SendMessageToUser(string message);

        void StartProgressInfo(string message);

        void UpdateProgressInfo(string message, float pourcentage);
    }
}
