/*
 * Serves as the base class for generators: it holds a node facade and one list of Message objects
 * for each kind of generated object or load, all null until a derived class fills them. Transfere
 * is a hook that returns false here, and GetNoeud hands points to the node facade so that nearby
 * points reuse one node.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;

namespace LanteNor.ADA.VDStructWrappers
{
	public class CXGenerateurFacade
	{
    /// <summary>
    /// Protected, so only derived generators can create one.
    /// </summary>
    protected CXGenerateurFacade()
    {
      m_PNoeudFcd = null;
      m_PVMembrure = null;
      m_PVPlaque = null;
      m_PVTriangle = null;
      m_PVPlancher = null;
      m_PVSpec = null;
      m_PVGroupe = null;
      m_PVSysco = null;
      m_PVSelection = null;
      m_PVSystOrientPlq = null;
      m_PVChargement = null;
      m_PVChargeNoeud = null;
      m_PVChargeMembrure = null;
      m_PVChargePlaque = null;
      m_PVChargePlancher = null;
      m_PVConfiguration = null;
    }
    public CNoeudXFacade? m_PNoeudFcd;

    public List<Message>? m_PVMembrure;

    public List<Message>? m_PVPlaque;

    public List<Message>? m_PVTriangle;

    public List<Message>? m_PVPlancher;

    public List<Message>? m_PVSysco;

    public List<Message>? m_PVSelection;

    public List<Message>? m_PVSpec;

    public List<Message>? m_PVGroupe;

    public List<Message>? m_PVSystOrientPlq;

    public List<Message>? m_PVChargement;

    public List<Message>? m_PVChargeNoeud;

    public List<Message>? m_PVChargeMembrure;

    public List<Message>? m_PVChargePlaque;

    public List<Message>? m_PVChargePlancher;

    public List<Message>? m_PVConfiguration;

    /// <summary>
    /// Marshals the result as a one-byte boolean when the call crosses the native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Transfere(List<Message> v, OBJETX nType)
    {
      return false;
    }

    /// <summary>
    /// The node at this point from the node facade: the one already there, or a new free node.
    /// </summary>
    public virtual CNoeudX GetNoeud(double x, double y, double z)
    {
      // Needs m_PNoeudFcd to be assigned by the derived class first, since the constructor leaves
      // it null.
      return m_PNoeudFcd.GetNoeud(x, y, z, OBJETX.OBJETX_NOEUD, true);
    }

	}// End of class CXGenerateurFacade
}// End of namespace 
