/*
 * Turns roof-model objects (members, floors, plates, walls) into shapes and adds them to one
 * ADADrawing, and also draws the sides of a roof surface built from a floor. Callers get an
 * instance through Help, and the constructor rejects a null drawing. Each Ajoute* method follows
 * the same steps: wrap each item in its shape type, make it non-selectable, fade its fill, put it
 * on the Structure layer, then add the whole batch in one AddMultiShapes call. Nothing is added
 * when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.Cad.Shapes;
using LanteNor.ADACAD;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Cad.Display;
using LanteNor.Maths.Geometry2D;
using LanteNor.BaseClasses;
using LanteNor.GenToit.Modele;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.GenToit
{
    public class DrawingHelper
    {
        #region ***** Propriétés *****

        /// <summary>
        /// LayerStructure searches for a layer with exactly this name; if the drawing has none,
        /// every shape placed on it gets a null Layer.
        /// </summary>
        public const string STRUCTURE_LAYER_NAME = "Structure";

        #endregion

        #region ***** Champs privés *****

        private ADADrawing _drawing;

        #endregion

        #region ***** Méthodes statiques *****

        /// <summary>
        /// Each call builds a new helper around the given drawing; helpers are not cached or
        /// shared.
        /// </summary>
        public static DrawingHelper Help(ADADrawing drawing)
        {
            return new DrawingHelper(drawing);
        }

        #endregion
        
        #region ***** Constructeurs *****

        private DrawingHelper(ADADrawing drawing)
        {
            // A null drawing is rejected here, at construction, instead of failing later on the
            // first drawing access.
            if (drawing == null)
                throw new NullReferenceException("drawing");
            _drawing = drawing;
        }

        #endregion

        #region ***** Propriétés *****

        public ADADrawing Drawing { get { return _drawing; } }

        /// <summary>
        /// Searched again on every read, and the loops below read it once per shape. The match is
        /// exact and case-sensitive, the first match wins when names repeat, and the result is null
        /// when no layer has the name.
        /// </summary>
        public Layer LayerStructure {  get { return _drawing.Layers.FirstOrDefault(x => x.Name == STRUCTURE_LAYER_NAME); } }

        #endregion

        #region ***** Méthodes publiques *****

        internal void AjouteMembrures(IList<IMembrure> liste)
        {
            ShapeList shps = new ShapeList();
            foreach (IMembrure mem in liste)
            {
                MembrureSh memSh = new MembrureSh(mem);
                memSh.IsSelectable = false;
                memSh.Attribs.Texture = null;
                // FromArgb(20, c) keeps the RGB of c and sets alpha to 20 of 255, about 8%
                // opacity; for example red (255,0,0) becomes (20,255,0,0).
                memSh.Attribs.ColorFill = System.Drawing.Color.FromArgb(20, memSh.Attribs.ColorFill);
                // The border takes the already faded fill, so the outline is as faint as the body.
                memSh.Attribs.ColorBorder = memSh.Attribs.ColorFill;
                memSh.Layer = LayerStructure;
                // Inner shapes lose their texture and get the same alpha fade, but their border
                // colour is left as it was.
                foreach (Shape shInt in memSh.InternalShapes)
                {
                    shInt.Attribs.Texture = null;
                    shInt.Attribs.ColorFill = System.Drawing.Color.FromArgb(20, shInt.Attribs.ColorFill);
                }
                shps.Add(memSh);
            }
            if (shps.Count > 0)
                Drawing.AddMultiShapes(shps, false);
        }

        /// <summary>
        /// Same pattern as AjouteMembrures, but the texture and border are left unchanged.
        /// </summary>
        internal void AjoutePlanchers(IList<IPlancher> liste)
        {
            ShapeList shps = new ShapeList();
            foreach (IPlancher plancher in liste)
            {
                PlancherSh platSh = new PlancherSh(plancher);
                platSh.IsSelectable = false;
                platSh.Attribs.ColorFill = System.Drawing.Color.FromArgb(20, platSh.Attribs.ColorFill);
                platSh.Layer = LayerStructure;
                shps.Add(platSh);
            }
            if (shps.Count > 0)
                Drawing.AddMultiShapes(shps, false);
        }

        internal void AjoutePlaques(IList<IPlaque> liste)
        {
            ShapeList shps = new ShapeList();
            foreach (IPlaque plaque in liste)
            {
                PlaqueSh platSh = new PlaqueSh(plaque);
                platSh.IsSelectable = false;
                platSh.Attribs.ColorFill = System.Drawing.Color.FromArgb(20, platSh.Attribs.ColorFill);
                platSh.Layer = LayerStructure;
                shps.Add(platSh);
            }
            if (shps.Count > 0)
                Drawing.AddMultiShapes(shps, false);
        }

        internal void AjouteMurs(IList<IMur> liste)
        {
            ShapeList shps = new ShapeList();
            foreach (IMur plaque in liste)
            {
                MurSh plaqueSh = new MurSh(plaque);
                plaqueSh.IsSelectable = false;
                plaqueSh.Attribs.ColorFill = System.Drawing.Color.FromArgb(20, plaqueSh.Attribs.ColorFill);
                plaqueSh.Layer = LayerStructure;
                shps.Add(plaqueSh);
            }
            if (shps.Count > 0)
                Drawing.AddMultiShapes(shps, false);
        }

        /// <summary>
        /// A null floor returns without drawing anything. The four corners go to the generator in
        /// I, J, K, L order, and then one member shape is drawn for the Cote of each Versant the
        /// generator enumerates. Those shapes keep their default layer and selectability.
        /// </summary>
        internal void AjouteSurfaceToiture(IPlancher plancher, GenerateurToiture generateur)
        {
            if (plancher == null)
                return;
            ShapeList shps = new ShapeList();
            generateur.AddSurface(new Point3D[] {plancher.PointI, plancher.PointJ, plancher.PointK, plancher.PointL});
            foreach (Versant vert in generateur)
                shps.Add(new MembrureSh(vert.Cote));
            if (shps.Count > 0)
                Drawing.AddMultiShapes(shps, false);
        }

        #endregion
    }
}
