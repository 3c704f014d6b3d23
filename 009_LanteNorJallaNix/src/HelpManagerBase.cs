using System;
using System.IO;
using System.Windows.Forms;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Abstract class that implements IHelpManager partially.
    /// </summary>
 	public abstract class HelpManagerBase : IHelpManager
	{
		#region Properties

		/// <summary>
		/// Gets the help manager's path
		/// </summary>
		protected abstract string GeneratorHelpPath { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Shows help according to source
        /// </summary>
        /// <param name="eventSource">The event source.</param>
        public void ShowHelp(object eventSource)
		{
			string pPath = GeneratorHelpPath;
			// A missing or empty help file path does nothing silently, with no error shown.
			if (String.IsNullOrEmpty(pPath))
				return;

			if (!File.Exists(pPath))
				return;

			try
			{
				string sHelpID = GetHelpIdOf(eventSource);
				// With no topic id, the help file opens at its default page.
				if (!String.IsNullOrEmpty(sHelpID))
				{
					Help.ShowHelp(null, pPath, HelpNavigator.TopicId, sHelpID);
				}
				else
				{
					Help.ShowHelp(null, pPath);
				}
			}
			catch (System.Exception ex)
			{
				// Errors from the help viewer are shown to the user rather than propagated.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Gets the help id of the owner of the windows
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>return the help id found, else an empty string</returns>
		protected virtual string GetHelpIdOf(object source)
		{
			return string.Empty;
		}

		#endregion Methods

	}
}
