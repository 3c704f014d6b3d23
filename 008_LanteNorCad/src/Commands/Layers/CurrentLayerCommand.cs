/*
 * Makes a typed layer name the drawing's current layer and reports the outcome on the console.
 */
using System;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Layers
{
    public class CurrentLayerCommand : Command
    {
        protected override void Init()
        {
            _name = "CurrentLayer";
            _shortcutName = "clayer";

            Add("Name              ", typeof(string),"Specify the name of the layer", null, new ActionCallback(SetLayer));
        }

        public Command SetLayer(CommandInterface cmdI, Command cmd)
        {
            string layerName = _historyInput[0] as string;
            // The failure branch covers both a non-string input and a name that SetCurrentLayer
            // rejects, and it then names the layer active afterwards.
            if (layerName != null && cmdI.Drawing.SetCurrentLayer(layerName))
            {
                cmdI.Console.SendTextLineToUser("\nThe layer " + layerName + " is now the active layer.");
            }
            else
            {
                cmdI.Console.SendTextLineToUser("\nThe specified layer does not exist.");
                cmdI.Console.SendTextLineToUser("\nThe active layer is " + cmdI.Drawing.CurrentLayer.Name + ".");
            }
            return null;
        }
    }
}
