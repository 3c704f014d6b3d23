/*
 * Holds a plate's four nodes, thickness, orientation system and flags; the material is a raw
 * native pointer, so the constructor is unsafe. Nodes stay null and numbers zero until they are
 * set.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CPlaqueX: CObjetX
	{
		public CNoeudX? m_pNi;

    public CNoeudX? m_pNj;

    public CNoeudX? m_pNk;

    public CNoeudX? m_pNl;

    public float m_fEpaisseur;

    public unsafe CMessage* m_pMateriau;

    public CSystOrientPlqX? m_pSystOrient;

    public byte m_nAreteMobile;

    public bool m_bRigide;

    public byte m_nAlignement;

    public unsafe CPlaqueX()
		{
      m_pMateriau = null;
      m_pSystOrient = null;
      m_fEpaisseur = 0;
      m_nAreteMobile = 0;
      m_bRigide = false;
      m_nAlignement = 0;
    }

	}// End of class CPlaqueX
}
