using System;

namespace LanteNor.JallaNix
{
	/// <summary>
	/// Define a skeleton for GeneratorApplication's inner work
	/// </summary>
	public abstract class GeneratorApplicationBase
	{
		/// <summary>
		/// Occurs when application want to quit
		/// </summary>
		public event Action Exit;

		protected abstract void CreateUnitCollection();
		protected abstract void ClearInstance();

		protected GeneratorApplicationBase()
		{
			// Virtual call from the base constructor, before the subclass constructor has run.
			this.CreateUnitCollection();
		}

		/// <summary>
		/// Shuts down the current instance, so data will be
		/// reset and every part of the application will 
		/// be called back by the Exit event
		/// </summary>
		public void ShutDown()
		{
			// Listeners are told before ClearInstance, so they can still read the current data.
			if (this.Exit != null)
			{
				this.Exit();
			}

			this.ClearInstance();
		}
	}
}
