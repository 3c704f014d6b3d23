/*
 * Scales the selected shapes about a base point, either in place or as scaled copies added to the
 * drawing. After the Object and Origin steps, ScaleMouseMove shows scaled clones as construction
 * shapes while the pointer moves, using the pointer's distance from the base point as the factor.
 * EndScale takes the factor as the distance between the first two queued points. Choosing Copy
 * sets a flag, drops that option from the input history and returns to the ScaleFactor prompt.
 */
using System;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Edition
{
    public class ScaleCommand : Command
    {
        private bool _scaleCopy = false;
        
        protected override void Init()
        {
            _name = "Scale";
            _shortcutName = "sc";

            Add("Object           ", typeof(ShapeList), "Specify object to scale then [Enter]", null, new ActionCallback(RecursiveCmd));
            Add("  Origin         ", typeof(LanteNor.Maths.Points.Point3D), "Specify base point", null, new ActionCallback(NextCmd));
            Add("    ScaleFactor  ", typeof(LanteNor.Maths.Points.Point3D), "Specify scale factor or [Copy]", new MouseMoveCallback(ScaleMouseMove), new ActionCallback(EndScale));
            Add("    &Copy        ", null, null, null, new ActionCallback(ScaleCopy));
        }

        public void ScaleMouseMove(CommandInterface cmdI, LanteNor.Maths.Points.Point3D ptMousePos)
        {
            LanteNor.Maths.Points.Point3D ptOrigin = LastPoint;
            // The factor is the pointer's distance from the base point: base (0,0,0) and pointer
            // (3,4,0) give a factor of 5.
            double fScale = (ptMousePos - ptOrigin).Length;
            ShapeList shapeToScale = new ShapeList();
            foreach (Shape sh in cmdI.Drawing.Selection.Shapes) 
            {
                // Clones are scaled so the preview never changes the real selected shapes.
                shapeToScale.Add(sh.Clone());
            }
            shapeToScale.Scale(ptOrigin, fScale);
            cmdI.Drawing.ConstructionShapes.Set(shapeToScale);
        }

        public Command EndScale(CommandInterface cmdI, Command cmd)
        {
            LanteNor.Maths.Points.Point3D ptOrigin = this.GetQueuedPoint(0);
            LanteNor.Maths.Points.Point3D ptRef = this.GetQueuedPoint(1);
            // For example, queued points (1,1,0) and (1,3,0) give a factor of 2.
            double lenScale = (ptOrigin - ptRef).Length;
            if (_scaleCopy)
            {
                ShapeList shapesCopy = new ShapeList();
                foreach (Shape sh in cmdI.Drawing.Selection.Shapes)
                {
                    shapesCopy.Add(sh.Clone());
                }
                shapesCopy.Scale(ptRef, lenScale);
                cmdI.Drawing.AddMultiShapes(shapesCopy, true);
            }
            else
            {
                foreach (Shape sh in cmdI.Drawing.Selection.Shapes) sh.Scale(ptRef, lenScale);
            }
            // Returning null ends the command.
            return null;
        }

        public Command ScaleCopy(CommandInterface cmdI, Command cmd)
        {
            _scaleCopy = true;
            // The option entry just given is removed so it is not treated as a value for the scale
            // steps.
            InputHistory.RemoveAt(InputHistory.Count - 1);
            cmdI.Console.SendTextLineToUser("Scaling a copy of the selected objects");
            return cmd.DirectParent.GetNextCommand("ScaleFactor");
        }
    }
}
