using System;
using System.Collections.Generic;
using Divelements.SandDock;
using System.Windows.Forms;

namespace LanteNor.JallaNix
{
	/// <summary>
	/// Helper class permettant l'acc?s a l'aide
	/// </summary>
	public class DefaultHelpManager : HelpManagerBase
	{
		#region Fields

		private string _helpPath;
		private string _defaultId;

		/// <summary>
		/// Filled only by MapGuidWithHelpId overrides during construction.
		/// </summary>
		private Dictionary<Guid, string> _idByStep = new Dictionary<Guid, string>();

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DefaultHelpManager"/> class.
		/// </summary>
		public DefaultHelpManager()
			: this(String.Empty)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefaultHelpManager"/> class.
		/// </summary>
		/// <param name="helpPath">Help path.</param>
		public DefaultHelpManager(string helpPath)
		{
			_helpPath = helpPath;
			// Virtual call from the constructor: overrides run before any field initialisers of
			// the subclass have run.
			MapGuidWithHelpId(_idByStep);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefaultHelpManager"/> class.
		/// </summary>
		/// <param name="helpPath">Help path.</param>
		/// <param name="defaultId">Default id.</param>
		public DefaultHelpManager(string helpPath, string defaultId)
		{
			_helpPath = helpPath;
			_defaultId = defaultId;
			MapGuidWithHelpId(_idByStep);
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets the help manager's path
		/// </summary>
		protected override string GeneratorHelpPath
		{
			get { return _helpPath; }
		}

		/// <summary>
		/// Gets or sets the help path.
		/// </summary>
		/// <value>The help path.</value>
		public string HelpPath
		{
			get
			{
				return _helpPath;
			}
			set
			{
				_helpPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the default help id.
		/// </summary>
		/// <value>The default help id.</value>
		public string DefaultHelpId
		{
			get
			{
				return _defaultId;
			}
			set
			{
				_defaultId = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the help id of the windows. If Id is empty, then default value is returns
		/// </summary>
		/// <returns>return the help id mapped to the window's guid, or the default value</returns>
		protected sealed override string GetHelpIdOf(object source)
		{
			// Anything other than a docked window falls back to the default id, which may be null.
			DockableWindow journal = source as DockableWindow;

			if (journal == null)
				return _defaultId;

			try
			{
				// A window whose Guid has no mapping uses the default id, as does a non-window
				// source.
				return _idByStep[journal.Guid];
			}
			catch (KeyNotFoundException)
			{
				return _defaultId;
			}
		}

		/// <summary>
		/// Maps the GUID with help id.
		/// </summary>
		/// <param name="dictionnary">The dictionnary.</param>
		protected virtual void MapGuidWithHelpId(Dictionary<Guid, string> dictionnary)
		{
		}

		#endregion
	}
}
