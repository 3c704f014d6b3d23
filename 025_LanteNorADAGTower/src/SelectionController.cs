/*
 * Mirrors table selections in the 3D viewer. The constructor subscribes to the selection events of
 * seven tables. Each handler first clears the viewer selection when the selected object's type
 * differs from the previous one, then casts the object and passes it, with its selected flag, to
 * the matching method of the selection facade. `Dispose` removes the same seven handlers. A null
 * viewer throws; a null table set only skips the subscriptions.
 */
using System;
using LanteNor.Controls.Chiffrier;
using LanteNor.ADAGTower.TowerGenerator;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    internal class SelectionController 
        : ShapeSelectionEventListener
        , IDisposable
    {
        private LanteNor.ADACAD.ViewerADACAD _viewer;
        private IViewerSelectionFacade _selectionHelper;
        private Tables _tables;
        /// <summary>
        /// The type of the last forwarded object. It starts null, so the first event always clears
        /// the viewer selection.
        /// </summary>
        private Type _lastObjectTypeSelected;

        public SelectionController(LanteNor.ADACAD.ViewerADACAD viewer, Tables tables)
        {
            if (viewer == null)
            {
                throw new System.ArgumentNullException("viewer");
            }

            _viewer = viewer;
            _tables = tables;
            _selectionHelper = ViewerSelectionHelper.Help(viewer);
            
            // Subscribes only when `tables` is non-null; `Dispose` applies the same check when
            // unsubscribing.
            Initialize();
        }

        /// <summary>
        /// Initialisation
        /// </summary>
        private void Initialize()
        {
            if (_tables != null)
            {
                _tables.AncragesTable.AncrageSelectionChanged += OnAncrageSelectionChanged;
                _tables.HaubansTable.HaubanSelectionChanged += OnHaubanSelectionChanged;
                _tables.MembruresTable.MembrureSelectionChanged += OnMembrureSelectionChanged;
                _tables.PanelTable.PanelSelectionChanged += OnPanelSelectionChanged;
                _tables.SectionTable.SectionSelectionChanged += OnSectionSelectionChanged;
                _tables.StabConfigTable.StabConfigSelectionChanged += OnStabConfigSelectionChanged;
                _tables.StabMembruresTable.StabMembrureSelectionChange += OnStabMembrureSelectionChanged;
            }
        }

        private void ClearSelectionIfRequired(ObjectSelectionArgs e)
        {
            // Selection clears only when the object type changes. Selecting two panels in a row
            // keeps both highlighted, but then selecting a section clears them first. `e.Object`
            // must be non-null for `GetType`.
            if (_lastObjectTypeSelected != e.Object.GetType())
            {
                _lastObjectTypeSelected = e.Object.GetType();
                _selectionHelper.ClearSelection();
            }

        }

        /// <summary> 
        /// Selection des ancrages
        /// </summary>
        public void OnAncrageSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            // The cast assumes this table only raises anchorage objects; any other type throws
            // `InvalidCastException`.
            _selectionHelper.SetAncrageSelection((TourAncrage)e.Object, e.Selected);
        }

        /// <summary> 
        /// Selection des haubans
        /// </summary>
        public void OnHaubanSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            _selectionHelper.SetHaubanSelection((TourHauban)e.Object, e.Selected);
        }

        /// <summary> 
        /// Selection des membrures
        /// </summary>
        public void OnMembrureSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            _selectionHelper.SetMembrureSelection((TourMembrure)e.Object, e.Selected);
        }

        /// <summary> 
        /// Selection Changee sur les Panels
        /// </summary>
        public void OnPanelSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            _selectionHelper.SetPanelSelection((TourPanneau)e.Object, e.Selected);
        }

        /// <summary> 
        /// Selection changee sur les sections
        /// </summary>
        public void OnSectionSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            _selectionHelper.SetSectionSelection((TourSection)e.Object, e.Selected);
        }

        /// <summary>
        /// Selection des StabilisateurTorsionConfig
        /// </summary>
        public void OnStabConfigSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            _selectionHelper.SetStabConfigSelection((TourStabilisateurTorsionConfig)e.Object, e.Selected);
        }

        /// <summary>
        /// Selection des StabilisateurTorsionMembrure
        /// </summary>
        public void OnStabMembrureSelectionChanged(object o, ObjectSelectionArgs e)
        {
            ClearSelectionIfRequired(e);
            _selectionHelper.SetStabMembrureSelection((TourStabilisateurTorsionMembrure)e.Object, e.Selected);
        }


        /// <summary>
        /// Must be called to detach the handlers, because the tables hold references to this
        /// controller through them. The viewer and the tables themselves are not disposed.
        /// </summary>
        public void Dispose()
        {
            if (_tables != null)
            {
                _tables.AncragesTable.AncrageSelectionChanged -= OnAncrageSelectionChanged;
                _tables.HaubansTable.HaubanSelectionChanged -= OnHaubanSelectionChanged;
                _tables.MembruresTable.MembrureSelectionChanged -= OnMembrureSelectionChanged;
                _tables.PanelTable.PanelSelectionChanged -= OnPanelSelectionChanged;
                _tables.SectionTable.SectionSelectionChanged -= OnSectionSelectionChanged;
                _tables.StabConfigTable.StabConfigSelectionChanged -= OnStabConfigSelectionChanged;
                _tables.StabMembruresTable.StabMembrureSelectionChange -= OnStabMembrureSelectionChanged;
            }
        }
    }

}
