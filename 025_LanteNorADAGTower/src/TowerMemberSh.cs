/*
 * Draws a tower member as a closed solid built from its bottom and top section polygons, in a
 * given color. The ice thickness is passed to the section computation. The constructor stores the
 * color and the thickness (clamped to zero or more) before building the shapes, because
 * CreerShapes reads both. Each bottom/top polygon pair yields two end faces plus one side face per
 * edge, all gathered in a single PolygonListSh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LanteNor.ADACAD;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower
{
    class TowerMemberSh : MembrureSh
    {
        #region Constructors

        internal TowerMemberSh(ITowerMember member, Color color, double iceThickness)
            : base(member)
        {
            // valid parameters
            if (member == null)
            {
                throw new ArgumentNullException("member");
            }

            MemberColor = color;

            // Negative input becomes 0: for example -2 gives 0, while 3 stays 3.
            IceThickness = Math.Max(0, iceThickness);

            CreerShapes();

        }

        #endregion

        #region Properties

        private Color MemberColor { get; set; }

        private double IceThickness { get; set; }
       
        #endregion

        #region Functions

        protected override void CreerShapes() 
        {
            var profilesBottom = new List<List<Point3D>>();
            var profilesTop = new List<List<Point3D>>();
            Attribs.ColorFill = MemberColor;
            Attribs.ColorBorder = MemberColor;

            _membrure.GetPolygonsSection(out profilesBottom, out profilesTop, IceThickness);

            // Earlier shapes are cleared before the checks, so an empty result or a bottom/top
            // count mismatch leaves the member with no internal shapes and IsVisible unchanged.
            _internalShapes.Clear();
            // On doit avoir au moins 1 top et bottom
            if (profilesBottom.Count != profilesTop.Count ||
                profilesBottom.Count == 0)
            {
                return;
            }

            // Désactiver le rendu de la membrure elle meme
            IsVisible = false;

            // Créer le profile de la membrure
            var topBot = new PolygonListSh();
            topBot.Attribs = Attribs;
            topBot.ParentShapeSelection = this;
            for (int i = 0; i < profilesBottom.Count; i++)
            {
                var poly1 = profilesBottom[i];
                var poly2 = profilesTop[i];

                // On enleve le dernier Point s'il est egan au premier
                if (Point3D.ApproxEqual(poly1[0], poly1[poly1.Count - 1]))
                {
                    poly1.RemoveAt(poly1.Count - 1);
                }
                if (Point3D.ApproxEqual(poly2[0], poly2[poly2.Count - 1]))
                {
                    poly2.RemoveAt(poly2.Count - 1);
                }

                // On ajoute le bottom et le top 
                topBot.AddFace(poly1);
                topBot.AddFace(poly2);
                
                
                // Les 2 doivent avoir le meme nombre
                if (poly1.Count != poly2.Count)
                {
                    // A vertex-count mismatch in any pair ends the method before topBot is added.
                    // No faces are kept in that case, and the member stays hidden because
                    // IsVisible was already set to false.
                    return;
                }

                for (int j = 0; j < poly1.Count; j++)
                {
                    // The last vertex wraps to index 0. For a four-point section, j = 3 pairs with
                    // 0, which closes the loop of side faces.
                    int valsuivante=(j == poly1.Count - 1) ? 0 : j + 1;
                    // un gros rectangle
                    var faceNormale = new List<Point3D>();
                    faceNormale.Add(poly1[j]);
                    faceNormale.Add(poly1[valsuivante]);
                    faceNormale.Add(poly2[valsuivante]);
                    faceNormale.Add(poly2[j]);

                    topBot.AddFace(faceNormale);
                }
            }

            _internalShapes.Add(topBot); 
        }

        #endregion

        
    }
}
