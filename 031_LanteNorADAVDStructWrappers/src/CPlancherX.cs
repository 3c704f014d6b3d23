/*
 * Defines a floor by four node references, i to l, all null until they are assigned.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CPlancherX:CObjetX
	{
		public CNoeudX? m_pNi;

    public CNoeudX? m_pNj;

    public CNoeudX? m_pNk;

    public CNoeudX? m_pNl;

    public CPlancherX()
		{
		}

	}// End of class CPlancherX
}
