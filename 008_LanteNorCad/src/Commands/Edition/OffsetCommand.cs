/*
 * Runs an interactive offset: a distance is read once, then each selection plus a side point
 * yields offset copies of the selected shapes added to the drawing. The steps registered in Init
 * drive control, since every callback returns the step to run next or null to end. After each side
 * point control returns to the object prompt, so several selections can be offset in one run. When
 * a selection comes back empty, Exit pushes one clone holding every subcommand of the run onto the
 * drawing's undo stack. Undo reverses the subcommands in reverse order and Execute replays them in
 * order.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Undo;
using LanteNor.Cad.Display;

namespace LanteNor.Cad.Commands.Edition
{
    public class OffsetCommand : Command, IUndo
    {
        /// <summary>
        /// Subcommands performed during the current run, in order; Exit hands a copy to the undo
        /// stack and then empties this list.
        /// </summary>
        private List<OffsetSubcommand> _offsetCmds = new List<OffsetSubcommand>();

        /// <summary>
        /// Each step pairs a prompt and an expected value type with a callback; the callback's
        /// return value picks the next step, and null ends the command.
        /// </summary>
        protected override void Init()
        {
            _name = "Offset";
            Add("Distance        ", typeof(double), "Specify offset distance or [Through/Layer/Erase]", null, new ActionCallback(SetDistance));
            Add("  Object        ", typeof(Shape), "Select object to offset", null, new ActionCallback(NextCmd));
            Add("    SelectShape ", null, null, null, new ActionCallback(SelectShape));
            Add("      Side      ", typeof(Point3D), "Specify side", null, new ActionCallback(EndOffsetCmd));
            Add("&Layer          ", typeof(string), "Enter layer option for offset objects [Current/Source]", null, new ActionCallback(LayerOption));
            Add("&Erase          ", typeof(string), "Erase source object after offsetting [Yes/No]", null, new ActionCallback(EraseSource));
            Add("&Through        ", typeof(Shape), "Select object to offset", null, new ActionCallback(NextCmd));
            Add("  ThroughPoint  ", typeof(Point3D), "Specify through point", null, new ActionCallback(OffsetTrough));
        }

        private Command LayerOption(CommandInterface cmdI, Command cmd)
        {
            return null;
        }

        private bool _eraseOriginal = false;
        private bool _sourceLayer = true;
        private Command EraseSource(CommandInterface cmdI, Command cmd)
        {
            // Accepts only yes or no; any other text returns this step so it is asked
            // again.
            if (LastString.ToLower() == "yes")
                _eraseOriginal = true;
            else if (LastString.ToLower() == "no")
                _eraseOriginal = false;
            else
                return cmd;
            // Input history is cleared before moving on so the yes/no text is not read as a later
            // step's value.
            _historyInput.Clear();
            return NextCmd(cmdI, cmd.Parent);
        }

        private Command OffsetTrough(CommandInterface cmdI, Command cmd)
        {
            return null;
        }

        private double _offsetDistance;
        private Command SetDistance(CommandInterface cmdI, Command cmd)
        {
            // The first queued value is cast to double, so the Distance step must have queued a
            // number.
            _offsetDistance = (double)_historyInput[0];
            _historyInput.Clear();
            // A negative distance asks for the distance again, while zero is accepted and
            // continues.
            if (_offsetDistance < 0) return cmd; //go back to command
            else return NextCmd(cmdI, cmd);
        }

        private ShapeList _shapesOneIteration;
        private Command SelectShape(CommandInterface cmdI, Command cmd)
        {
            // An empty selection ends the command through Exit, which is how the repeating object
            // loop finishes and the run's offsets reach the undo stack.
            if (cmdI.Drawing.Selection.Count > 0)
            {
                _shapesOneIteration = new ShapeList();
                // A new list is built on every pass because the subcommand keeps this reference,
                // and the drawing selection is cleared right after.
                foreach (Shape sh in cmdI.Drawing.Selection.Shapes) _shapesOneIteration.Add(sh);
                _historyInput.Clear();
                cmdI.Drawing.Selection.Clear();
                return NextCmd(cmdI, cmd);
            }
            else
            {
                Exit(cmdI);
                return null;
            }
        }

        private Command EndOffsetCmd(CommandInterface cmdI, Command cmd)
        {
            // The offset is made only when exactly one side point is queued; otherwise nothing is
            // added, but control still returns to the object prompt.
            if (_historyInput.Count == 1)
            {
                Point3D ptSide = (Point3D)this._historyInput[0];
                _historyInput.Clear();
                // The subcommand runs at once and is also recorded, so Undo and Execute can later
                // remove or recreate the same offset.
                OffsetSubcommand subCmd = new OffsetSubcommand(_shapesOneIteration, _offsetDistance, ptSide, cmdI.Drawing);
                subCmd.Execute();
                _offsetCmds.Add(subCmd);
            }
            // The grandparent of the Side step is the object prompt as nested in Init, so the user
            // is asked for the next object.
            return cmd.DirectParent.DirectParent;
        }

        public override void Exit(CommandInterface cmdI)
        {
            // A run that made no offset pushes nothing onto the undo stack.
            if (_offsetCmds.Count > 0)
            {
                // A clone is pushed because _offsetCmds is cleared on the next line; the clone
                // keeps its own list of the same subcommand objects.
                cmdI.Drawing.AddUndoCmd((IUndo)this.Clone());
                _offsetCmds.Clear();
            }
        }

        /// <summary>
        /// Used to push a copy of the command to the undo stack.
        /// </summary>
        private Command Clone()
        {
            // The new instance gets its own list filled with the same subcommand references.
            OffsetCommand clone = new OffsetCommand();
            clone._offsetCmds.AddRange(_offsetCmds);
            return clone;
        }

        #region IUndo Members
        public void Undo()
        {
            // Later offsets are undone first, the reverse of the order in which they were made.
            for (int i = _offsetCmds.Count - 1; i >= 0; i--) _offsetCmds[i].Undo();
        }

        public void Execute()
        {
            foreach (OffsetSubcommand offSubcmd in _offsetCmds) offSubcmd.Execute();
        }
        #endregion

        /// <summary>
        /// Holds one offset step: the source shapes, distance and side point. Execute computes
        /// fresh offset shapes each time it runs, and Undo removes only those added shapes, leaving
        /// the sources in place.
        /// </summary>
        private class OffsetSubcommand : IUndo
        {
            private ShapeList _shapesTargets;
            private ShapeList _shapesAdded;
            private double _offsetDistance;
            private Point3D _offsetSide;
            private Drawing _drawing;

            public OffsetSubcommand(ShapeList targetShapes, double distance, Point3D ptSide, Drawing dwg)
            {
                _shapesTargets = targetShapes;
                _shapesAdded = new ShapeList();
                _offsetDistance = distance;
                _offsetSide = ptSide;
                _drawing = dwg;
            }

            public void Undo()
            {
                foreach (Shape sh in _shapesAdded)
                    _drawing.RemoveShape(sh,false);
            }

            public void Execute()
            {
                // Clearing first keeps shapes from an earlier Execute, already removed by Undo,
                // from piling up when the step is redone.
                _shapesAdded.Clear();
                foreach (Shape sh in _shapesTargets) 
                    _shapesAdded.Add(sh.Offset(_offsetDistance,_offsetSide));
                _drawing.AddMultiShapes(_shapesAdded,false);
            }
        }
    }
}
