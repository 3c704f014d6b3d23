/*
 * Moves the selected shapes by the vector between two picked points and records the move as an
 * undoable step. The user picks the shapes, then a start point, then an end point; while the end
 * point is pending, MouseMoveLine previews displaced copies and a guide line. MoveShapes derives
 * the translation vector, fills m_oShList from the selection and applies it through Execute. It
 * then stores a clone in the drawing's undo list before emptying its own list, so each clone owns
 * the shapes and vector it later replays through Undo or Execute.
 */
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;
using LanteNor.BaseClasses.Undo;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Commands.Edition
{
    public class MoveCommand : Command, IUndo
    {
        /// <summary>
        /// Translation applied by Execute and reversed by Undo; set by MoveShapes from the last two
        /// picked points.
        /// </summary>
        private Point3D m_ptVecteurTranslation;
        /// <summary>
        /// Shapes affected by the current move; it is filled and emptied within each MoveShapes
        /// call, so outside that call only clones hold shapes.
        /// </summary>
        private ShapeList m_oShList = new ShapeList();

        /// <summary>
        /// Init: Adding Commands
        /// Inherited function
        /// </summary>
        protected override void Init()
        {
            _name = "Move";
            _shortcutName = "Mo";

            Add("&Select             ", typeof(ShapeList),
                            "Select the objects to move",
                             null,
                            RecursiveCmd);
            {
                Add("  DestinationStart  ", typeof(Point3D),
                    "Select the origin point of the displacement or [Multiple]",
                     null,
                    NextCmd);

                {
                    // MouseMoveLine is given for this step, so the preview follows the mouse while
                    // the end point is awaited.
                    Add("    DestinationEnd  ", typeof(Point3D),
                        "Select the destination point for the displacement",
                         MouseMoveLine,
                         MoveShapes);
                }
            }
        }

        private Command MoveShapes(CommandInterface cmdI, Command cmd)
        {
            int index = _historyInput.Count;
            // ptStart holds the last input (the point just picked) and ptEnd the one before it, so
            // the vector is last minus previous: picking (1,2) and then (4,6) moves each shape by
            // (3,4).
            Point3D ptStart = (Point3D)_historyInput[--index];
            Point3D ptEnd = (Point3D)_historyInput[--index];
            m_ptVecteurTranslation = ptStart - ptEnd;
            // Shapes are deselected as they are collected, so they are no longer drawn as selected
            // after the move.
            foreach (Shape sh in cmdI.Drawing.Selection.Shapes)
            {
                m_oShList.Add(sh);
                sh.IsSelected = false;
            }
            Execute();
            // The clone copies the list contents and the vector, so clearing m_oShList on the next
            // line leaves the undo entry intact.
            cmdI.Drawing.AddUndoCmd((IUndo)Clone());
            m_oShList.Clear();
            return null;
        }

        /// <summary>
        /// Draw a line on construction shape for mouse move
        /// </summary>
        /// <param name="cmdI">Command Interface</param>
        /// <param name="ptMousePos">Mouse position</param>
        protected override void MouseMoveLine(CommandInterface cmdI, Point3D ptMousePos)
        {
            // The last input is the start point. Walking back from it, every Shape entry in the
            // history gets a preview copy displaced from that point to the mouse position, and
            // entries of other types are skipped.
            int index = _historyInput.Count;
            Point3D ptPreviousInp = (Point3D)_historyInput[--index];
            Point3D ptCurr = ptMousePos;
            ShapeList shp = new ShapeList();
            while (--index >= 0)
            {
                Shape sh = _historyInput[index] as Shape;
                if (sh != null)
                {
                    Shape shCopy = sh.Copy(ptPreviousInp, ptCurr);
                    shp.Add(shCopy);
                }
            }
            //Add a line between the 2 points for better visualization
            LineSh l =new LineSh(ptPreviousInp, ptCurr);
            l.Attribs.ColorBorder = System.Drawing.Color.Yellow;
            shp.Add(l);
            // The construction shapes are replaced as a whole on each mouse move, so only the
            // current preview is shown.
            cmdI.Drawing.ConstructionShapes.Set(shp);
        }

        #region IUndo Members
        public Command Clone()
        {
            MoveCommand mvCmd = new MoveCommand();
            mvCmd.m_oShList.AddRange(this.m_oShList);
            mvCmd.m_ptVecteurTranslation = this.m_ptVecteurTranslation;
            return mvCmd;
        }

        public void Undo()
        {
            // Moving by the opposite vector returns each shape to where it was before Execute.
            m_oShList.Move(-(m_ptVecteurTranslation));
        }

        public void Execute()
        {
            foreach (Shape sh in m_oShList)
                sh.Move(m_ptVecteurTranslation);
        }
        #endregion
    }
}
