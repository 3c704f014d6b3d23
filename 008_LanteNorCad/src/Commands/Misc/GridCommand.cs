/*
 * Sets grid display, dot spacing and grid snap through three prompts answered in sequence. Each
 * handler reads its answer from a fixed slot of _historyInput: 0 for display, 1 for spacing and 2
 * for snap. The steps must therefore run in order, each adding exactly one entry. Display and Snap
 * accept "on" or "off" in any letter case. Any other text drops that answer and returns the same
 * step so the user is asked again.
 */
using System;
using LanteNor.Cad.Commands;
using LanteNor.Cad.Commands.StringResources;

namespace LanteNor.Cad.Commands.Misc
{
    public class GridCommand : Command
    {
        protected override void Init()
        {
            _name = "grid";

            Add("Display           ", typeof(string), "On/Off", null, Display);
            Add("  Spacing         ", typeof(double), "Specifie the spacing of the grid", null, Spacing);
            Add("    Snap          ", typeof(string), "Grid snap mode (On/Off)", null, Snap);
        }

        public override string Help
        {
            get
            {
                return CommandHelpText.GridHelp;
            }
        }


        public Command Display(CommandInterface cmdI, Command cmd)
        {
            string displayOnOff = _historyInput[0] as string;
            // A non-string answer returns null without changing the grid settings.
            if (displayOnOff == null) return null;

            if (displayOnOff.ToLower().CompareTo("on") == 0)
                cmdI.DisplayGrid = true;
            else if (displayOnOff.ToLower().CompareTo("off") == 0)
                cmdI.DisplayGrid = false;
            else
            {
                // Clearing the whole history is enough here because the display answer is the only
                // entry so far.
                _historyInput.Clear();
                cmdI.Console.SendTextLineToUser("\nInvalid input.");
                return cmd;
            }

            return NextCmd(cmdI, cmd);
        }

        public Command Spacing(CommandInterface cmdI, Command cmd)
        {
            double value;
            // If the text does not parse, TryParse leaves value at 0, and that 0 is what gets
            // stored as the spacing.
            double.TryParse(_historyInput[1].ToString(), out value);

            // The typed number is taken in the current length unit and is converted to the base
            // unit only when a "Length" unit group exists.
            if (cmdI.Units != null)
            {
                Units.UnitCollection lengthCollection = cmdI.Units.GetUnitGroup("Length");
                if (lengthCollection != null)
                    lengthCollection.CurrentUnit.TryConvertToBaseUnit(ref value);
            }

            cmdI.DotsSpacing = value;
            return NextCmd(cmdI, cmd);
        }

        public Command Snap(CommandInterface cmdI, Command cmd)
        {
            string displayOnOff = _historyInput[2] as string;
            if (displayOnOff == null) return null;

            if (displayOnOff.ToLower().CompareTo("on") == 0)
                cmdI.SnapOnGrid = true;
            else if (displayOnOff.ToLower().CompareTo("off") == 0)
                cmdI.SnapOnGrid = false;
            else
            {
                // Only the snap answer is removed, so the display and spacing answers keep slots 0
                // and 1 for the retry.
                _historyInput.RemoveAt(2);
                cmdI.Console.SendTextLineToUser("\nInvalid input.");
                return cmd;
            }

            return null;
        }
    }
}
