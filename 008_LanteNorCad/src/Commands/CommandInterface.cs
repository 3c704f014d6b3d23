using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using LanteNor.Cad.Commands.Misc;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;
using LanteNor.Units;

namespace LanteNor.Cad.Commands
{
    /// <summary>
    /// Command dispatcher between the user (console, viewports) and the drawing. It holds the
    /// command tree (MainCommand), the step waiting for input (CurrentCommand), and turns typed
    /// text, clicks and mouse moves into the input of that step: keywords of the step, points
    /// ("x,y[,z]", "@dx,dy[,dz]" relative to LastPoint, "@d&lt;angle" polar), numbers and text.
    /// </summary>
    public class CommandInterface
    {
        /// <summary>
        /// How a click picks shapes: the shapes under the cursor, or a window from LastPoint.
        /// The 3D viewport names the same modes Single/Construction, SelectionWindow and
        /// CrossingSelectionWindow.
        /// </summary>
        public enum ModeOfSelection : byte
        {
            Default = 0,
            Window = 1,
            Crossing = 2,
            Single = Default,
            Construction = Default,
            SelectionWindow = Window,
            CrossingSelectionWindow = Crossing
        }

        /// <summary>
        /// Object snaps, as flags.
        /// </summary>
        [Flags]
        public enum SnapModes : byte
        {
            None = 0,
            EndPoint = 1,
            MidPoint = 2,
            Center = 4,
            Intersection = 8,
            Nearest = 16
        }

        private const string EnterKeyword = "*enter*";
        private const string CancelKeyword = "*cancel*";

        private Drawing _drawing;
        private IConsole _console;
        private BaseViewport _activeViewport;
        private readonly MainCommand _mainCommand;
        private Command _currentCommand;

        private Point3D _lastPoint = Point3D.Zero;
        private ModeOfSelection _selectionMode = ModeOfSelection.Default;
        private SnapModes _snapMode = SnapModes.EndPoint | SnapModes.MidPoint | SnapModes.Center | SnapModes.Intersection;
        private bool _snap = true;
        private bool _ortho = false;
        private bool _displayGrid = false;
        private bool _snapOnGrid = false;
        private double _dotsSpacing = 10;
        private int _appertureSize = 10;
        private MouseButtons _mouseButton = MouseButtons.None;

        // Step whose action is running, and whether input arrived while it ran (a script).
        private Command _executing;
        private bool _nestedInput;

        // A command (not the stand-alone Select) asked for a pick: the selection is its own.
        private bool _commandPicks;

        public event EventHandler ZoomChanged;

        public CommandInterface(Drawing drawing, IConsole console)
        {
            _drawing = drawing;
            _console = console;
            _mainCommand = new MainCommand(this);
            _currentCommand = _mainCommand;
            // The console sends what the user types to this interface.
            if (_console != null)
            {
                _console.Interface = this;
                PromptUser();
            }
        }

        #region Properties
        /// <summary>
        /// A new drawing is shown whole in the viewports.
        /// </summary>
        public Drawing Drawing
        {
            get { return _drawing; }
            set
            {
                if (_drawing != value)
                {
                    _drawing = value;
                    if (ZoomChanged != null)
                        ZoomChanged(this, EventArgs.Empty);
                }
            }
        }

        public IConsole Console
        {
            get { return _console; }
        }

        public BaseViewport ActiveViewport
        {
            get { return _activeViewport; }
            set { _activeViewport = value; }
        }

        public MainCommand MainCommand
        {
            get { return _mainCommand; }
        }

        public Command CurrentCommand
        {
            get { return _currentCommand; }
        }

        public bool IsCurrentMainCmd
        {
            get { return _currentCommand == _mainCommand; }
        }

        /// <summary>
        /// A window or crossing selection is being made.
        /// </summary>
        public bool IsInSelectionMode
        {
            get { return _selectionMode != ModeOfSelection.Default; }
        }

        /// <summary>
        /// Last point given, by click or typed: origin of relative coordinates, of ortho and first
        /// corner of a selection window.
        /// </summary>
        public Point3D LastPoint
        {
            get { return _lastPoint; }
            set { _lastPoint = value; }
        }

        public ModeOfSelection SelectionMode
        {
            get { return _selectionMode; }
            set { _selectionMode = value; }
        }

        public SnapModes SnapMode
        {
            get { return _snapMode; }
            set { _snapMode = value; }
        }

        public bool Snap
        {
            get { return _snap; }
            set { _snap = value; }
        }

        public bool UseSnap
        {
            get { return _snap && _snapMode != SnapModes.None; }
        }

        public bool Ortho
        {
            get { return _ortho; }
            set { _ortho = value; }
        }

        /// <summary>
        /// Ortho applies to steps that preview with the mouse.
        /// </summary>
        public bool UseOrtho
        {
            get { return _ortho && !IsCurrentMainCmd && _currentCommand.UseOrtho; }
        }

        public Keys OrthoLock
        {
            get { return Keys.F8; }
        }

        public Keys SnapLock
        {
            get { return Keys.F3; }
        }

        public bool DisplayGrid
        {
            get { return _displayGrid; }
            set { _displayGrid = value; }
        }

        public bool SnapOnGrid
        {
            get { return _snapOnGrid; }
            set { _snapOnGrid = value; }
        }

        public double DotsSpacing
        {
            get { return _dotsSpacing; }
            set { _dotsSpacing = value; }
        }

        /// <summary>
        /// Half size, in pixels, of the box that picks shapes under the cursor.
        /// </summary>
        public int AppertureSize
        {
            get { return _appertureSize; }
            set { _appertureSize = value; }
        }

        public MouseButtons MouseButton
        {
            get { return _mouseButton; }
            set { _mouseButton = value; }
        }

        public UnitContainer Units
        {
            get { return UnitContainer.Instance; }
        }
        #endregion

        #region Drawing
        public void AddShape(Shape sh)
        {
            _drawing.AddShape(sh, true);
        }

        public void RemoveShape(Shape sh)
        {
            _drawing.RemoveShape(sh, true);
        }

        public Cursor GetCursor()
        {
            if (!IsCurrentMainCmd && _currentCommand.InputTypeRequested == typeof(Point3D))
                return Cursors.Cross;
            return Cursors.Default;
        }
        #endregion

        #region Input
        /// <summary>
        /// Processes each part of a text separated by ';' as typed; an empty part is Enter.
        /// </summary>
        public void SendBatchCommand(string commands)
        {
            if (commands == null)
                return;
            foreach (string part in commands.Split(';'))
                ProcessString(part);
        }

        /// <summary>
        /// Processes one typed input: a command name at the COMMAND prompt, else a keyword of the
        /// current step or its value. "*enter*" is Enter (the step's default when it has one) and
        /// "*cancel*" ends the command.
        /// </summary>
        public void ProcessString(string text)
        {
            StartNestedInput();
            text = (text ?? "").Trim();
            if (text.Length == 0)
                text = EnterKeyword;

            try
            {
                if (IsCurrentMainCmd)
                {
                    if (text == EnterKeyword || text == CancelKeyword)
                    {
                        PromptUser();
                        return;
                    }
                    Command cmd = _mainCommand.GetNextCommand(text);
                    if (cmd == null)
                    {
                        SendMessage("Unknown command: " + text);
                        PromptUser();
                        return;
                    }
                    GoTo(cmd);
                    return;
                }

                if (text == CancelKeyword)
                {
                    EndCommand(_currentCommand);
                    return;
                }

                Command current = _currentCommand;
                if (text == EnterKeyword && !string.IsNullOrEmpty(current.DefaultInput))
                    text = current.DefaultInput;

                Command keyword = current.GetNextCommand(text);
                if (keyword != null)
                {
                    current.Parent.InputHistory.Add(text);
                    GoTo(keyword);
                    return;
                }

                object value;
                if (!TryParse(text, current.InputTypeRequested, out value))
                {
                    SendMessage("Invalid input: " + text);
                    PromptUser();
                    return;
                }

                if (value is Point3D)
                {
                    Point3D pt = (Point3D)value;
                    ShapeList selection = null;
                    if (current.InputTypeRequested == typeof(Shape) || current.InputTypeRequested == typeof(ShapeList))
                        selection = GetSelectionAt(pt);
                    Click(pt, selection);
                }
                else
                {
                    current.Parent.InputHistory.Add(value);
                    GoTo(Execute(current, () => current.ExecuteCmdAction(this)));
                }
            }
            catch (Exception ex)
            {
                SendMessage("Error: " + ex.Message);
                EndCommand(_currentCommand);
            }
        }

        /// <summary>
        /// A click of a viewport at ptWorld, with the shapes it picked.
        /// </summary>
        public void ProcessClick(Point2D ptScreen, Point3D ptWorld, ShapeList shSelected)
        {
            StartNestedInput();
            try
            {
                Click(ptWorld, shSelected);
            }
            catch (Exception ex)
            {
                SendMessage("Error: " + ex.Message);
                EndCommand(_currentCommand);
            }
        }

        /// <summary>
        /// Lets the current step preview its result at the mouse position.
        /// </summary>
        public void ProcessMouseMove(Point3D ptMouse)
        {
            if (IsCurrentMainCmd)
                return;
            try
            {
                _currentCommand.ProcessMouseMove(this, ptMouse);
            }
            catch (Exception)
            {
                // A preview that cannot be drawn (e.g. of a shape that cannot be cloned) is left
                // out; the step still takes its input.
            }
        }

        private void Click(Point3D ptWorld, ShapeList shSelected)
        {
            Command current = _currentCommand;
            _lastPoint = ptWorld;
            // A step asking for one shape keeps where it was picked (Trim, Extend cut there).
            if (current.InputTypeRequested == typeof(Shape) && shSelected != null)
            {
                foreach (Shape sh in shSelected)
                    _drawing.Selection.Add(sh, ptWorld, ptWorld, new List<Point3D> { ptWorld });
            }
            GoTo(Execute(current, () => current.ProcessClick(this, new Point2D(ptWorld.X, ptWorld.Y), ptWorld, shSelected)));
        }

        /// <summary>
        /// The shapes a click at pt would pick in the active viewport.
        /// </summary>
        private ShapeList GetSelectionAt(Point3D pt)
        {
            if (_activeViewport == null)
                return null;
            switch (_selectionMode)
            {
                case ModeOfSelection.Window:
                case ModeOfSelection.Crossing:
                    ShapeList window = _activeViewport.GetSelectionWindow(_lastPoint, pt, _selectionMode == ModeOfSelection.Crossing, false);
                    _drawing.ConstructionShapes.Clear();
                    return window;
                default:
                    Point2D screen = _activeViewport.UnProjectOnScreen(pt.X, pt.Y, pt.Z);
                    return _activeViewport.GetSelectionUnderMouse(new System.Drawing.Point((int)Math.Round(screen.X), (int)Math.Round(screen.Y)), false);
            }
        }

        private bool TryParse(string text, Type type, out object value)
        {
            value = null;
            if (type == typeof(string))
            {
                value = text;
                return true;
            }
            if (type == typeof(Point3D) || type == typeof(Shape) || type == typeof(ShapeList))
            {
                Point3D pt;
                if (!TryParsePoint(text, out pt))
                    return false;
                value = pt;
                return true;
            }
            if (type == null)
                return false;
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return false;
            value = Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
            return true;
        }

        private bool TryParsePoint(string text, out Point3D pt)
        {
            pt = Point3D.Zero;
            bool relative = text.StartsWith("@");
            if (relative)
                text = text.Substring(1);
            Point3D origin = relative ? _lastPoint : Point3D.Zero;

            string[] parts = text.Split('<');
            if (parts.Length == 2)
            {
                double distance, angle;
                if (!ParseNumber(parts[0], out distance) || !ParseNumber(parts[1], out angle))
                    return false;
                angle = angle * Math.PI / 180.0;
                pt = new Point3D(origin.X + distance * Math.Cos(angle), origin.Y + distance * Math.Sin(angle), origin.Z);
                return true;
            }

            parts = text.Split(',');
            if (parts.Length < 2 || parts.Length > 3)
                return false;
            double x, y, z = 0;
            if (!ParseNumber(parts[0], out x) || !ParseNumber(parts[1], out y) || (parts.Length == 3 && !ParseNumber(parts[2], out z)))
                return false;
            pt = new Point3D(origin.X + x, origin.Y + y, origin.Z + z);
            return true;
        }

        private static bool ParseNumber(string text, out double number)
        {
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }
        #endregion

        #region Command flow
        /// <summary>
        /// Makes next the current step. A step that needs no input and shows no prompt (a keyword,
        /// a step like "Erase") runs at once; null ends the command.
        /// </summary>
        private void GoTo(Command next)
        {
            while (next != null && next != _mainCommand && next.InputTypeRequested == null && next.Prompt == null)
            {
                Command step = next;
                next = Execute(step, () => step.ExecuteCmdAction(this));
            }

            if (next == null || next == _mainCommand)
            {
                EndCommand(_currentCommand);
                return;
            }
            _currentCommand = next;
            if ((next.InputTypeRequested == typeof(Shape) || next.InputTypeRequested == typeof(ShapeList)) && next.Parent.Parent != _mainCommand)
                _commandPicks = true;
            PromptUser();
        }

        /// <summary>
        /// Runs the action of step. When input arrives while it runs (a script sending commands),
        /// that input starts from COMMAND and where it leads stays current.
        /// </summary>
        private Command Execute(Command step, Func<Command> action)
        {
            Command outerStep = _executing;
            bool outerNested = _nestedInput;
            _executing = step;
            _nestedInput = false;
            try
            {
                Command next = action();
                return _nestedInput ? _currentCommand : next;
            }
            finally
            {
                _executing = outerStep;
                _nestedInput = outerNested;
            }
        }

        private void StartNestedInput()
        {
            if (_executing != null && !_nestedInput)
            {
                _nestedInput = true;
                _currentCommand = _mainCommand;
            }
        }

        /// <summary>
        /// Ends the command that step belongs to and goes back to the COMMAND prompt.
        /// </summary>
        private void EndCommand(Command step)
        {
            if (step != _mainCommand)
            {
                step.Parent.Exit(this);
                // The command and the selection commands it holds start empty next time.
                for (Command owner = step.Parent; owner != _mainCommand; owner = owner.Parent)
                {
                    if (owner.InputHistory != null)
                        owner.InputHistory.Clear();
                    if (owner.Parent == owner)
                        break;
                }
                _drawing.ConstructionShapes.Clear();
                // What a command picked ends with it; a stand-alone Select hands its set to the next.
                if (_commandPicks)
                    _drawing.Selection.Clear();
                _commandPicks = false;
            }
            _selectionMode = ModeOfSelection.Default;
            _currentCommand = _mainCommand;
            PromptUser();
        }

        private void PromptUser()
        {
            if (_console != null)
                _console.PromptCommandToUser(_currentCommand.Prompt);
        }

        private void SendMessage(string message)
        {
            if (_console != null)
                _console.SendTextLineToUser(message);
        }
        #endregion

        #region Snap
        /// <summary>
        /// The snap point of the active modes nearest to pt on the given shapes (the shapes under
        /// the cursor), or null when there is none within the aperture.
        /// </summary>
        public NodeSh GetSnapNode(Point3D pt, ShapeList shapes)
        {
            if (!UseSnap || shapes == null || shapes.Count == 0)
                return null;

            double limit = double.PositiveInfinity;
            if (_activeViewport != null && _activeViewport.WorldScale > 0)
                limit = _appertureSize / _activeViewport.WorldScale;

            double best = double.PositiveInfinity;
            Point3D bestPoint = Point3D.PositiveInfinity;
            PointStyle bestStyle = PointStyle.Square;
            double d;
            Point3D candidate;
            for (int i = 0; i < shapes.Count; i++)
            {
                Shape sh = shapes[i];
                if ((_snapMode & SnapModes.EndPoint) != 0)
                {
                    candidate = sh.GetNearestEndPoint(pt, out d);
                    KeepNearest(candidate, d, PointStyle.Square, ref bestPoint, ref best, ref bestStyle);
                }
                if ((_snapMode & SnapModes.MidPoint) != 0)
                {
                    candidate = sh.GetNearestMidPoint(pt, out d);
                    KeepNearest(candidate, d, PointStyle.Triangle, ref bestPoint, ref best, ref bestStyle);
                }
                if ((_snapMode & SnapModes.Center) != 0)
                {
                    candidate = sh.GetNearestCenterPoint(pt, out d);
                    KeepNearest(candidate, d, PointStyle.Circle, ref bestPoint, ref best, ref bestStyle);
                }
                if ((_snapMode & SnapModes.Nearest) != 0)
                {
                    candidate = sh.GetNearestPoint(pt, out d);
                    KeepNearest(candidate, d, PointStyle.Losange, ref bestPoint, ref best, ref bestStyle);
                }
                if ((_snapMode & SnapModes.Intersection) != 0)
                {
                    for (int j = i + 1; j < shapes.Count; j++)
                    {
                        candidate = sh.GetNearestIntersectionPoint(shapes[j], pt, out d);
                        KeepNearest(candidate, d, PointStyle.Times, ref bestPoint, ref best, ref bestStyle);
                    }
                }
            }

            if (best > limit)
                return null;
            return new NodeSh(bestPoint, bestStyle, 10f, true);
        }

        private static void KeepNearest(Point3D candidate, double distance, PointStyle style, ref Point3D bestPoint, ref double best, ref PointStyle bestStyle)
        {
            if (distance < best)
            {
                best = distance;
                bestPoint = candidate;
                bestStyle = style;
            }
        }
        #endregion
    }
}
