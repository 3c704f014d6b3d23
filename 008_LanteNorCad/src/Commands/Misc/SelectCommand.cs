/*
 * Lets the user build a shape selection: a single pick toggles shapes in and out, and unless the
 * command was made for single selection it also offers window and crossing boxes, select all and a
 * one-shot Once mode. The box kind follows the drag direction unless Window or Crossing was typed.
 * After each pick or box, control goes back to the first prompt, or ends when _selectOnce is set.
 * EndSelect hands the selection to the host command's input history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Commands.Misc
{
	public class SelectCommand:Command
	{
		string _firstPrompt;
		Point3D _firstPoint;
		/// <summary>
		/// Set when Window or Crossing is typed, so the drag direction no longer switches the box
		/// kind; cleared by ResetSelectCommand and EndSelect.
		/// </summary>
		bool _forcedWindowOrCrossing = false;
        Command _returnCmd = null;
        bool _autoWindowCrossing = true;
        /// <summary>
        /// Set by Once; after that, the next finished pick or box returns null instead of going
        /// back to the first prompt.
        /// </summary>
        bool _selectOnce = false;

		public SelectCommand()
		{
		}

        public SelectCommand(string sFirstPrompt, bool singleSelect)
            : this()
        {
            // Init runs again here because it reads _autoWindowCrossing and _firstPrompt; clearing
            // the list first keeps only the entries built with these values.
            _autoWindowCrossing = !singleSelect;
            _firstPrompt = sFirstPrompt;
            this._historyInput = new List<object>();
            this._subCommandList.Clear();
            this.Init();
        }

        protected override void Init()
        {
            _name = "Select";
            _shortcutName = "s";
            /*********Name********Type of be inputed********************Prompt********************Move Mouse CallBack*******************Action CallBack******/
            Add("Select Entity ", typeof(Shape), _firstPrompt != null ? _firstPrompt : "Select Entity or [Window/Crossing/Last/Previous/All]", null, SelectOneShape);
            // Single selection skips the box, All and Once entries, leaving only the pick and the
            // *enter* entry.
            if (_autoWindowCrossing)
                InitMultiSelect();
            Add("*enter*       ", null, null, null, EndSelect);
        }

        protected void InitMultiSelect()
        {
            /*********Name********Type of be inputed********************Prompt********************Move Mouse CallBack*******************Action CallBack******/
            Add("&Window       ", typeof(Point3D), "Specify first point of selection window", null, WindowSelMode);
            Add("  Second Point", typeof(ShapeList), "Specify second point of selection window", WindowSelectBox, SelectShape);
            Add("&Crossing     ", typeof(Point3D), "Specify first point of crossing window", null, CrossingSelMode);
            Add("  Second Point", typeof(ShapeList), "Specify second point of crossing window", CrossingSelectBox, SelectShape);
            Add("&All          ", null, null, null, SelectAll);
            Add("Once          ", null, null, null, RemoveRecursive);
        }

        public void WindowSelectBox(CommandInterface cmdI, Point3D ptMousePos)
        {
            _firstPoint = (Point3D)_historyInput[_historyInput.Count - 1];
            // Dragging right, or any drag once Window was typed, draws a window box; with the
            // first X at 10 and the cursor at 4 it switches to crossing instead.
            if (_forcedWindowOrCrossing || _firstPoint.X <= ptMousePos.X)
            {
                RectangleSh pltMove = new RectangleSh(_firstPoint, ptMousePos);
                // The fill is blue at alpha 100 of 255, so it is translucent.
                pltMove.Attribs = new ShapeAttributes(Color.FromArgb(100, 0, 0, 255), Color.White, 0f);
                cmdI.Drawing.ConstructionShapes.Set(pltMove);
            }
            else if (_firstPoint.X > ptMousePos.X)
            {
                cmdI.SelectionMode = CommandInterface.ModeOfSelection.Crossing;
                CrossingSelectBox(cmdI, ptMousePos);
            }
        }

        public void CrossingSelectBox(CommandInterface cmdI, Point3D ptMousePos)
        {
            _firstPoint = base.LastPoint;
            if (_forcedWindowOrCrossing || _firstPoint.X > ptMousePos.X)
            {
                RectangleSh pltMove = new RectangleSh(_firstPoint, ptMousePos);
                pltMove.Attribs = new ShapeAttributes(Color.FromArgb(100, 0, 255, 0), Color.White, 0f);
                // Green with a hidden line type, unlike the solid blue window box, so the two
                // modes look different.
                pltMove.Attribs.LineType = new LineType(LineType.LineStyle.Hidden);
                cmdI.Drawing.ConstructionShapes.Set(pltMove);
            }
            else if (_firstPoint.X <= ptMousePos.X)
            {
                // Dragging right from a crossing start hands the preview over to the window box,
                // unless Crossing was typed.
                cmdI.SelectionMode = CommandInterface.ModeOfSelection.Window;
                WindowSelectBox(cmdI, ptMousePos);
            }
        }

        protected Command RemoveRecursive(CommandInterface cmdI, Command cmd)
        {
            _selectOnce = true;
            return cmd.Parent.SubCommands[0];
        }

        protected Command WindowSelMode(CommandInterface cmdI, Command cmd)
        {
            _forcedWindowOrCrossing = true;
            cmdI.SelectionMode = CommandInterface.ModeOfSelection.Window;
            // The first child of Window or Crossing is its Second Point entry.
            return cmd.SubCommands[0];
        }

        protected Command CrossingSelMode(CommandInterface cmdI, Command cmd)
        {
            _forcedWindowOrCrossing = true;
            cmdI.SelectionMode = CommandInterface.ModeOfSelection.Crossing;
            return cmd.SubCommands[0];
        }

        public Command SelectShape(CommandInterface cmdI, Command cmd)
        {
            ShapeList sh = _historyInput[_historyInput.Count - 1] as ShapeList;
            // Input that is not a ShapeList adds nothing, but the command still resets.
            if (sh != null)
                cmdI.Drawing.Selection.AddRange(sh);
            return ResetSelectCommand(cmdI, cmd);
        }

        public Command SelectOneShape(CommandInterface cmdI, Command cmd)
        {
            if (_historyInput[_historyInput.Count - 1] is ShapeList)
            {
                ShapeList sh = (ShapeList)_historyInput[_historyInput.Count - 1];
                // Picking shapes that are already selected removes them, so a second pick on the
                // same shapes deselects them.
                if (cmdI.Drawing.Selection.Contains(sh))
                {
                    cmdI.Drawing.Selection.Remove(sh);
                }
                else
                {
                    cmdI.Drawing.Selection.AddRange(sh);
                }
                if (_selectOnce)
                    return null;
                return cmd.Parent.SubCommands[0];
            }
            else if(_autoWindowCrossing)
            {
                // Index 1 is the Window entry only when InitMultiSelect ran, which
                // _autoWindowCrossing guards. Its first child is Second Point, and the name check
                // throws if the entry order in Init changes.
                Command cmdNext = cmd.Parent.SubCommands[1].SubCommands[0];
                if (cmdNext.DirectParent.Name != "Window")
                    throw new Exception("Il faut que cmdNext soit le Second Point de la commande Window");
                cmdI.SelectionMode = CommandInterface.ModeOfSelection.Window;
                return cmdNext;
            }
            // In single selection, any other input leaves the same prompt waiting.
            return cmd;
        }

        public Command SelectAll(CommandInterface cmdI, Command cmd)
        {
            // All replaces the selection with every shape in the drawing rather than adding to it.
            cmdI.Drawing.Selection.Clear();
            foreach (Shape shape in cmdI.Drawing)
                cmdI.Drawing.Selection.Add(shape);
            return ResetSelectCommand(cmdI, cmd); 
        }

        public Command EndSelect(CommandInterface cmdI, Command cmd)
        {
            cmdI.SelectionMode = CommandInterface.ModeOfSelection.Default;
            _forcedWindowOrCrossing = false;
            Command last = cmd.Parent.SubCommands[cmd.Parent.SubCommands.Count - 1];
            // The exact type is compared, so a subclass host still receives the shapes; a
            // SelectCommand host ends here with the selection as the result.
            if(last.Parent.GetType() == typeof(SelectCommand))
                return null;
            foreach (Shape shape in cmdI.Drawing.Selection.Shapes)
            {
                // The shapes are appended after whatever input the host already holds, and its
                // last sub-command runs next with them.
                last.Parent.InputHistory.Add(shape);
            }
            return last;
        }

        public override void Exit(CommandInterface cmdI)
        {
            // A top-level command is its own parent; this check stops Exit from calling itself
            // endlessly.
            if (this != this.Parent)
                this.Parent.Exit(cmdI);
        }

        #region ReturnCmd
        Command ReturnCmd
        {
            get { return _returnCmd; }
            set { _returnCmd = value; }
        }
        #endregion

        Command ResetSelectCommand(CommandInterface cmdI, Command cmd)
        {
            // Clearing the mode and the forced flag lets the next box follow the drag direction
            // again.
            cmdI.SelectionMode = CommandInterface.ModeOfSelection.Default;
            _forcedWindowOrCrossing = false;
            if (_selectOnce)
                return null;
            return cmd.Parent.SubCommands[0];
        }
	}
}
