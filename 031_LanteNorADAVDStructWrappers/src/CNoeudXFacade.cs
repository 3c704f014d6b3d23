using System.Collections.Generic;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;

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
      return (CNoeudX)m_PV[nInd];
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

    /// <summary>
    /// Two nodes closer than this along every axis are one node.
    /// </summary>
    public const double Tolerance = 0.0001;

    /// <summary>
    /// The first node open to proximity (m_bProximite) within Tolerance of the point, or null.
    /// </summary>
    public CNoeudX? GetNoeudPresent(double x, double y, double z)
    {
      Point3D pt = new Point3D(x, y, z);
      for (int i = 0; i < m_PV.Count; i++)
      {
        CNoeudX? n = m_PV[i] as CNoeudX;
        if (n != null && n.m_bProximite && Point3D.ApproxEqual((Point3D)n.m_pt, pt, Tolerance))
        {
          return n;
        }
      }
      return null;
    }

    public unsafe CNoeudX GetNoeud(CPoint3D* pt, OBJETX nType, bool bProximite)
    {
      return GetNoeud(pt->m_x, pt->m_y, pt->m_z, nType, bProximite);
    }

    /// <summary>
    /// With bProximite, the node already at the point if there is one. Otherwise a new node of type
    /// nType, numbered after the list's count, is added; made without bProximite, it is never found
    /// again by its position.
    /// </summary>
    public CNoeudX GetNoeud(double x, double y, double z, OBJETX nType, bool bProximite)
    {
      CNoeudX? noeud = bProximite ? GetNoeudPresent(x, y, z) : null;
      if (noeud == null)
      {
        noeud = new CNoeudX();
        noeud.Id = m_PV.Count + 1;
        noeud.m_nType = nType;
        noeud.m_pt = new Point3D(x, y, z);
        noeud.m_bProximite = bProximite;
        m_PV.Add(noeud);
      }
      return noeud;
    }

    /// <summary>
    /// Raises every node already in the list by fDelta (Y is up in the generators' frames).
    /// </summary>
    public void Offset(float fDelta)
    {
      for (int i = 0; i < m_PV.Count; i++)
      {
        CNoeudX noeud = (CNoeudX)m_PV[i];
        Point3D pt = (Point3D)noeud.m_pt;
        noeud.m_pt = new Point3D(pt.X, pt.Y + fDelta, pt.Z);
      }
    }

	}// End of class CNoeudXFacade
}
