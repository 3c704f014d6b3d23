using System.Collections.Generic;
using LanteNor.Cad.Commands.StringResources;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using System.Collections.ObjectModel;
namespace LanteNor.Cad.Commands
{
    /// <summary>
    /// A basic cad command (like : line, select, zoom, plot...)
    /// Commands are organized in a tree structure
    /// </summary>
    public class Command
    {
        #region Attributes
        /// <summary>
        /// Nom complet de la commande
        /// </summary>
        protected string _name;
        /// <summary>
        /// Raccourcis clavier
        /// </summary>
        protected string _shortcutName;
        /// <summary>
        /// Affiché dans la ligne de saisie de commande
        /// </summary>
        protected string _prompt;
        /// <summary>
        /// Function à appeler pour rajouter des objets dans le drawing
        /// </summary>
        protected MouseMoveCallback _mouseMoveFunction;
        /// <summary>
        /// Function à appeler pour ce mettre dans la pile automatiquement
        /// généralement c'est la commande "select"
        /// </summary>
        protected ActionCallback _actionFunction;
        /// <summary>
        /// Type d'objet attendu
        /// </summary>
        protected System.Type _inputType;
        /// <summary>
        /// La commande parente est la tete lors des ajouts de commande ( méthode add)
        /// </summary>
        private Command _parentCommand;
        /// <summary>
        /// Commande parent. Tous les fils ont une parent a la commande mere
        /// pointant toujours sur un arbre
        /// mère -> Fils1
        /// mère -> Fils2
        /// </summary>
        private Command _directParentCommand;
        /// <summary>
        /// Liste of sub commands
        /// </summary>
        protected List<Command> _subCommandList = null;
        /// <summary>
        /// History of all arguments entered for this particular command 
        /// (points, shapes, string input...
        /// </summary>
        protected List<object> _historyInput = null;
        /// <summary>
        /// String to be used as ultimate input for the calculation method
        /// </summary>
        private string _defaultStringInput = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Initialise la commande racine
        /// (non accessible via l'interface)
        /// </summary>
        public Command()
        {
            // The root is its own parent and direct parent, so walking up the Parent chain always
            // ends at a node instead of reaching null.
            _parentCommand = this;
            _directParentCommand = this;
            // Init runs after both parent fields are set, so Add calls made inside a subclass's
            // Init can read them.
            Init();
        }
        #endregion
        #region Callback Definition
        protected delegate Command ActionCallback(CommandInterface cmdInterface, Command currentCmd);
        protected delegate void MouseMoveCallback(CommandInterface cmdInterface, Point3D mousePosition);
        #endregion
        #region Properties
        /// <summary>
        /// Raccourcis clavier pour l'utilisateur ( au clavier )
        /// </summary>
        public virtual string Shortcut
        {
            get
            {
                return _shortcutName;
            }
        }
        public System.Type InputTypeRequested
        {
            get
            {
                return _inputType;
            }
        }
        public bool HasMouseCallBackFct
        {
            get
            {
                return (_mouseMoveFunction != null);
            }
        }
        /// <summary>
        /// Default string input value, to be used when enter is pressed with no input
        /// </summary>
        public string DefaultInput
        {
            get
            {
                return _defaultStringInput;
            }
            set { _defaultStringInput = value; }
        }
        /// <summary>
        /// Help text for this command
        /// </summary>
        public virtual string Help
        {
            get
            {
                string s;
                s = this.GetType().Name;
                // Assumes the type name ends in a seven-character suffix, e.g. "PolygonCommand"
                // becomes "Polygon" and the key is "PolygonHelp"; a type name shorter than seven
                // characters throws.
                s = s.Remove(s.Length - 7);
                s = s + "Help";
                // ResourceManager returns null when the key is missing, so Help can be null.
                return CommandHelpText.ResourceManager.GetString(s);
            }
        }
        /// <summary>
        /// Name of the Command
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _name;
            }
        }
        /// <summary>
        /// Text to be adress into promptline when requested to get user input
        /// should be the sam for all members of a particular sub command
        /// </summary>
        public virtual string Prompt
        {
            get
            {
                // With a default, e.g. prompt "Radius" and default "5", the prompt becomes "Radius
                // <5>".
                if (!string.IsNullOrEmpty(DefaultInput))
                    return _prompt + " <" + DefaultInput + ">";
                else
                    return _prompt;
            }
        }
        /// <summary>
        /// Collection of data inputted for this particular node level in the command tree
        /// </summary>
        public List<Command> SubCommands
        {
            get
            {
                return _subCommandList;
            }
        }
        /// <summary>
        /// Last point saved in history, search is backward (last point seeked first)
        /// </summary>
        public Point3D LastPoint
        {
            get
            {
                int i;
                // Only the own history is searched when it exists; the parent's history is used
                // only when this one is null, not when it holds no point.
                if (_historyInput != null)
                { 
                    i = _historyInput.Count - 1; 
                    for (; i >= 0; i--)
                        if (_historyInput[i].GetType() == typeof(Point3D))
                            return (Point3D) _historyInput[i];
                }
                else if (Parent != null && Parent._historyInput != null)
                {
                    i = Parent._historyInput.Count - 1;
                    for (; i >= 0; i--)
                        if (Parent._historyInput[i].GetType() == typeof(Point3D))
                            return (Point3D) Parent._historyInput[i];
                }
                // NaN is the "no point" result, so callers must test for it rather than null.
                return Point3D.NaN;
            }
        }
        /// <summary>
        /// Get the queued point history
        /// </summary>
        /// <param name="invertedIndex"> inverted index, Last elem on queue are 0</param>
        /// <returns></returns>
        public Point3D GetQueuedPoint(int invertedIndex)
        {
            // Throws when the history is null. Index 0 is the most recent point; an index past the
            // number of points returns NaN.
            for (int i = _historyInput.Count - 1; i >= 0; i--)
            {
                if (_historyInput[i].GetType() == typeof(Point3D))
                {
                    // Non-point entries are skipped and do not use up the index.
                    if (--invertedIndex < 0)
                        return (Point3D)_historyInput[i];
                }
            }
            return Point3D.NaN;
        }
        /// <summary>
        /// Last text input saved in history, search is backward (last shape seeked first)
        /// </summary>
        public string LastString
        {
            get
            {
                int i;
                if (_historyInput != null)
                {
                    i = _historyInput.Count - 1;
                    for (; i >= 0; i--)
                        if (_historyInput[i].GetType() == typeof(string))
                            return (string)_historyInput[i];
                }
                else if (Parent != null && Parent._historyInput != null)
                {
                    i = Parent._historyInput.Count - 1;
                    for (; i >= 0; i--)
                        if (Parent._historyInput[i].GetType() == typeof(string))
                            return (string) Parent._historyInput[i];
                }
                return null;
            }
        }
        /// <summary>
        /// This is the root of all current command
        /// </summary>
        public Command Parent
        {
            get
            {
                return _parentCommand;
            }
        }
        /// <summary>
        /// Father of tthis command (direct)
        /// </summary>
        public Command DirectParent
        {
            get
            {
                return _directParentCommand;
            }
        }
        public List<object> InputHistory
        {
            get
            {
                return _historyInput;
            }
        }
        /// <summary>
        /// Get all the clicked point
        /// </summary>
        /// <returns></returns>
        public ReadOnlyCollection<Point3D> GetHistoryClickInverted()
        {
            List<Point3D> list = new List<Point3D>();
            // Throws when the history is null; only exact Point3D entries are kept, in reverse
            // order of entry.
            foreach (object o in _historyInput)
            {
                if (o.GetType() == typeof(Point3D))
                    list.Add((Point3D)o);
            }
            list.Reverse();
            return new ReadOnlyCollection<Point3D>(list);
        }
        /// <summary>
        /// Get the history click of the point
        /// </summary>
        /// <returns></returns>
        protected ReadOnlyCollection<Point3D> GetHistoryClick()
        {
            List<Point3D> list = new List<Point3D>();
            foreach (object o in _historyInput)
            {
                if (o.GetType() == typeof(Point3D))
                    list.Add((Point3D)o);
            }
            return new ReadOnlyCollection<Point3D>(list);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Define commands here
        /// 
        /// This method must be in the class cmdRoot only
        /// Root command can't be executed
        /// </summary>
        protected virtual void Init()
        {
        }

        /// <summary>
        /// Function to be executed when command going out of history
        /// </summary>
        /// <param name="cmdI"> User input processor and drawing class</param>
        public virtual void Exit(CommandInterface cmdI)
        {
        }

        /// <summary>
        /// Ajoute une sous commande à la commande (Pas au parent !)
        /// </summary>
        /// <param name="oCommand"></param>
        public void Add(Command oCommand)
        {
            // Here a child's direct parent is set to itself, unlike the string overload, which
            // points it at the node it hangs under.
            oCommand._parentCommand = this;
            oCommand._directParentCommand = oCommand;
            if (_subCommandList == null)
                _subCommandList = new List<Command>();
            foreach (Command oCmd in _subCommandList)
            {
                string localName = oCmd._name;
                string localSc = oCmd._shortcutName;
                // A name or shortcut already in the list is rejected; null or empty values are
                // never counted as duplicates.
                if (localName != null && localName != "" && oCommand._name == localName)
                      throw new System.Exception("Deux fois le même nom de commande");
                // The single & evaluates both sides, but the result is the same as with &&.
                if (localSc != null && localSc != "" & oCommand._shortcutName == localSc)
                        throw new System.Exception("Deux fois le même Shortcut");
            }
            // Each added command gets a fresh, empty history, which replaces any it had.
            oCommand._historyInput = new List<object>();
            _subCommandList.Add(oCommand);
        }
        /// <summary>
        /// Add a sub command
        /// 
        /// example of command :
        /// MySuperCommand....
        /// MySuperCommand2....
        /// MySuperCommand3....
        /// 
        /// mySuperCommand.Add("MySuperCommand2", ...) // on prend le mySuperCommand2
        /// 
        /// if there is NO accessor character '&', no name and no shortcut will be given to this command
        /// </summary>
        /// <param name="treeLevel">Name of the command (for example : "Line")</param>
        /// <param name="inputType">Input type waited to process next action
        /// it can be :
        /// - ShapeList (to be redefine in selection cmd or to be achieved in cmdLib cmr is selection the of the cmd NextCmd or RecursiveCmd callback)
        /// - Shape (to be redefine in selection cmd)
        /// - InputCommand or discont ceil.....real in cmdLib points)
        /// null (stop queue, command is waiting for a text input from the input command (or the end of it ask by empty text input for example))
        /// </param>
        /// <param name="prompt">Prompt to show into the input line. (Attach with the command InputCommand)
        /// No need in selection command creation, it is setted if inputType is ShapeList</param>
        /// <param name="mouseMoveFunction">call back, function to be executed when mouse must be moved (fot example to draw intermediate lines)</param>
        /// <param name="actionFunction">call back function , execute when the command is ended by a user input process</param>
        protected Command Add(string treeLevel, System.Type inputType, string prompt, MouseMoveCallback mouseMoveFunction, ActionCallback actionFunction)
        {
            // Two leading spaces make one tree level, so "    Third Point" hangs under the last
            // child of the last child of this command.
            int nLevel = GetTreeLevel(treeLevel);
            Command oParentCmd = this;
            while (nLevel > 0)
            {
                int nCmdCount;
                // Descends through the last child at each level, so a child must be added before
                // any entry indented deeper; a missing list throws.
                nCmdCount = oParentCmd._subCommandList.Count;
                oParentCmd = oParentCmd._subCommandList[nCmdCount - 1];
                nLevel--;
            }

            Command newCmd = new Command();
            // Trimming drops the padding used for alignment before the name and shortcut are read.
            string treeLvCopy = treeLevel.Trim();
            newCmd._name = treeLvCopy.Replace("&", "");
            newCmd._shortcutName = null;
            // Every character after an '&' goes into the shortcut, so "&Close &Rect" gives name
            // "Close Rect" and shortcut "CR"; a trailing '&' indexes past the end and throws.
            for (int i = 0; i < treeLvCopy.Length; i++)
                if (treeLvCopy[i] == '&')
                    newCmd._shortcutName = newCmd._shortcutName + treeLvCopy[(i + 1)];
            newCmd._inputType = inputType;
            // This value is overwritten below; the final parent is always this command.
            newCmd._parentCommand = this._parentCommand;
            newCmd._prompt = prompt;
            newCmd._mouseMoveFunction = mouseMoveFunction;
            newCmd._actionFunction = actionFunction;
            newCmd._directParentCommand = oParentCmd;
            if (inputType == typeof(ShapeList) && !(this is LanteNor.Cad.Commands.Misc.SelectCommand))
            {
                // A new delegate wrapping the same method on the same target compares equal, so
                // only RecursiveCmd or NextCmd bound to this command pass.
                if (actionFunction != new ActionCallback(RecursiveCmd) && actionFunction != new ActionCallback(NextCmd))
                    throw new System.Exception("Quand le type attendu est shape, l'action call back doit être RecursiveCmd ou NextCmd");
                // The command built above is thrown away and replaced by a selection command, so
                // its name, shortcut, callbacks and direct parent are lost.
                newCmd = new LanteNor.Cad.Commands.Misc.SelectCommand(prompt, false);
            }
            else if (inputType == typeof(Shape) && !(this is LanteNor.Cad.Commands.Misc.SelectCommand))
            {
                if (actionFunction != new ActionCallback(RecursiveCmd) && actionFunction != new ActionCallback(NextCmd))
                    throw new System.Exception("Quand le type attendu est shape, l'action call back doit être RecursiveCmd ou NextCmd");
                newCmd = new LanteNor.Cad.Commands.Misc.SelectCommand(prompt, true);
            }

            // the retunr command mist have only one caller we have to use the private members!
            newCmd._parentCommand = this;
            if (oParentCmd._subCommandList == null)
                oParentCmd._subCommandList = new List<Command>();
            oParentCmd._subCommandList.Add(newCmd);
            return newCmd;
        }

        private int GetTreeLevel(string sTreeLevel)
        {
            // Only leading whitespace counts; an odd count rounds down, so three spaces give level
            // 1.
            string sLast = sTreeLevel.TrimStart();
            return (sTreeLevel.Length - sLast.Length) / 2;
        }

        /// <summary>
        /// Process the click of the command
        /// </summary>
        /// <param name="cmdI"></param>
        /// <param name="ptScreen"></param>
        /// <param name="ptWorld"></param>
        /// <param name="shSelected"></param>
        /// <returns></returns>
        public virtual Command ProcessClick(CommandInterface cmdI, Point2D ptScreen, Point3D ptWorld, ShapeList shSelected)
        {
            if (_inputType == typeof(Point3D))
            {
                
                // Input is stored in the parent's history, not this node's, so the action
                // callbacks read it through the owning command.
                Parent._historyInput.Add(ptWorld);
                return ExecuteCmdAction(cmdI);
            }
            else if (_inputType == typeof(ShapeList))
            {
                // p.e un click direct sur shape
                if (shSelected != null && shSelected.Count > 0)
                {
                    Parent._historyInput.Add(shSelected);
                }
                else // pas de shape selectioné et on est une commande racine select, on va prendre le point proposé
                {
                    // With an empty selection the clicked point is kept only when the current
                    // command's parent is a selection command; otherwise nothing is stored but the
                    // action still runs.
                    if (cmdI.CurrentCommand.Parent is Misc.SelectCommand)
                    {
                        Parent._historyInput.Add(ptWorld);
                    }
                }
                return ExecuteCmdAction(cmdI);
            }
            else if (_inputType == typeof(Shape))
            {
                // p.e un click direct sur shape
                if (shSelected != null && shSelected.Count > 0)
                {
                    Parent._historyInput.Add(shSelected);
                }
                else // pas de shape selectioné et on est une commande racine select, on va prendre le point proposé
                {
                    if (cmdI.CurrentCommand.Parent is Misc.SelectCommand)
                    {
                        Parent._historyInput.Add(ptWorld);
                    }
                }
                return ExecuteCmdAction(cmdI);
            }
            else
                return this;
        }

        public bool UseOrtho
        {
            get
            {
                return (_mouseMoveFunction != null);
            }
        }

        public virtual void ProcessMouseMove(CommandInterface cmdI, Point3D ptMousePos)
        {
            if (_mouseMoveFunction != null)
                _mouseMoveFunction(cmdI, ptMousePos);
        }

        public virtual Command ExecuteCmdAction(CommandInterface cmdI)
        {
            Command newCmd = null;
            // A null callback or a null result ends the command.
            if (_actionFunction != null)
                newCmd = _actionFunction(cmdI, this);
            // end of command hadling default handling
            if (newCmd == null)
            {
                // Ending a command clears the preview shapes and the shared history so the next
                // run starts empty.
                cmdI.Drawing.ConstructionShapes.Clear();
                if (_parentCommand._historyInput != null)
                    _parentCommand._historyInput.Clear();
                cmdI.Drawing.Invalidate();
            }
            else
            // We process for the next command automatically
            // this explain _inputType and _prompt can be null
            while (newCmd.AutoNext)
                newCmd = newCmd._subCommandList[0];
            return newCmd;
        }

        /// <summary>
        /// Get the next sub command based on the given name
        /// /!\ to very poorly optimized to be fast
        /// </summary>
        /// <param name="sCommandName"></param>
        /// <returns></returns>
        protected internal Command GetNextCommand(string sCommandName)
        {
            // A null name is not handled here and throws on ToLower.
            if (sCommandName == "")
            {
                return null;
            }
            
            string sComCompare = sCommandName.ToLower();
            // First we search for a sub command
            // ( attention, if the command executeCommand exist but not in the sub command list, it won't be found ( for example : command only exist as a root command )
            if (_subCommandList != null)
            {
                foreach (Command o in _subCommandList)
                {
                    Command newCmd = o;
                    string localName;
                    string localSc;
                    if (newCmd._name != null)
                        localName = newCmd._name.ToLower();
                    else
                        localName = "";
                    if (newCmd._shortcutName != null)
                        localSc = newCmd._shortcutName.ToLower();
                    else
                        localSc = "";
                    // Among children, only nodes with no input type are matched by typed text;
                    // point or selection steps are not found this way.
                    if (newCmd._inputType == null && (localName == sComCompare || localSc == sComCompare))
                    {
                        while (newCmd.AutoNext)
                            newCmd = newCmd._subCommandList[0];
                        return newCmd;
                    }
                }
            }
            // Then the parent of this command
            foreach (Command oCmd in _directParentCommand._subCommandList)
            {
                Command newCmd = oCmd;
                string localName;
                string localSc;
                if (newCmd._name != null)
                    localName = newCmd._name.ToLower();
                else
                    localName = "";
                if (newCmd._shortcutName != null)
                    localSc = newCmd._shortcutName.ToLower();
                else
                    localSc = "";
                if (localName == sComCompare || localSc == sComCompare)
                {
                    while (newCmd.AutoNext)
                        newCmd = newCmd._subCommandList[0];
                    return newCmd;
                }
            }
            return null;
        }

        protected void CheckUserInputArguments(int nArgs)
        {
            // The count is taken from this node's own history, which is not where ProcessClick
            // stores input.
            if (_historyInput.Count != nArgs)
                throw new System.Exception("Number of arguments doesn't fit.");
        }

        public bool AutoNext
        {
            // A node auto-advances only when it has no callback, mouse handler, input type or
            // prompt; keywords such as *enter* have an action, so they stop here.
            get
            {
                if (_actionFunction != null)
                    return false;
                else if (_mouseMoveFunction != null)
                    return false;
                else if (_inputType != null)
                    return false;
                else if (_prompt != null)
                    return false;
                else
                    return true;
            }
        }

        #region Mouse move function
        protected virtual void MouseMoveLine(CommandInterface cmdI, Point3D mousePos)
        {
            // The preview starts from the last entry only when it is a point; otherwise nothing is
            // drawn.
            if (_historyInput.Count > 0 && _historyInput[_historyInput.Count - 1] is Point3D)
            {
                Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
                Point3D ptSecond = mousePos;
                LineSh newShape = new LineSh(ptFirst, ptSecond);
                // Set replaces the previous preview line instead of piling one up per mouse move.
                cmdI.Drawing.ConstructionShapes.Set(newShape);
            }
        }
        #endregion

        #region Action Function
        protected virtual Command NextCmd(CommandInterface cmdI, Command cmd)
        {
            // Needs at least one child, or this throws.
            return cmd._subCommandList[0];
        }

        protected virtual Command RecursiveCmd(CommandInterface cmdI, Command cmd)
        {
            return cmd;
        }

        protected virtual Command EndCmd(CommandInterface cmdI, Command cmd)
        {
            return null;
        }
        #endregion
        #endregion
    }
}
