/*
 * Draws a tower panel as a selectable group of thick blue lines and rebuilds them whenever the
 * panel reports a geometry or property change. When the panel has members, each member becomes one
 * line between its two end points. Otherwise a generic bracing pattern is drawn from the panel's
 * four corners. No handles are offered, so the group can be selected but not reshaped through
 * handles.
 */
using System;
using System.Collections.Generic;

using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using LanteNor.Cad;
using LanteNor.Cad.Shapes;
using System.Drawing.Drawing2D;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.ADAGTower.Modele;
using System.Drawing;

namespace LanteNor.ADAGTower
{
    public class PanneauSh : ShapeList
    {
        private TourPanneau _panneau;

        public PanneauSh(TourPanneau panneau)
        {
            if (panneau == null)
                throw new ArgumentNullException("panneau");

            if (panneau != null)
            {
                // Both events share one handler, so any property change triggers a full rebuild,
                // not only a geometry change.
                panneau.GeometryChanged += new EventHandler(notifyingObj_GeometryChanged);
                panneau.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(notifyingObj_GeometryChanged);
            }

            this.ParentObject = panneau;
            _panneau = panneau;
            CreerShapes();
        }

        private void notifyingObj_GeometryChanged(object sender, EventArgs e)
        {
            // The rebuild is bracketed by OnModifying and OnModified so listeners see it as one
            // modification; Clear must come first or the old lines would stay alongside the new
            // ones.
            OnModifying(EventArgs.Empty);
            this.Clear();
            CreerShapes();
            OnModified(EventArgs.Empty);
        }

        private void CreerShapes()
        {
            this.Attribs.ColorFill = Color.Blue;
            this.Attribs.ColorBorder = Color.Blue;
            this.Attribs.LineWidth = 3;
            if(_panneau!=null)
            {
                List<Membrure> cableBuilders = _panneau.Membrures;

                // An empty member list falls through to the generic pattern below.
                if(cableBuilders.Count > 0)
                {
                    foreach(var membrure in cableBuilders)
                    {
                        LineSh line = new LineSh(membrure.PointI,membrure.PointJ);
                        line.IsSelectable = true;
                        line.ParentShapeSelection = this;
                        line.ParentShape = this;
                        line.Attribs.LineWidth = 20;
                        line.Attribs.ColorFill = Color.Blue;
                        line.Attribs.ColorBorder = Color.Blue;
                        Add(line);
                    }

                    return;
                }
            }
            
            CreerShapesGenerique();            
        }

        private void CreerShapesGenerique() 
        {
            this.Attribs.ColorFill = Color.Blue;
            this.Attribs.ColorBorder = Color.Blue;
            this.Attribs.LineWidth = 3;
            // The two sides, the two diagonals and the bottom are always drawn, and the top only
            // when topMember is true, so a panel gets 5 or 6 lines.
            Add(new LineSh(_panneau.ptBottomLeft, _panneau.ptTopLeft));
            Add(new LineSh(_panneau.ptBottomRight, _panneau.ptTopRight));
            Add(new LineSh(_panneau.ptBottomLeft, _panneau.ptTopRight));
            Add(new LineSh(_panneau.ptBottomRight, _panneau.ptTopLeft));
            Add(new LineSh(_panneau.ptBottomLeft, _panneau.ptBottomRight));
            if (_panneau.topMember == true)
            {
                Add(new LineSh(_panneau.ptTopLeft, _panneau.ptTopRight));
            }

            // Styles every item in the list after the fact, casting each one to LineSh, so the
            // list must hold only lines at this point.
            foreach (LineSh ligne in this)
            {
                ligne.IsSelectable = true;
                ligne.ParentShapeSelection = this;
                ligne.ParentShape = this;
                ligne.Attribs.LineWidth = 20;
                ligne.Attribs.ColorFill = Color.Blue;
                ligne.Attribs.ColorBorder = Color.Blue;
            }
        }

        public override System.Collections.Generic.List<Cad.Shapes.Handles.HandleSh> CreateHandles()
        {
            return new List<HandleSh>();
        }
    }
}
