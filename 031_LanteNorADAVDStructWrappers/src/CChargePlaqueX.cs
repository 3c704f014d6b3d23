/*
 * Holds one load on a CPlaqueX or a CTriangleX plus two raw native pointers, hence the unsafe
 * members; all references and pointers start null, m_fPr 0 and projection 1.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CChargePlaqueX : CChargeObjetX
	{
    public unsafe CChargePlaqueX()
      : base()
    {
      m_pPlaque = null;
      m_pTriangle = null;
      m_pChargement = null;
      m_fPr = 0;
      m_nTypeProj = 1;
      m_pCharge = null;
      m_pQuad = null;

    }
    public CPlaqueX? m_pPlaque;

    public CTriangleX? m_pTriangle;

    public float m_fPr;

    public byte m_nTypeProj;

    public unsafe CMessage* m_pCharge;

    public unsafe CDQuad* m_pQuad;

	}// End of class CChargePlaqueX
}
