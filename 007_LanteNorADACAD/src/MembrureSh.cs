using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LanteNor.Cad;
using System.Drawing;
using LanteNor.Maths;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.ShAttributes;
using System.Diagnostics;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Represente graphiquement une membrure.
    /// </summary>
    public class MembrureSh : LineSh
    {
        /// <summary>
        /// Maps each material type to the texture definition used to fill member solids. Types
        /// absent from this table are drawn in red.
        /// </summary>
        static private Hashtable _textureCorrespondance;

        /// <summary>
        /// Filled once per process, before any member is drawn.
        /// </summary>
        static MembrureSh()
        {
            _textureCorrespondance = null;
            _textureCorrespondance = new Hashtable();
            _textureCorrespondance[TypeMateriau.Bois] = TextureProvider.TextureDefinition.WoodMember;
            _textureCorrespondance[TypeMateriau.Acier] = TextureProvider.TextureDefinition.SteelMember;
            _textureCorrespondance[TypeMateriau.Beton] = TextureProvider.TextureDefinition.ConcreteMember;
            _textureCorrespondance[TypeMateriau.Aucun] = TextureProvider.TextureDefinition.UndefinedMember;

        }

        /// <summary>
        /// La membrure reliée à cette représentation graphique.
        /// </summary>
        protected IMembrure _membrure=null;

        /// <summary>
        /// Permet de créer une représentation graphique d'une membrure.
        /// </summary>
        /// <param name="membrure">macrodescription d'une membrure.</param>
        public MembrureSh(IMembrure membrure)
        {
            // Every other member dereferences _membrure, so a null member is rejected here.
            if (membrure == null) 
                throw new System.ArgumentNullException("Parametre null pour le constructeur de MembrureSh");

            // The member is the parent object, so selecting this shape resolves to the member.
            this.ParentObject = membrure;
            _membrure = membrure;
            _internalShapes = new ShapeList();
            this.Attribs.ColorBorder = Color.Black;
            // The solid is built at once, as the wall, floor and plate shapes do; a subclass that
            // overrides CreerShapes builds it again once its own fields are set.
            CreerShapes();
        }

        /// <summary>
        /// Retourne une copie de cet objet, ou null si la membrure ne peut
        /// pas etre copiée.
        /// </summary>
        /// <returns>Copie de cet objet</returns> 
        public override Shape Clone()
        {
            //Crée une copie local
            IMembrure membreLocal = null;

            // A member that does not implement ICloneable makes Clone return null.
            if (_membrure is ICloneable)
                membreLocal = (IMembrure)((ICloneable)_membrure).Clone();

            //******
            //Création de la copie qui sera retounée
            MembrureSh newMembreSh = null;
            //Si il y avait une correspondance dispo,
            //Créer la copie
            if (membreLocal != null)
            {
                newMembreSh = new MembrureSh(membreLocal);
                // The layer is copied after construction so that the setter also pushes it to any
                // child shapes.
                newMembreSh.Layer = this.Layer;
            }
            //******
            //Retourne la copie de l'objet.
            return newMembreSh;
        }



        /// <summary>
        /// Retourne les points qui compose cette shape.
        /// </summary>
        public override PointCollection<Point3D> Points
        {
            get
            {
                PointCollection<Point3D> points = new PointCollection<Point3D>();
                points.Add(_membrure.PointI);
                points.Add(_membrure.PointJ);

                return points;
            }
        }

        /// <summary>
        /// La couche. Les shapes enfants recoivent
        /// la meme couche.
        /// </summary>
        public override Layer Layer
        {
            get
            {
                return base.Layer;
            }
            set
            {
                base.Layer = value;

                // Child shapes always follow the parent's layer. Shapes added later do not pick up
                // the layer until it is set again.
                foreach (Shape shape in this._internalShapes) 
                {
                    shape.Layer = this.Layer;
                }
            }
        }



        /// <summary>
        /// Permet de créer une PolyShapeList.
        /// </summary>
        protected virtual void CreerShapes() 
        {
            List<List<Point3D>> faceI = new List<List<Point3D>>();
            List<List<Point3D>> faceJ = new List<List<Point3D>>();

            // The line shape itself is drawn black. The solid gets its colour from the texture
            // below.
            this.Attribs.ColorFill = Color.Black;
            this.Attribs.ColorBorder = Color.Black;

            //Initialise les polygones
            _membrure.GetPolygonsSection(out faceI, out faceJ, 0);

            //Enleve les shapes courantes
            this._internalShapes.Clear();

            // Empty or unmatched end faces produce no solid. The previous shapes are already
            // cleared, and the line stays visible as the only display.
            if (faceI.Count != faceJ.Count || faceI.Count == 0) return;

            //Cache la ligne
            this.IsVisible =false;

            //Creer sa PolyShapeList
            PolygonListSh polyList = new PolygonListSh();

            #region couleur

            //Colore les membrures
            ShapeAttributes attribs = new ShapeAttributes();
            // A member with no material uses the undefined-material texture.
            if (_membrure.Materiau == null  && _textureCorrespondance.ContainsKey(TypeMateriau.Aucun))
            {
                attribs.Texture = TextureProvider.GetTexture((TextureProvider.TextureDefinition)_textureCorrespondance[TypeMateriau.Aucun]);
                attribs.ColorFill=attribs.Texture.Ambient;
            }
            else if (_textureCorrespondance.ContainsKey(_membrure.Materiau.Type))
            {
                attribs.Texture = TextureProvider.GetTexture((TextureProvider.TextureDefinition)_textureCorrespondance[_membrure.Materiau.Type]);
                attribs.ColorFill=attribs.Texture.Ambient;
            }
            else
                attribs.ColorFill = System.Drawing.Color.Red;
            // One attribute set colours every face, so the whole solid has a single material
            // colour.
            polyList.Attribs = attribs;

            #endregion

            // Picking any face selects this member shape rather than the polygon list.
            polyList.ParentShapeSelection = this;
            
            for (int i = 0; i < faceI.Count; i++)
            {
                List<Point3D> FaI = faceI[i];
                List<Point3D> FaJ = faceJ[i];

                // A closed outline repeats its first point at the end. Dropping it avoids a
                // zero-length side quad between the last and first points.
                if (Point3D.ApproxEqual(FaI[0], FaI[FaI.Count - 1]))
                    FaI.RemoveAt(FaI.Count - 1);
                if (Point3D.ApproxEqual(FaJ[0], FaJ[FaJ.Count - 1]))
                    FaJ.RemoveAt(FaJ.Count - 1);

                // The two end caps are added before the side faces.
                polyList.AddFace(FaI);
                polyList.AddFace(FaJ);
                VerifieFace(FaI);
                VerifieFace(FaJ);
                
                
                if (FaI.Count != FaJ.Count) return;

                for (int j = 0; j < FaI.Count; j++)
                {
                    // Wraps to close the ring. For 4 points the edges are 0-1, 1-2, 2-3 and 3-0.
                    int k = (j == (FaI.Count - 1)) ? 0 : j + 1;

                    // The order I[j], I[k], J[k], J[j] walks the quad perimeter without crossing
                    // edges.
                    List<Point3D> tmpList = new List<Point3D>();
                    tmpList.Add(FaI[j]);
                    tmpList.Add(FaI[k]);
                    tmpList.Add(FaJ[k]);
                    tmpList.Add(FaJ[j]);

                    VerifieFace(tmpList);
                    polyList.AddFace(tmpList);
                }
            }

            _internalShapes.Add(polyList);
        }

        #region Methodes de debugage


        /// <summary>
        /// With Conditional, calls are removed entirely outside DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void DebuggerBreak()
        {
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();
        }

        /// <summary>
        /// Debug-only check for repeated vertices. Calls are removed in release builds, so it must
        /// have no side effects.
        /// </summary>
        [Conditional("DEBUG")]
        private void VerifieFace(List<Point3D> face)
        {
            
            if (face == null) return;

            for (int i = 0; i < face.Count - 1; i++)
            {
                for (int j = i + 1; j < face.Count; j++)
                {
                    if (Point3D.ApproxEqual(face[i], face[j]))
                    {
                        // Only duplicates involving one of the first four points stop the
                        // debugger.
                        if (j < 4)
                            DebuggerBreak();
                    }
                }
            }
        }

        #endregion

    }

}
