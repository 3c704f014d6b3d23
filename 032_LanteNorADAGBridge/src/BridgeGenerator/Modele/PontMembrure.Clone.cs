namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
	public partial class PontMembrure
	{
		#region ICloneable Members

		/// <summary>
		/// Shallow copy, as PontSlab and PontLargeur make theirs.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
