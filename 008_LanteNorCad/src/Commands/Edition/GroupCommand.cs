/*
 * Turns the shapes picked in the earlier select step into one ShapeList that replaces them in the
 * drawing. Only picked shapes still found in the drawing are moved into the group. Each member is
 * linked back to the group before the drawing is updated.
 */
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Edition
{
    /// <summary>
    /// Replaces the selected shapes by one ShapeList holding them; Explode gives them back.
    /// </summary>
    public class GroupCommand : Command
    {
        protected override void Init()
        {
            _name = "Group";

            Add("&Select             ", typeof(ShapeList), "Select the objects to group then [Enter]", null, RecursiveCmd);
            Add("  Group             ", null, null, null, GroupShapes);
        }

        public Command GroupShapes(CommandInterface cmdI, Command cmd)
        {
            ShapeList group = new ShapeList();
            foreach (object input in _historyInput)
            {
                Shape sh = input as Shape;
                // The ShapeIndex check skips inputs that are not Shapes and shapes no longer in
                // the drawing, so a stale pick cannot end up inside the group.
                if (sh != null && cmdI.Drawing.ShapeIndex(sh) != -1)
                {
                    // Picking any shape of the group selects the group.
                    sh.ParentShape = group;
                    sh.ParentShapeSelection = group;
                    group.Add(sh);
                }
            }
            // If no input qualified, the drawing and the selection are left untouched.
            if (group.Count == 0)
                return null;

            // The selection is cleared before the members are removed, and the group is added only
            // after that. Each shape then sits either at the top of the drawing or inside the
            // group, never in both.
            cmdI.Drawing.Selection.Clear();
            foreach (Shape sh in group)
                cmdI.RemoveShape(sh);
            cmdI.AddShape(group);
            return null;
        }
    }
}
