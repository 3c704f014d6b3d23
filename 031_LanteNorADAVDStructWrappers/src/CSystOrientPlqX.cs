/*
 * Holds an orientation system for plates: the origin and the X and Y axis points, boxed as
 * ValueType, a CSpecBetonX, three m_fRecouvrement values and a native pointer.
 */
using LanteNor.ADA;
using LanteNor.Maths.Points;
using System;
namespace LanteNor.ADA.VDStructWrappers
{
  public class CSystOrientPlqX : LanteNor.BaseClasses.Message
  {
    public unsafe CSystOrientPlqX()
      : base()
    {
      m_pSystOrient = null;
      m_pSpec = null;
      Point3D pt = new Point3D();
      // Each cast boxes pt anew, so the three fields hold separate boxes that start out equal.
      m_ptOrigine = (ValueType)pt;
      m_ptAxeX = (ValueType)pt;
      m_ptAxeY = (ValueType)pt;
    }

    public ValueType m_ptOrigine;

    public ValueType m_ptAxeX;

    public ValueType m_ptAxeY;

    public CSpecBetonX? m_pSpec;

    public float m_fRecouvrementSup;

    public float m_fRecouvrementInf;

    public float m_fRecouvrementLat;

    public unsafe CMessage* m_pSystOrient;

  } // end of class CSystOrientPlqX
} // end of namespace CSystOrientPlqX
