/*
 * Places a text shape. Three steps collect the insertion point, an angle and the text, and the
 * last step's callback turns the recorded inputs into a Text2DSh added through the command
 * interface.
 */
#region Using Directives
using System;
using System.Drawing;

using LanteNor.Cad.UI;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
#endregion

namespace LanteNor.Cad.Commands.Creation
{
    public class TextCommand :
        Command
    {
        protected override void Init()
        {
            _name = "Text";
            _shortcutName = "t";

            Add("Position           ", typeof(Point3D), "Specify insertion point for the text", null, new ActionCallback(NextCmd));
            Add("  Angle            ", typeof(float), "Specify text angle (deg)", null, new ActionCallback(NextCmd));
            Add("    Text           ", typeof(string), "Type text", null, new ActionCallback(AddText) );
        }

        public Command AddText(CommandInterface cmdI, Command cmd)
        {
            // History order is fixed by Init: index 0 is the position, 1 the angle as a float and
            // 2 the text. A different type at index 0 or 1 makes its cast throw.
            Text2DSh shText = new Text2DSh(_historyInput[2].ToString(), new Font("Arial", 10));
            shText.Angle = (float)_historyInput[1];
            shText.Position = (Point3D)_historyInput[0];
            cmdI.AddShape(shText);
            return null;
        }
    }
}
