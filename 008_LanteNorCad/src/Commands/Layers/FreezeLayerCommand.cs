/*
 * Sets or clears a layer's Frozen flag. The user types a layer name and then an option, and Freeze
 * compares both case-insensitively with the drawing's layers.
 */
using System;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Commands.Layers
{
    public class FreezeLayerCommand : Command
    {
        protected override void Init()
        {
            _name = "FreezeLayer";
            _shortcutName = "flayer";

            Add("Name              ", typeof(String), "Specify the name of the layer", null, new ActionCallback(NextCmd));
            Add("  Option          ", typeof(String), "On/Off", null, new ActionCallback(Freeze));
        }

        public Command Freeze(CommandInterface cmdI, Command cmd)
        {
            String name = _historyInput[0] as String;
            String option = _historyInput[1] as String;

            // The console messages below are sent only when either input is missing or not a
            // string. An unmatched name leaves every layer unchanged and sends nothing.
            if (name != null && option != null)
            {
                foreach (Layer layer in cmdI.Drawing.Layers)
                {
                    if (layer.Name.ToLower().CompareTo(name.ToLower()) == 0)
                    {
                        // "on" freezes the first matching layer and returns at once. "off"
                        // unfreezes a match and keeps looping, so every layer with that name is
                        // unfrozen. Any other option changes nothing.
                        if (option.ToLower().CompareTo("on") == 0)
                        {
                            layer.Frozen = true;
                            return null;
                        }
                        else if (option.ToLower().CompareTo("off") == 0)
                        {
                            layer.Frozen = false;
                        }
                    }
                }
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
