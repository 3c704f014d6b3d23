/*
 * Defines one shared routed UI command, Refresh, bound to F5 and built once in the static
 * constructor, so every binding uses the same instance.
 */
using System.Windows.Input;

namespace LanteNor.ADAGBridge
{
	public class ViewportCommands
	{
		private static RoutedUICommand cmdRefresh;

		static ViewportCommands()
		{
			InputGestureCollection refreshgestures = new InputGestureCollection();
			refreshgestures.Add(new KeyGesture(Key.F5));
			cmdRefresh = new RoutedUICommand("Refresh", "Refresh", typeof(ViewportCommands), refreshgestures);
		}

		public static RoutedUICommand Refresh
		{
			get { return cmdRefresh; }
		}
	}
}
