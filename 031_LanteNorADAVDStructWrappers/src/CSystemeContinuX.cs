/*
 * Holds a continuous system: its list of CMembrureX members, a CSpecBetonX, four m_fRecouvrement
 * values that start at 0, and type codes with fixed defaults.
 */
using LanteNor.ADA;
using System.Collections.Generic;

namespace LanteNor.ADA.VDStructWrappers
{
  public class CSystemeContinuX : LanteNor.BaseClasses.Message
  {
    public unsafe CSystemeContinuX()
      : base()
    {
      m_pSysco = null;
      m_nType = 2;
      m_nInteraction = 1;
      m_nExpose = 4;
      m_fCrackMax = (float).00025000;
      m_fRecouvrementDroite = 0;
      m_fRecouvrementGauche = 0;
      m_fRecouvrementInf = 0;
      m_fRecouvrementSup = 0;
      m_pSpec = null;
      // m_PV is declared nullable but starts as an empty list, so it is null only if something
      // assigns null later.
      m_PV = new List<CMembrureX>();

    }

    public List<CMembrureX>? m_PV;

    public byte m_nType;

    public byte m_nInteraction;

    public CSpecBetonX? m_pSpec;

    public byte m_nExpose;

    public float m_fRecouvrementDroite;

    public float m_fRecouvrementGauche;

    public float m_fRecouvrementInf;

    public float m_fRecouvrementSup;

    public float m_fCrackMax;

    public unsafe CMessage* m_pSysco;

  }// End of class CSystemeContinuX
}
