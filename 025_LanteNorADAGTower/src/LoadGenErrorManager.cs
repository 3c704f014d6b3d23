using Divelements.SandDock;
using LanteNor.JallaNix;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Errors window of the load generator: the equipment of an imported configuration that could
    /// not be added is listed there. The window docks in the site given to Initialize.
    /// </summary>
    internal class LoadGenErrorManager : ErrorListController
    {
        private const int IgnoredEquipmentErrorIndex = 1;

        private static LoadGenErrorManager _instance;

        public static LoadGenErrorManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LoadGenErrorManager();
                }
                return _instance;
            }
        }

        private LoadGenErrorManager()
        {
            SetTitle(LoadGeneratorMessage.ImportErrorWindowTitle);
        }

        /// <summary>
        /// Sets the dock site the errors window opens in.
        /// </summary>
        public void Initialize(DockSite docksite)
        {
            DockSite = docksite;
        }

        public void AddLinearEquipmentIgnoredError(ILinearEquipmentDef equipmentDef)
        {
            AddError(IgnoredEquipmentErrorIndex, LoadGeneratorMessage.ElementIgnoredTitle,
                string.Format(LoadGenControllerRes.LINEAR_EQUIPMENT_IGNORED, equipmentDef == null ? string.Empty : equipmentDef.Type));
        }

        public void AddMicrowaveEquipmentIgnoredError(MicrowaveEquipment equipment)
        {
            AddError(IgnoredEquipmentErrorIndex, LoadGeneratorMessage.ElementIgnoredTitle,
                string.Format(LoadGenControllerRes.MICROWAVE_EQUIPMENT_IGNORED, equipment == null ? string.Empty : equipment.Name));
        }
    }
}
