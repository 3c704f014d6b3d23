/*
 * Prompts for one name and adds a layer with it; the confirmation message tells the user the new
 * layer is now active.
 */
using LanteNor.Cad.Commands.StringResources;

namespace LanteNor.Cad.Commands.Layers
{
    /// <summary>
    /// Command called when the AddLayer option is used.
    /// </summary>
    public class AddLayerCommand : Command
    {
        protected override void Init()
        {
            _name = "AddLayer";
            _shortcutName = "al";

            Add("Name              ", typeof(string), "Specify the name of the new layer", null, new ActionCallback(AddLayer));
        }

        public Command AddLayer(CommandInterface cmdI, Command cmd)
        {
            // The first history entry is the name. The as cast gives null for any non-string
            // input, which falls into the retry branch, and the ToLower comparison also rejects
            // "*ENTER*".
            var layerName = _historyInput[0] as string;
            if (layerName != null && layerName.ToLower().CompareTo("*enter*") != 0)
            {
                cmdI.Drawing.AddLayer(layerName, true);
                cmdI.Console.SendTextLineToUser("\nThe layer " + layerName + " has been added and is now the active layer.");
            }
            else
            {
                cmdI.Console.SendTextLineToUser("\nInvalid name, retry.");
                // Removing the entry and returning this same command asks for the name again.
                _historyInput.RemoveAt(0);
                return cmd;
            }
            return null;
        }
    }
}
