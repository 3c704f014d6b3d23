namespace LanteNor.ADA.VDStructWrappers
{
	/// <summary>
	/// Base for loads applied to an object. It links the load to its load case.
	/// </summary>
	public class CChargeObjetX: LanteNor.BaseClasses.Message
	{
		public CChargeObjetX()
		: base()
		{
		}

    public CChargementX? m_pChargement;

	}// end of class CChargeObjetX
} // end of namespace 
