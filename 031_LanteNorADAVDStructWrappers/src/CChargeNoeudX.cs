/*
 * Holds one load on a CNoeudX: the six components m_fFx to m_fMz, all zero at construction, with
 * the node and the inherited load case left null.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CChargeNoeudX : CChargeObjetX
	{
    public CChargeNoeudX()
      : base()
    {
      m_pNoeud = null;
      m_pChargement = null;
      m_fFx = (0);
      m_fFy = (0);
      m_fFz = (0);
      m_fMx = (0);
      m_fMy = (0);
      m_fMz = (0);
    }

    public CNoeudX? m_pNoeud;

    public float m_fFx;

    public float m_fFy;

    public float m_fFz;

    public float m_fMx;

    public float m_fMy;

    public float m_fMz;

	}// End of class CChargeNoeudX
}
