/*
 * Declares two selection contracts over the same seven tower element kinds.
 * ShapeSelectionEventListener has one handler per kind, each taking a sender and
 * ObjectSelectionArgs. IViewerSelectionFacade extends IViewerFacade with ClearSelection and one
 * setter per kind.
 */
using System;
using LanteNor.Controls.Chiffrier;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    interface ShapeSelectionEventListener
    {
        void OnMembrureSelectionChanged(Object o, ObjectSelectionArgs e);
        void OnSectionSelectionChanged(Object o, ObjectSelectionArgs e);
        void OnPanelSelectionChanged(Object o, ObjectSelectionArgs e);
        void OnHaubanSelectionChanged(Object o, ObjectSelectionArgs e);
        void OnStabConfigSelectionChanged(Object o, ObjectSelectionArgs e);
        void OnStabMembrureSelectionChanged(Object o, ObjectSelectionArgs e);
        void OnAncrageSelectionChanged(Object o, ObjectSelectionArgs e);
    }

    /// <summary>
    /// Each setter takes the element and a bool, so one call either selects or deselects that item.
    /// </summary>
    interface IViewerSelectionFacade : IViewerFacade
    {
        void ClearSelection();
        void SetMembrureSelection(TourMembrure membrure, bool selected);
        void SetSectionSelection(TourSection section, bool selected);
        void SetPanelSelection(TourPanneau panneau, bool selected);
        void SetHaubanSelection(TourHauban hauban, bool selected);
        void SetStabConfigSelection(TourStabilisateurTorsionConfig tstc, bool selected);
        void SetStabMembrureSelection(TourStabilisateurTorsionMembrure tstm, bool selected);
        void SetAncrageSelection(TourAncrage ancrage, bool selected);
    }
}
