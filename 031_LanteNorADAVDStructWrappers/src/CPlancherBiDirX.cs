/*
 * Extends CPlancherX with four m_fDistCharges values named after the sides IJ, JK, KL and LI of
 * its four nodes, each set to 1 by the constructor.
 */
namespace LanteNor.ADA.VDStructWrappers
{
	public class CPlancherBiDirX:CPlancherX
	{
    public float m_fDistChargesIJ;

    public float m_fDistChargesJK;

    public float m_fDistChargesKL;

    public float m_fDistChargesLI;

    public CPlancherBiDirX()
		{
      m_fDistChargesIJ = 1;
      m_fDistChargesJK = 1;
      m_fDistChargesKL = 1;
      m_fDistChargesLI = 1;
    }

	}// End of class CPlancherBiDirX
}
