/*
 * Holds one load on a CMembrureX in public fields; the constructor leaves the member and the load
 * case null, and sets type 2, projection 1, m_fB 1 and the rest to 0.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CChargeMembrureX : CChargeObjetX
	{
    public CChargeMembrureX()
      : base()
    {
      m_pMembrure = null;
      m_pChargement = null;
      m_nTypeCharge = 2;
      m_fWA = 0;
      m_fWB = 0;
      m_fA = 0;
      m_fB = 1;
      m_fAngle = 0;
      m_nTypeProj = 1;

    }

    public CMembrureX? m_pMembrure;

    public byte m_nTypeCharge;

    public float m_fWA;

    public float m_fWB;

    public float m_fA;

    public float m_fB;

    public float m_fAngle;

    public byte m_nTypeProj;

	}// End of class CChargeMembrureX
}
