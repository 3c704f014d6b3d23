/*
 * Controls the truss step of the roof wizard. On PreValidation it needs a roof geometry: it clears
 * the step's drawing and the FCD exporter, regenerates the framing through GenerateurToiture, and
 * redraws the initial drawing on the Structure layer. It then adds the roof sides as grey polygons
 * and the trusses as the only selectable shapes. PostValidation clears the drawing, the trusses
 * and the exporter only when the user goes back, so moving forward keeps the generated trusses.
 * Dispose drops both references, and any interface call after it fails.
 */
using System;

using LanteNor.Cad.Shapes;
using LanteNor.GenToit.GUI;
using LanteNor.GenToit.Modele;

namespace LanteNor.GenToit
{
    internal class EtapeTruss : IEtapeController, IDisposable
    {
        #region ***** Champs privés *****

        private GenerateurToiture _gen;
        private GUIController _controller;

        #endregion

        #region ***** Constructeurs *****

        /// <summary>
        /// Both collaborators are required, and a null one throws ArgumentNullException.
        /// </summary>
        internal EtapeTruss(GenerateurToiture gen, GUIController controller)
        {
            if (gen == null)
                throw new ArgumentNullException("gen");
            if (controller == null)
                throw new ArgumentNullException("controller");

            _gen = gen;
            _controller = controller;
        }
        #endregion

        #region ***** Propriétés *****

        public ErrorEtape LastError { get; private set; }

        private IEtapeController Interface { get { return this; } }

        #endregion

        #region ***** Méthodes d'interface *****

        bool IEtapeController.PreValidation()
        {
            var geom = _controller.GeometrieToiture;
            // With no roof geometry nothing is cleared or generated, and returning false keeps the
            // wizard on this step.
            if (geom != null)
            {
                // The editor is detached before the drawing that holds the edited shape is
                // cleared.
                _controller.UI.EtapeTrust.EditableObject = null;
                this.RemoveTrustsFromUI();

                // The exporter is emptied before CreateOssature so the regenerated framing does
                // not pile up on data left from an earlier pass.
                _controller.GenerateurFcd.Clear();
                _gen.CreateOssature(_controller.Parametres, geom);

                // Ajout des membrures dans l'étape 3
                ShapeList shps = new ShapeList();
                foreach (Shape sh in _controller.InitialDrawing)
                {
                    // These shapes are moved onto this step's Structure layer in place, which
                    // changes the shapes owned by InitialDrawing.
                    sh.Layer = _controller.UI.EtapeTrust.LayerStructure;
                    shps.Add(sh);
                }

                foreach (Versant vert in geom.Versants)
                {
                    PolygonSh poly = new PolygonSh(vert.Points.ToArray());
                    // ParentObject ties each polygon back to the Versant it draws.
                    poly.ParentObject = vert;
                    poly.IsSelectable = false;
                    // Alpha 200 of 255 makes the sides nearly opaque light grey, and the border
                    // matches the fill.
                    poly.Attribs.ColorFill = System.Drawing.Color.FromArgb(200, System.Drawing.Color.LightGray);
                    poly.Attribs.ColorBorder = poly.Attribs.ColorFill;
                    shps.Add(poly);
                }

                foreach (Truss truss in geom.Truss)
                {
                    TrussSh trShape = new TrussSh(truss);
                    // Trusses are the only selectable shapes added here, so they are what the user
                    // can pick on this step.
                    trShape.IsSelectable = true;
                    shps.Add(trShape);
                }

                if (shps.Count > 0)
                    _controller.UI.EtapeTrust.Drawing.AddMultiShapes(shps, false);

                return true;
            }
            return false;
        }

        bool IEtapeController.PostValidation(bool versNextStep)
        {
            var geom = _controller.GeometrieToiture;
            // False means going back: the drawn shapes, the geometry's trusses and the exported
            // data are all discarded, so the next PreValidation rebuilds from scratch.
            if (versNextStep == false)
            {
                _controller.UI.EtapeTrust.Drawing.Clear();
                if (geom != null)
                    geom.Truss.Clear();
                _controller.GenerateurFcd.Clear();
            }
            return true;
        }

        void IEtapeController.Execute()
        {
        }

        void IDisposable.Dispose()
        {
            _gen = null;
            _controller = null;
        }
        #endregion

        #region ***** Méthodes privées *****

        private void RemoveTrustsFromUI()
        {
            _controller.UI.EtapeTrust.Drawing.Clear();
        }
        #endregion
    }
}
