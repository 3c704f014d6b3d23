/*
 * Draws an anchor tower as two red crossing line segments, each 2 units long and centered on the
 * given point: one along X and one along Z, with Y unchanged. The constructor subscribes to the
 * tower's PropertyChanged event, so any change to the tower clears the list and rebuilds both
 * segments. Listeners see that rebuild wrapped between OnModifying and OnModified.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.ADAGTower.Modele;
using System.ComponentModel;
using LanteNor.BaseClasses;
using LanteNor.Cad.Shapes.Handles;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Représentation grapique d'un TourAncrage
    /// </summary>
    public class AncrageSh : ShapeList
    {
        private TourAncrage _tourAncrage;

        /// <summary>
        /// Center of the cross, set once in the constructor and reused on every rebuild, so a
        /// change to the tower never moves the cross.
        /// </summary>
        private Maths.Points.Point3D _point;
        
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="tourAncrage">Objet tour auquel correspond le shape</param>
        public AncrageSh(TourAncrage tourAncrage, Point3D point1)
        {
            if (tourAncrage == null)
                throw new ArgumentNullException("tourAncrage");

            // Any property change on the tower triggers a full rebuild, not only a change of
            // geometry.
            tourAncrage.PropertyChanged +=new PropertyChangedEventHandler(notifyingObj_GeometryChanged);
            ParentObject = tourAncrage;
            _tourAncrage = tourAncrage;
            _point = point1;
            CreerShapes();
        }


        /// <summary>
        /// Gère l'événement lorsque l'objet est modifié
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void notifyingObj_GeometryChanged(object sender, EventArgs e)
        {
            OnModifying(EventArgs.Empty);

            // Clearing first matters: without it, each change would append two more segments to
            // the segments already in the list.
            this.Clear();
            CreerShapes();

            OnModified(EventArgs.Empty);
        }


        /// <summary>
        /// Crée les shapes du tour
        /// </summary>
        private void CreerShapes()
        {
            // The list-level attributes are blue with width 3, while each segment overrides its
            // own attributes to red with width 20.
            Attribs.ColorFill = System.Drawing.Color.Blue;
            Attribs.ColorBorder = System.Drawing.Color.Blue;
            Attribs.LineWidth = 3f;
            if (_tourAncrage != null)
            {
                LineSh shp;

                // Segment along X from X-1 to X+1; for example, the point (10, 5, 0) gives a
                // segment from (9, 5, 0) to (11, 5, 0).
                shp = new LineSh(new Point3D( _point.X- 1, _point.Y, _point.Z), new Point3D(_point.X+1, _point.Y, _point.Z));
                shp.IsSelectable = true;
                shp.ParentShapeSelection = this;
                shp.ParentShape = this;
                shp.Attribs.LineWidth = 20f;
                shp.Attribs.ColorFill = System.Drawing.Color.Red;
                shp.Attribs.ColorBorder = System.Drawing.Color.Red;

                Add(shp);

                // Segment along Z from Z-1 to Z+1 at the same X and Y, crossing the first segment
                // at the point.
                shp = new LineSh(new Point3D( _point.X, _point.Y, _point.Z - 1), new Point3D(_point.X, _point.Y, _point.Z + 1));
                shp.IsSelectable = true;
                shp.ParentShapeSelection = this;
                shp.ParentShape = this;
                shp.Attribs.LineWidth = 20f;
                shp.Attribs.ColorFill = System.Drawing.Color.Red;
                shp.Attribs.ColorBorder = System.Drawing.Color.Red;

                Add(shp);
            }
        }

        /// <summary>
        /// Retourne les Handles d'édition du ShapeList
        /// </summary>
        /// <returns>La liste des handles pour le ShapeList</returns>
        public override List<HandleSh> CreateHandles()
        {
            // An empty list means the shape offers no edit handles, so the cross cannot be dragged
            // or reshaped through handles.
            return new List<HandleSh>();
        }
    }
}
