/*
 * Keeps a set of tables filled from the current bridge geometry. The constructor subscribes to
 * PropertyChanged on the application's Context and ModelManager, and fills the tables at once if a
 * BridgeGeometry is already loaded. After that, each "Bridge" change that carries a non-null
 * geometry refills them through SetTableModel. Dispose detaches both handlers.
 */
using System;
using System.ComponentModel;
using LanteNor.ADA;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;

namespace LanteNor.ADAGPontLance {
    // controls all table need at construction of Table Range
    internal class TablesController : IDisposable {
        #region Fields

        /// <summary>
        /// Every SetTableModel assignment writes to this object; the constructor makes sure it is
        /// non-null.
        /// </summary>
        private Tables _tables;
        private bool _hasBeenSet = false;
        #endregion

        #region Constructors

        /// <summary>
        /// The null check runs before subscribing, so a failed construction leaves no handler
        /// attached to the shared application objects.
        /// </summary>
        public TablesController(Tables tables) {
            if (tables == null) {
                throw new ArgumentNullException("tables");
            }
            this._tables = tables;

            // hooking
            PontLanceGeneratorApplication.Current.Context.PropertyChanged += new PropertyChangedEventHandler(this.Context_PropertyChanged);

            // hooking
            PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged += new PropertyChangedEventHandler(this.GeometryManager_PropertyChanged);

            // The handler only reacts to later changes, so a geometry that is already loaded must
            // be applied here.
            BridgeGeometry geo = PontLanceGeneratorApplication.Current.ModelManager.Object;
            if (geo != null) {
                this.SetTableModel(geo);
            }
        }

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only the "Bridge" property matters; other change notifications are ignored.
            if (e.PropertyName != "Bridge") {
                return;
            }
            // The cast assumes the event comes from a SerializableObjectManager; a null geometry
            // keeps the lists assigned earlier.
            BridgeGeometry geo = ((SerializableObjectManager)sender).Object;
            if (geo != null) {
                this.SetTableModel(geo);
            }
        }

        /// <summary>
        /// Overwrites the list properties of nine tables from bridge, which must not be null;
        /// CisaillementTable receives two lists, CisaillementAppui and CisaillementPosition.
        /// </summary>
        public void SetTableModel(BridgeGeometry bridge) {
            this._tables.CisaillementTable.ListeAppuis = bridge.CisaillementAppui;
            this._tables.CisaillementTable.ListePositions = bridge.CisaillementPosition;
            this._tables.AxialTable.ListeMembrures = bridge.AxialMembrure;
            this._tables.MomentTable.ListeMembrures = bridge.MomentMembrure;
            this._tables.ReactionTable.ListeMembrures = bridge.ReactionMembrure;
            this._tables.DeflexionTable.ListeMembrures = bridge.DeflexionAppui;
            this._tables.ThetaTable.ListeMembrures = bridge.ThetaAppui;
            this._tables.RThetaTable.ListeMembrures = bridge.RThetaAppui;
            this._tables.ExtremumTable.ListeMembrures = bridge.ExtremumAppui;
            this._tables.ContrainteTable.ListeMembrures = bridge.ContrainteTable;
        }
        #endregion

        private void Context_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (this._hasBeenSet) {

            }
        }
        #region IDisposable implementation

        /// <summary>
        /// Removal with new delegate instances works because delegates match by target and method;
        /// without it the application objects keep this controller alive.
        /// </summary>
        public void Dispose() {
           
            // unhooking
            PontLanceGeneratorApplication.Current.Context.PropertyChanged -= new PropertyChangedEventHandler(this.Context_PropertyChanged);
            PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged -= new PropertyChangedEventHandler(this.GeometryManager_PropertyChanged);
        }

        #endregion
    }
}
