using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Units;
using LanteNor.ADAGTower.Modele;
using LanteNor.ADAGTower.TowerGenerator;

namespace LanteNor.ADAGTower.TowerGenerator
{
    /// <summary>
    /// Maps model objects (sections, panels, members, stabilizers, guys, anchors) to the drawing
    /// shapes whose ParentObject refers to them, and selects or unselects those shapes in the
    /// viewport.
    /// </summary>
    class ViewerSelectionHelper : IViewerSelectionFacade, IViewerFacade
    {
        #region Attributes

        private LanteNor.ADACAD.ViewerADACAD _viewer;

        #endregion

        // Create an helper.
        public static ViewerSelectionHelper Help(LanteNor.ADACAD.ViewerADACAD viewer)
        {
            return new ViewerSelectionHelper(viewer);
        } // end Help()

        /// <summary>
        /// Create a new instance of the ViewerSelectionHelper.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        private ViewerSelectionHelper(LanteNor.ADACAD.ViewerADACAD viewer)
        {
            if (viewer == null)
            {
                // A null viewer is rejected here, so _viewer is never null for an instance.
                throw new System.NullReferenceException("viewer");
            }

            _viewer = viewer;
        } // end ViewerSelectionHelper()

        /// <summary>
        /// Get all the shapes of a drawing.
        /// </summary>
        private IEnumerable<Shape> GetShapes()
        {
            if (_viewer == null || _viewer.Drawing == null)
            {
                // An empty array lets callers loop over the shapes without checking for a missing
                // drawing.
                return new Shape[0];
            }

            return _viewer.Drawing;
        } // end GetShapes()

        #region IViewerSelectionFacade Members

        /// <summary>
        /// Clear the selection.
        /// </summary>
        public void ClearSelection()
        {
            foreach (Shape shape in GetShapes())
            {
                SetSelection(shape, false);
            } // end foreach
        } // end ClearSelection()

        /// <summary>
        /// Set the selection of a shape.
        /// </summary>
        /// <param name="target">The target shape.</param>
        /// <param name="selected">True the selection or False to unselect the shape.</param>
        public void SetSelection(Shape target, bool selected)
        {
            // The shape and its direct internal shapes are selected together; deeper nesting is
            // not visited.
            _viewer.Viewport.SetSelection(target, selected);

            foreach (Shape shape in target.InternalShapes)
            {
                _viewer.Viewport.SetSelection(shape, selected);
            }
        } // end SetSelection()

        /// <summary>
        /// Set the selection of a section.
        /// </summary>
        /// <param name="section">The section.</param>
        /// <param name="selected">True the selection or False to unselect the section.</param>
        public void SetSectionSelection(TourSection section, bool selected)
        {
            TourPanneau panel;
            foreach (Shape shape in GetShapes())
            {
                panel = shape.ParentObject as TourPanneau;
                // Panel shapes are matched through their section, so one call selects every panel
                // of that section.
                if (panel != null && panel.Section == section)
                {
                    SetSelection(shape, selected);
                } // end if
            } // end foreach
        } // end SetSectionSelection()

        /// <summary>
        /// Set the selection of a panel.
        /// </summary>
        /// <param name="panneau">The panel.</param>
        /// <param name="selected">True the selection or False to unselect the panel.</param>
        public void SetPanelSelection(TourPanneau panneau, bool selected)
        {
            TourPanneau panel;
            foreach (Shape shape in GetShapes())
            {
                panel = shape.ParentObject as TourPanneau;
                // A null panneau matches every shape whose ParentObject is not a TourPanneau.
                if (panel == panneau)
                {
                    SetSelection(shape, selected);
                } // end if
            } // end foreach
        } // end SetPanelSelection()

        /// <summary>
        /// Set the selection of a member of a panel.
        /// </summary>
        /// <param name="membrure">The member.</param>
        /// <param name="selected">True the selection or False to unselect the member.</param>
        public void SetMembrureSelection(TourMembrure membrure, bool selected)
        {
            TourPanneau panel;
            int i;
            ShapeList shapeList;
            foreach (Shape shape in GetShapes())
            {
                panel = shape.ParentObject as TourPanneau;

                // Inside a panel, the index of a member in panel.Membrures is taken as the index
                // of its shape in the panel's ShapeList. Every entry advances i, including ones
                // that do not match, so the two lists must stay in the same order.
                if (panel != null && panel == membrure.Panel)
                {
                    i = 0;
                    foreach (Membrure panelMember in panel.Membrures)
                    {
                        if (panelMember.Groupe == membrure.membrureID.ToString())
                        {
                            shapeList = shape as ShapeList;
                            // If the list is shorter than the member list, extra members are
                            // skipped without error.
                            if ((shapeList != null) && shapeList.Count > i)
                            {
                                this.SetSelection(shapeList[i], selected);
                            } // end if
                        } // end if
                        i++;
                    } // end foreach
                } // end if
            } // end foreach
        } // end SetMembrureSelection()

        /// <summary>
        /// Set the selection of a torsional stabilizer configuration.
        /// </summary>
        /// <param name="tstc">The configuration.</param>
        /// <param name="selected">True the selection or False to unselect the configuration.</param>
        public void SetStabConfigSelection(TourStabilisateurTorsionConfig tstc, bool selected)
        {
            TourStabilisateurTorsionConfig tstcShape;
            foreach (Shape shape in GetShapes())
            {
                tstcShape = shape.ParentObject as TourStabilisateurTorsionConfig;
                if (tstcShape == tstc)
                {
                    SetSelection(shape, selected);
                } // end if
            } // end foreach
        } // end SetStabConfigSelection()

        /// <summary>
        /// Set the selection of a member of a torsional stabilizer configuration.
        /// </summary>
        /// <param name="tstm">The member.</param>
        /// <param name="selected">True the selection or False to unselect the member.</param>
        public void SetStabMembrureSelection(TourStabilisateurTorsionMembrure tstm, bool selected)
        {
            TourStabilisateurTorsionConfig tstcShape;
            int i;
            ShapeList shapeList;
            foreach (Shape shape in GetShapes())
            {
                tstcShape = shape.ParentObject as TourStabilisateurTorsionConfig;

                // tstcShape is null for shapes that are not stabilizer configs. If
                // tstm.Stabilisateur is null, the comparison succeeds and the loop dereferences
                // null.
                if (tstcShape == tstm.Stabilisateur)
                {
                    i = 0;
                    foreach (Membrure panelMember in tstcShape.Membrures)
                    {
                        // Only members whose group matches and whose usage is the stabilizer usage
                        // are selected. The index still advances for every member, so shape
                        // positions follow the full Membrures list.
                        if (panelMember.Groupe == tstm.membrureID.ToString()
                            && panelMember.Usage == TourMembrure.TypeUsage.Stabilisateur.Description)
                        {
                            shapeList = shape as ShapeList;
                            if ((shapeList != null) && shapeList.Count > i)
                            {
                                this.SetSelection(shapeList[i], selected);
                            } // end if
                        } // end if
                        i++;
                    } // end foreach
                } // end if
            } // end foreach
        } // end SetStabMembrureSelection()

        /// <summary>
        /// Set the selection of a <see cref="TourHauban"/>
        /// </summary>
        /// <param name="hauban">The <see cref="TourHauban"/></param>
        /// <param name="selected">True the selection or False to unselect the configuration.</param>
        public void SetHaubanSelection(TourHauban hauban, bool selected)
        {
            TourHauban haubanShape;
            foreach (Shape shape in GetShapes())
            {
                haubanShape = shape.ParentObject as TourHauban;
                // Matched by reference; a null hauban matches every shape whose parent is not a
                // TourHauban.
                if (haubanShape == hauban)
                {
                    SetSelection(shape, selected);
                } // end if
            } // end foreach
        } // end SetHaubanSelection()

        /// <summary>
        /// Selects every shape built for this anchor, or unselects it.
        /// </summary>
        public void SetAncrageSelection(TourAncrage ancrage, bool selected)
        {
            TourAncrage ancrageShape;
            foreach (Shape shape in GetShapes())
            {
                ancrageShape = shape.ParentObject as TourAncrage;
                if (ancrageShape == ancrage)
                {
                    SetSelection(shape, selected);
                } // end if
            } // end foreach
        } // end SetAncrageSelection()
        #endregion // IViewerSelectionFacade implementation

    } // end ViewerSelectionHelper
} // end LanteNor.ADAGTower.TowerGenerator
