/*
 * Connects the GUI tables to the application's shared context and model manager. The constructor
 * fills the tables' choice lists from the context, subscribes to change events, and binds the
 * current bridge's lists if one is loaded. Later, context property changes refresh the matching
 * choice list, and a "Bridge" change from the model manager rebinds every table to the new model.
 * Dispose removes both subscriptions.
 */
using System.ComponentModel;
using LanteNor.ADAGBridge.BridgeGenerator;

namespace LanteNor.ADAGBridge
{
	
	internal class TablesController : System.IDisposable
	{
		private BridgeGenerator.GUI.Tables _tables;
        /// <summary>
        /// Lets Context_PropertyChanged ignore events until the constructor has subscribed; because
        /// the flag is set right after the subscription, it stays true for the rest of the object's
        /// life.
        /// </summary>
        private bool _hasBeenSet = false;

		
		public TablesController(BridgeGenerator.GUI.Tables tables)
		{
            if (tables == null)
            {
                // Rejected up front because every later method dereferences _tables without a
                // check.
                throw new System.ArgumentNullException("tables");
            }
            
            _tables = tables;
            
            BridgeGeneratorApplication.Current.Context.PropertyChanged += new PropertyChangedEventHandler(Context_PropertyChanged);
            _hasBeenSet = true;
            
            // Choice lists are filled before any rows are bound.
            this.InitializeTableApplicationData();
            
            BridgeGeneratorApplication.Current.ModelManager.PropertyChanged += new PropertyChangedEventHandler(this.GeometryManager_PropertyChanged);
            BridgeGenerator.Modele.BridgeGeometry bridge = BridgeGeneratorApplication.Current.ModelManager.Object;
            // With no bridge loaded, the tables stay unbound until the model manager reports a
            // "Bridge" change.
            if (bridge != null)
            {
                this.SetTableModel(bridge);
            }
        }

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names are ignored, and a null bridge leaves the tables bound to the
            // previous model.
            if (e.PropertyName == "Bridge")
            {
                // The direct cast throws if the event comes from a sender that is not a
                // GeometryManager.
                GeometryManager manager = (GeometryManager)sender;
                BridgeGenerator.Modele.BridgeGeometry bridge = manager.Object;
                if (bridge != null)
                {
                    this.SetTableModel(bridge);
                }
            }
        }
		public void SetTableModel(BridgeGenerator.Modele.BridgeGeometry bridge)
		{	
			_tables.SlabsTable.Slab = bridge.Slabs;
			_tables.TraveTable.Trave = bridge.Traves;
			_tables.LargeurTable.Largeur = bridge.Largeurs;            
			// The member table receives the same slab list as the slab table, so its
			// composite-slab choices follow edits to that list.
			_tables.MembruresTable.SetDalleCompositeItems = bridge.Slabs;
			_tables.MembruresTable.Membrure = bridge.Membrures;
            // Refresh runs after both assignments, so the member table redraws once with the new
            // slab choices and member rows.
            _tables.MembruresTable.Refresh();
		}
        private void InitializeTableApplicationData()
        {
            _tables.MembruresTable.SectionDisponibles = BridgeGeneratorApplication.Current.Context.SectionDisponibles;
            _tables.MembruresTable.MateriauxDisponibles = BridgeGeneratorApplication.Current.Context.MateriauxDisponibles;
            _tables.MembruresTable.GoujonsDisponibles = BridgeGeneratorApplication.Current.Context.GoujonsDisponibles;

            _tables.SlabsTable.TablierMetaliqueDisponibles = BridgeGeneratorApplication.Current.Context.TablierMetaliqueDisponibles;
            // One context list feeds both the top and bottom reinforcement-bar choices.
            _tables.SlabsTable.BarresArmatureHautDisponibles = BridgeGeneratorApplication.Current.Context.BarresArmatureDisponibles;
            _tables.SlabsTable.BarresArmatureBasDisponibles = BridgeGeneratorApplication.Current.Context.BarresArmatureDisponibles;
            _tables.SlabsTable.MateriauxConDisponibles = BridgeGeneratorApplication.Current.Context.MateriauxBetonDisponibles;
            _tables.SlabsTable.MateriauxBarDisponibles = BridgeGeneratorApplication.Current.Context.MateriauxArmatureDisponibles;
        }

        private void Context_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_hasBeenSet == false)
            {
                return;
            }

            // Each known property name updates only the table list built from it; unlisted names
            // do nothing.
            switch (e.PropertyName)
            {
                case "SectionDisponibles":
                    _tables.MembruresTable.SectionDisponibles = BridgeGeneratorApplication.Current.Context.SectionDisponibles;
                    break;
                case "MateriauxDisponibles":
                    _tables.MembruresTable.MateriauxDisponibles = BridgeGeneratorApplication.Current.Context.MateriauxDisponibles;
                    break;
                case "MateriauxBetonDisponibles":
                    _tables.SlabsTable.MateriauxConDisponibles = BridgeGeneratorApplication.Current.Context.MateriauxBetonDisponibles;
                    break;
                case "MateriauxArmatureDisponibles":
                    _tables.SlabsTable.MateriauxBarDisponibles = BridgeGeneratorApplication.Current.Context.MateriauxArmatureDisponibles;
                    break;
                case "GoujonsDisponibles":
                    _tables.MembruresTable.GoujonsDisponibles = BridgeGeneratorApplication.Current.Context.GoujonsDisponibles;
                    break;
                case "TablierMetaliqueDisponibles":
                    _tables.SlabsTable.TablierMetaliqueDisponibles = BridgeGeneratorApplication.Current.Context.TablierMetaliqueDisponibles;
                    break;
                case "BarresArmatureDisponibles":
                    // This single context property drives two table lists, so both are reassigned
                    // together.
                    _tables.SlabsTable.BarresArmatureHautDisponibles = BridgeGeneratorApplication.Current.Context.BarresArmatureDisponibles;
                    _tables.SlabsTable.BarresArmatureBasDisponibles = BridgeGeneratorApplication.Current.Context.BarresArmatureDisponibles;
                    break;
                // An empty property name conventionally means every property changed, so all
                // choice lists are reloaded.
                case "":
                    this.InitializeTableApplicationData();                
                    break;
                default:
                    break;
            }
        }




        /// <summary>
        /// Detaches from the context and the model manager so the shared application objects no
        /// longer hold this controller.
        /// </summary>
        public void Dispose()
        {
            // Removing both handlers keeps the shared context and model manager from holding
            // references to this controller and calling it after disposal.
            BridgeGeneratorApplication.Current.Context.PropertyChanged -= Context_PropertyChanged;
            BridgeGeneratorApplication.Current.ModelManager.PropertyChanged -= this.GeometryManager_PropertyChanged;
        }
    }
}
