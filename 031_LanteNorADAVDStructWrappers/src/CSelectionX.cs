/*
 * Groups CObjetX items in m_PV, an empty list at first, next to a native selection pointer that
 * starts null.
 */
using System.Collections.Generic;

namespace LanteNor.ADA.VDStructWrappers
{
	public class CSelectionX:LanteNor.BaseClasses.Message
	{
    public unsafe CSelectionX()
      : base()
		{
      m_PV = new List<CObjetX>();
      m_pSelection = null;
    }

    public List<CObjetX> m_PV;

    public unsafe CMessage* m_pSelection;

	}// End of class CSelectionX
}
