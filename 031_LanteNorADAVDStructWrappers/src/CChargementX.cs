/*
 * Describes one load case: two type codes, both 0 at first, and a native CMessage pointer that
 * starts null.
 */
namespace LanteNor.ADA.VDStructWrappers
{
  public class CChargementX : LanteNor.BaseClasses.Message
  {
    public unsafe CChargementX()
      : base()
    {
      m_pChargement = null;
      m_nTypeChargement = 0;
      m_nFamilleE4 = 0;
    }

    public byte m_nTypeChargement;

    public byte m_nFamilleE4;

    public unsafe CMessage* m_pChargement;

  }// End of class CChargementX
}
