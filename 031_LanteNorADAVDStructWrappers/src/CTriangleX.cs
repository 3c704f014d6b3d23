/*
 * Three-node counterpart of CPlaqueX, with the same thickness, orientation system, flags and
 * native material pointer but without the alignment field; nodes and pointer start null.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CTriangleX: CObjetX
	{
		public unsafe CMessage* m_pMateriau;

    public CSystOrientPlqX? m_pSystOrient;

    public CNoeudX? m_pNi;

    public CNoeudX? m_pNj;

    public CNoeudX? m_pNk;

    public float m_fEpaisseur;

    public byte m_nAreteMobile;

    public bool m_bRigide;

    public unsafe CTriangleX()
		{
      m_pMateriau = null;
      m_pSystOrient = null;
      m_fEpaisseur = 0;
      m_nAreteMobile = 0;
      m_bRigide = false;
    }

	}// End of class CTriangleX
}
