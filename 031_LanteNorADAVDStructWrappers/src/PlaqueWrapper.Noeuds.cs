namespace LanteNor.ADA.VDStructWrappers
{
	/// <summary>
	/// The kind of the wrapped plate, told by the native plate's node count.
	/// </summary>
	public partial class PlaqueWrapper
	{
		private unsafe bool IsPlaque3N()
		{
			return _plaque->m_nNbNoeuds == 3;
		}

		/// <summary>
		/// Null when the plate is not a three-node plate.
		/// </summary>
		private unsafe CPlaque3N* GetPlaque3N()
		{
			return IsPlaque3N() ? (CPlaque3N*)_plaque : null;
		}

		/// <summary>
		/// Null when the plate is not a four-node plate.
		/// </summary>
		private unsafe CPlaque4N* GetPlaque4N()
		{
			return _plaque->m_nNbNoeuds == 4 ? (CPlaque4N*)_plaque : null;
		}
	}
}
