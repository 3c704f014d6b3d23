/*
 * Runs an interactive extend operation in two picking stages. The first stage takes a ShapeList of
 * limit objects, which SelectShape copies out of the input history into m_oShListLimits before
 * clearing the history and the drawing selection. The second stage takes the shapes to extend, and
 * Extend hands the limits and each selection's recorded intersection points to Shape.Extend. The
 * limits field is the state shared between the stages, so SelectShape must run before Extend. Exit
 * only clears the drawing selection.
 */
using System;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;
using LanteNor.BaseClasses.Undo;

namespace LanteNor.Cad.Commands.Edition
{
    public class ExtendCommand : Command, IUndo
    {
        /// <summary>
        /// Limit shapes captured by SelectShape and read by every later Extend call.
        /// </summary>
        private ShapeList m_oShListLimits;

        /// <summary>
        /// Init: Adding Commands
        /// Inherited function
        /// </summary>
        protected override void Init()
        {
            _name = "Extend";

            // The bare braces are ordinary C# blocks with no run-time effect; the nesting only
            // mirrors the order of the steps.
            Add("&Select             ", typeof(ShapeList),
                "Select the limit objects",
                 null,
                 NextCmd);
            {
                Add("  SelectShape       ", null,
                    null,
                    null,
                    SelectShape);
                {
                    Add("    Extend          ", typeof(Shape),
                      "Select Shape [enter to end command]",
                       null,
                       NextCmd);
                    {
                        Add("      blabla        ", null,
                            null,
                            null,
                            Extend);
                        {
                            Add("        *enter*     ", null,
                                null,
                                null,
                                Exit);
                        }
                    }
                }
            }        
        }

        private Command SelectShape(CommandInterface cmdI, Command cmd)
        {
            m_oShListLimits = new ShapeList();
            // Every history entry is cast to Shape, so an entry of another type throws
            // InvalidCastException here.
            for (int i = 0; i < _historyInput.Count; i++)
            {
                m_oShListLimits.Add((Shape)_historyInput[i]);
            }
            // History and selection are emptied so the next stage starts with only the shapes
            // picked for extension.
            _historyInput.Clear ();
            cmdI.Drawing.Selection.Clear();
            return NextCmd(cmdI, cmd);
        }

        private Command Extend(CommandInterface cmdI, Command cmd)
        {
            foreach (InfoSelection infoIntersection in cmdI.Drawing.Selection.Informations)
            {
                // Selections without intersection points are skipped, leaving their shape
                // untouched.
                if (infoIntersection.PointsIntersection.Count > 0)
                {
                    infoIntersection.Shape.Extend(m_oShListLimits, infoIntersection.PointsIntersection);
                }
            }
            return null;
        }

        private Command Exit(CommandInterface cmdI, Command cmd)
        {
            cmdI.Drawing.Selection.Clear ();
            return null;
        }

        #region IUndo Members

        public void Undo()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Execute()
        {
        }
        #endregion
    }
}
