namespace LanteNor.Controls.Data
{
	/// <summary>
	/// Descriptor of compositional data lists.
	/// </summary>
	public class DataListAttribute : ListAttribute, IAddNew
	{
        /// <summary>
        /// DllName and ClassName are set only by the constructors that take them, and only those
        /// constructors make IsStatic true.
        /// </summary>
        private readonly string _dllName;
		private readonly string _className;
		private readonly string _path;
		private readonly bool _isStatic;
        private readonly bool _addNew;
        private readonly string _eventHandler;

		/// <summary>
		/// Initializes a new instance of the <see cref="DataListAttribute"/> class.
		/// </summary>
		/// <param name="path">The path.</param>
		public DataListAttribute(string path)
		{
			_path = path;
			// The path-only form describes a non-static list; AddNew stays false and EventHandler
			// null unless a longer constructor sets them.
			_isStatic = false;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="DataListAttribute"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        public DataListAttribute(string path, bool allowNew) : this(path)
        {
            _addNew = allowNew;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataListAttribute"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        public DataListAttribute(string path, bool allowNew, string eventHandler)
            : this(path, allowNew)
        {
            _eventHandler = eventHandler;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataListAttribute"/> class.
		/// </summary>
		/// <param name="dllName">The dll name.</param>
		/// <param name="className">Name of the class.</param>
		/// <param name="path">The path.</param>
		public DataListAttribute(string dllName, string className, string path) : this(path)
		{
            // Marks the list as one to be reached through the named class in the named dll rather
            // than through the path alone.
            _isStatic = true;
			_dllName = dllName;
			_className = className;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="DataListAttribute"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="allowNew">if set to <c>true</c> [allow new].</param>
        public DataListAttribute(string dllName, string className, string path, bool allowNew) : this(dllName, className, path)
        {
            _addNew = allowNew;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataListAttribute"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="allowNew">if set to <c>true</c> [allow new].</param>
        /// <param name="eventHandler">Method to handle creation of an item.</param>
        public DataListAttribute(string dllName, string className, string path, bool allowNew, string eventHandler)
            : this(dllName, className, path, allowNew)
        {
            _eventHandler = eventHandler;
        }

		/// <summary>
		/// Gets the name of the class.
		/// </summary>
		/// <value>The name of the class.</value>
		public string ClassName
		{
			get { return this._className; }
		}

        /// <summary>
        /// Gets the name of the dll.
        /// </summary>
        /// <value>The name of the dll.</value>
        public string DllName
        {
            get { return this._dllName; }
        }

		/// <summary>
		/// Gets the path.
		/// </summary>
		/// <value>The path.</value>
		public string Path
		{
			get { return _path; }
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="DataListAttribute"/> is static.
		/// </summary>
		/// <value><c>true</c> if static; otherwise, <c>false</c>.</value>
		public bool IsStatic
		{
			get { return this._isStatic; }
		}

        /// <summary>
        /// Gets a value indicating whether [add new].
        /// </summary>
        /// <value><c>true</c> if [add new]; otherwise, <c>false</c>.</value>
        public bool AddNew
        {
            get { return this._addNew; }
        }

        /// <summary>
        /// Gets the event handler.
        /// </summary>
        /// <value>The event handler.</value>
        public string EventHandler
        {
            // Holds a method name as text, not a delegate; it is null unless given to a
            // constructor.
            get { return _eventHandler; }
        }
	}
}
