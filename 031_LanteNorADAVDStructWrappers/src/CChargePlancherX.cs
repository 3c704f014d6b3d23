/*
 * Holds one load on a CPlancherX; the constructor leaves the floor and the load case null, and
 * sets type 9, projection 1, m_fP 0 and both m_fx and m_fy to 0.5.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CChargePlancherX : CChargeObjetX
	{
    public CChargePlancherX()
      : base()
    {
      m_pQuad = null;
      m_pChargement = null;
      m_nTypeCharge = 9;
      m_fP = 0;
      m_fx = (float).5;
      m_fy = (float).5;
      m_nTypeProj = 1;

    }
    public CPlancherX? m_pQuad;

    public byte m_nTypeCharge;

    public float m_fP;

    public float m_fx;

    public float m_fy;

    public byte m_nTypeProj;

  }// End of class CChargePlancherX
}
