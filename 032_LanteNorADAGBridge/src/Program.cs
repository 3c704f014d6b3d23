using System;
using LanteNor.JallaNix;
using LanteNor.ADAGBridge;

namespace LanteNor.ADAGBridge
{
	/// <summary>
	/// Entry point; the bootstrapper owns startup, so nothing else should be initialised here.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// create the bootstrapper
			Bootstrapper bootstrapper = new Bootstrapper();

			// let the bootstrapper take over the control
			bootstrapper.Run();			
		}
	}
}
