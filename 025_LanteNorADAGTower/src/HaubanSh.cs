using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using System.Drawing;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.BaseClasses;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Représentation en 2D d'un hauban.
    /// </summary>
    public class HaubanSh : ShapeList
    {
        #region Attributs

        /// <summary>
        /// Hauban à représenter.
        /// </summary>
        private TourHauban _tourhauban;

        /// <summary>
        /// Premier point de la forme.
        /// </summary>
        private Point3D _point1;

        /// <summary>
        /// Deuxième point de la forme.
        /// </summary>
        private Point3D _point2;
        #endregion Attributs


        #region Constructeurs

        /// <summary>
        /// A wire shape must have a wire: a null argument throws before any handler is attached.
        /// </summary>
        public HaubanSh(TourHauban tourHauban, Point3D point1, Point3D point2)
        {
            if (tourHauban == null)
                throw new ArgumentNullException("stabTorsion");

            // The shape subscribes to the wire's PropertyChanged and never unsubscribes, so the
            // wire keeps this shape alive for as long as the wire lives.
            if (tourHauban != null)
                tourHauban.PropertyChanged += notifyingObj_GeometryChanged;

            ParentObject = tourHauban;

            _tourhauban = tourHauban;
            _point1 = point1;
            _point2 = point2;

            CreerShapes();
        }


        #endregion Constructeurs


        #region Events

        /// <summary>
        /// Any property change on the wire rebuilds the child shapes, wrapped in OnModifying and
        /// OnModified so listeners see one modification; the end points are the ones given to the
        /// constructor, not read from the wire.
        /// </summary>
        private void notifyingObj_GeometryChanged(object sender, EventArgs e)
        {
            OnModifying(EventArgs.Empty);

            Clear();
            CreerShapes();

            OnModified(EventArgs.Empty);
        }
        #endregion Events


        #region Methodes

        /// <summary>
        /// Méthode de création de l'objet jeté dans le dessin.
        /// </summary>
        private void CreerShapes()
        {
            this.Attribs.ColorFill = Color.Blue;
            this.Attribs.ColorBorder = Color.Blue;
            this.Attribs.LineWidth = 3f;

            if (_tourhauban != null)
            {
                // The line is selectable but selection goes to this list, so clicking it selects
                // the whole wire.
                var line = new LineSh(_point1, _point2)
                {
                    IsSelectable = true,
                    ParentShapeSelection = this,
                    ParentShape = this 
                };
                line.Attribs.LineWidth = 20f;
                  line.Attribs.ColorFill  = Color.Black;
                  line.Attribs.ColorBorder = Color.Black;
                this.Add(line);
            }
        }

        /// <summary>
        /// Surcharge de la methode de création des poignées de l'objet.
        /// </summary>
        /// <returns>Liste des poignées</returns>
        public override List<HandleSh> CreateHandles()
        {
            return new List<HandleSh>();
        }

        #endregion Methodes

    }
}
