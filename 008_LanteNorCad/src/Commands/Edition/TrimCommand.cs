/*
 * Trims shapes against a set of cutting shapes chosen at the start of the command. The first step
 * collects the cutting shapes into the input history. SelectShape copies them into m_oShList and
 * then empties both the history and the drawing selection. Trim works from the drawing selection's
 * intersection points and replaces each picked shape with what its own Trim returns. Exit clears
 * the selection and ends the command by returning null.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Edition
{
    /// <summary> 
    /// Commande permettant de faire la trim d'une ligne.
    /// </summary>  
    public class TrimCommand : Command
    {
        /// <summary>
        /// Cutting shapes, rebuilt from scratch on every SelectShape call and read by every later
        /// Trim call.
        /// </summary>
        ShapeList m_oShList;

        /// <summary> 
        /// Initiliser la commande.
        /// </summary>  
        protected override void Init()
        {
            _name = "Trim";

            Add("&Select             ", typeof(ShapeList), "Select the cutting objects",               null, NextCmd);
            Add("  SelectShape       ", null,              null,                                       null, SelectShape);
            Add("    Trim            ", typeof(Shape),     "Select point [enter to end command]",      null, NextCmd);
            Add("      blabla        ", null,              null,                                       null, Trim);
            Add("        *enter*     ", null,              null,                                       null, Exit);
        }

        private Command SelectShape(CommandInterface cmdI, Command cmd)
        {
            m_oShList = new ShapeList();
            for (int i = 0; i < _historyInput.Count; i++)
            {
                m_oShList.Add((Shape)_historyInput[i]);
            }
            _historyInput.Clear();
            cmdI.Drawing.Selection.Clear();

            return NextCmd(cmdI, cmd);
        }

        private Command Trim(CommandInterface cmdI, Command cmd)
        {

            List<Shape> lstShapesRetour;

            foreach (InfoSelection selIte in cmdI.Drawing.Selection.Informations)
            {
                // A picked shape with no intersection point is skipped, and only the first
                // intersection point is passed on.
                if (selIte.PointsIntersection.Count > 0)
                {
                    lstShapesRetour = selIte.Shape.Trim(m_oShList, selIte.PointsIntersection[0]);
                    // A null result leaves the picked shape in the drawing unchanged.
                    if (lstShapesRetour != null)
                    {
                        //Si la ligne n'a pas changé on ne le remet pas dans la drawing
                        foreach (Shape shIte in lstShapesRetour)
                        {
                            // Returned shapes that are the original object are not added again, so
                            // a shape that survives the trim is not duplicated.
                            if (shIte != selIte.Shape)
                                cmdI.Drawing.AddShape(shIte, true);
                        }

                        //Si la retour ne contient pas l'originale alors on l'éfface
                        if (!lstShapesRetour.Contains(selIte.Shape))
                            cmdI.RemoveShape(selIte.Shape);
                    }
                }
            }

            // The next Trim pass starts from an empty selection, so the same picks are not trimmed
            // twice.
            cmdI.Drawing.Selection.Clear();

            return NextCmd(cmdI, cmd);
        }

        private Command Exit(CommandInterface cmdI, Command cmd)
        {
            cmdI.Drawing.Selection.Clear();

            return null;
        }
    }

}
