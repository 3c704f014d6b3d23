/*
 * Lists the drawing operations a tower generator needs: clearing the drawing, adding layers and
 * shape lists, setting the support, and adding or removing panels, torsion stabilisers, haubans,
 * anchors and symbols.
 */
using System;
using LanteNor.Cad.Shapes;
using LanteNor.ADAGTower.Modele;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower.TowerGenerator
{
    interface IDrawingFacade
    {
        void Clear();
        void AddLayer(Layer layer, Boolean isCurrent);
        void AddMultiShapes(ShapeList shapeList, Boolean supportUndo);
        void SetSupport(TourSupport support);
        void AddPanneauToDrawing(TourPanneau tp);
        void RemovePanneauFromDrawing(TourPanneau tp);
        void AddStabilisateurTorsionToDrawing(TourStabilisateurTorsionConfig tstc);
        void RemoveStabilisateurTorsionToDrawing(TourStabilisateurTorsionConfig tstc);
        /// <summary>
        /// Hauban and anchor calls take explicit Point3D positions, while panels and stabilisers
        /// are passed only as model objects.
        /// </summary>
        void AddHaubanToDrawing(TourHauban hauban, Point3D point1, Point3D point2);
        void RemoveHaubanToDrawing(TourHauban hauban);
        void AddAncrageToDrawing(TourAncrage ancrage, Point3D point);
        void RemoveAncrageToDrawing(TourAncrage ancrage);
        void AddSymbolesToDrawing(GeometrieTour geometrie);
        void RemoveSymbolesToDrawing(GeometrieTour geometrie);
    }
}
