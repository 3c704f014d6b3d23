namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
	public partial class PontMembrure
	{
		#region ICloneable Members

		/// <summary>
		/// Shallow copy with its own event manager, as PontLargeur makes its own.
		/// </summary>
		public object Clone()
		{
			PontMembrure clone = (PontMembrure)this.MemberwiseClone();
			clone.EventManager = new BaseClasses.ObjectStateEventsManager();
			return clone;
		}

		#endregion
	}
}
