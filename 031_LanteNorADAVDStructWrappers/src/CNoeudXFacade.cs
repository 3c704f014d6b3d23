using System.Collections.Generic;
using LanteNor.BaseClasses;

namespace LanteNor.ADA.VDStructWrappers
{
	/// <summary>
	/// Node list. Entries are stored as Message and cast back to CNoeudX when read.
	/// </summary>
	public class CNoeudXFacade
	{
		
		public CNoeudXFacade()
		{
      m_PV = new List<Message>();
    }

    public List<Message> m_PV;

    /// <summary>
    /// Throws if the index is out of range, or if the entry is not a CNoeudX.
    /// </summary>
    public CNoeudX GetNoeud(int nInd)
    {
      Message m=m_PV[nInd];
      return (CNoeudX)m;
    }

    /// <summary>
    /// Linear search that returns the first entry with the given Id, or null if none matches. A
    /// matching entry that isn't a CNoeudX throws on the cast.
    /// </summary>
    public CNoeudX? IDtoNoeud(int nId)
    {
      for (int i = 0; i < m_PV.Count; i++)
      {
        // A null entry would throw when its Id is read.
        Message? m = m_PV[i];
        if (m.Id == nId)
        {
          return (CNoeudX)m;
        }
      }
      return null;
    }

	}// End of class CNoeudXFacade
}
