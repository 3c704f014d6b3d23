/*
 * Draws a torsion stabiliser configuration as blue line shapes, two lines per member of the
 * config: one at the member's points and one built after negating the X of both points. The
 * constructor subscribes to the config's GeometryChanged event and builds the lines once. Each
 * later geometry change clears the list and rebuilds it from the config's current members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LanteNor.BaseClasses;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths.Points;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    public class StabTorsionSh : ShapeList
    {
        TourStabilisateurTorsionConfig _stabTorsion = null;
        public StabTorsionSh(TourStabilisateurTorsionConfig stabTorsion)
        {
            if (stabTorsion == null)
                throw new ArgumentNullException("stabTorsion");
            if (stabTorsion != null)
                stabTorsion.GeometryChanged += new EventHandler(notifyingObj_GeometryChanged);

            this.ParentObject = stabTorsion;
            _stabTorsion = stabTorsion;
            CreerShapes();
        }

        private void notifyingObj_GeometryChanged(object sender, EventArgs e)
        {
            // OnModifying is raised before the clear and OnModified after the new lines are added,
            // so the two notifications bracket the whole rebuild.
            OnModifying(EventArgs.Empty);
            base.Clear();
            CreerShapes();
            OnModified(EventArgs.Empty);
        }

        private void CreerShapes()
        {
            // The list-level attributes are reset on every rebuild, while each member line below
            // gets its own width of 20.
            base.Attribs.ColorFill = Color.Blue;
            base.Attribs.ColorBorder = Color.Blue;
            base.Attribs.LineWidth = 3f;
            if (_stabTorsion != null)
            {
                List<Membrure> membrures = _stabTorsion.Membrures;
                // With no members, nothing is added and only the list attributes are set.
                if (membrures.Count > 0)
                {
                    foreach (var item in membrures)
                    {
                        Point3D pI = item.PointI;
                        Point3D pJ = item.PointJ;
                        // The loop makes two passes, negating X on both points after each one. For
                        // X = 2, the lines are built at 2 and then at -2, and the second negation
                        // brings X back to 2.
                        for (int i = 0; i < 2; i++)
                        {
                            LineSh memb = new LineSh(pI, pJ);
                            memb.IsSelectable = true;
                            memb.ParentShapeSelection = this;
                            memb.ParentShape = this;
                            memb.Attribs.LineWidth = 20f;
                            memb.Attribs.ColorFill = Color.Blue;
                            memb.Attribs.ColorBorder = Color.Blue;
                            this.Add(memb);
                            pI.X = -pI.X;
                            pJ.X = -pJ.X;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new empty list, so this shape offers no handles.
        /// </summary>
        public override List<HandleSh> CreateHandles()
        {
            return new List<HandleSh>();
        }
    }
}
