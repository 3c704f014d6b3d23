using System.Collections.Generic;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

/// <summary>
/// The host's sink of the tower loads (010's ExportFcd): each group of loads goes to one load case
/// of the host's document, as node loads on the host's nodes (the tower's nodes are the host's,
/// TowerNodeWrapper). The dead loads get a new load case; a scenario's loads go to the load case
/// the scenario keeps in the document (one per wind direction for CSA).
/// </summary>
internal partial class TowerResults
{
    internal unsafe TowerResults(CDDocument* pDoc)
    {
        this.m_pDoc = pDoc;
        this.m_pFcd = new LanteNor.NetBridge.CGenerateurFacadeNet(pDoc);
        this.m_pFcd.m_PVChargement = new List<Message>();
        this.m_pFcd.m_PVChargeNoeud = new List<Message>();
    }

    public void StartExportation()
    {
        this.m_pFcd.m_PVChargement.Clear();
        this.m_pFcd.m_PVChargeNoeud.Clear();
    }

    public void EndExportation()
    {
    }

    public void StartDeadLoadExportation()
    {
        this.m_pDeadLoad = new CChargementX();
        this.m_pDeadLoad.Text = "Poids propre";
        this.m_pFcd.m_PVChargement.Add(this.m_pDeadLoad);
    }

    public void SetDeadLoad(ITowerNode node, Force charge)
    {
        this.AddCharge(node, this.m_pDeadLoad, charge.Fx, charge.Fy, charge.Fz);
    }

    public void EndDeadLoadExportation()
    {
        this.Transfere();
    }

    public void StartIceDeadLoadExportation(IceWeightScenario scenario)
    {
    }

    public unsafe void SetIceLoad(ITowerNode node, Force charge, IceWeightScenario scenario)
    {
        this.AddCharge(node, Chargement(((ADAIceWeightScenario)scenario).GetChargement()), charge.Fx, charge.Fy, charge.Fz);
    }

    public void EndIceDeadLoadExportation(IceWeightScenario scenario)
    {
        this.Transfere();
    }

    public void StartCsaWindLoadExportation(CSAWindLoadScenario scenario)
    {
    }

    /// <summary>
    /// The load acts along the wind direction it was computed for.
    /// </summary>
    public unsafe void SetCsaWindLoad(ITowerNode node, double load, CSAWindLoadScenario scenario, Point3D dirVent)
    {
        Point3D direction = dirVent;
        direction.Normalize();
        CChargementX chargement = Chargement(((AdaCsaWindLoadScenario)scenario).GetChargement(scenario.DirectionsVent.IndexOf(dirVent)));
        this.AddCharge(node, chargement, load * direction.X, load * direction.Y, load * direction.Z);
    }

    public void EndCsaWindLoadExportation(CSAWindLoadScenario scenario)
    {
        this.Transfere();
    }

    public void StartEnvCanadaWindLoadExportation(EnvCanWindLoadScenario scenario)
    {
    }

    public unsafe void SetEnvCanadaWindLoad(ITowerNode node, double load, EnvCanWindLoadScenario scenario)
    {
        Point3D direction = DirectionSansVent(scenario);
        this.AddCharge(node, Chargement(((AdaEnvCanWindLoadScenario)scenario).GetChargement()), load * direction.X, load * direction.Y, load * direction.Z);
    }

    public void EndEnvCanadaWindLoadExportation(EnvCanWindLoadScenario scenario)
    {
        this.Transfere();
    }

    public void StartJalmeTecWindLoadExportation(JalmeTecWindLoadScenario scenario)
    {
    }

    public unsafe void SetJalmeTecWindLoad(ITowerNode node, double load, JalmeTecWindLoadScenario scenario)
    {
        Point3D direction = DirectionSansVent(scenario);
        this.AddCharge(node, Chargement(((AdaJalmeTecWindLoadScenario)scenario).GetChargement()), load * direction.X, load * direction.Y, load * direction.Z);
    }

    public void EndJalmeTecWindLoadExportation(JalmeTecWindLoadScenario scenario)
    {
        this.Transfere();
    }

    /// <summary>
    /// These standards give no direction with the load: it acts along the scenario's first wind
    /// direction, or along X when the scenario has none.
    /// </summary>
    private static Point3D DirectionSansVent(WindLoadScenario scenario)
    {
        Point3D direction = scenario.DirectionsVent.Count > 0 ? scenario.DirectionsVent[0] : new Point3D(1, 0, 0);
        direction.Normalize();
        return direction;
    }

    /// <summary>
    /// The load case as the facade knows it: one already in the host's document.
    /// </summary>
    private static unsafe CChargementX Chargement(CChargement* pChargement)
    {
        CChargementX chargement = new CChargementX();
        chargement.Text = pChargement->Nom.ToString();
        chargement.m_pChargement = (CMessage*)pChargement;
        return chargement;
    }

    /// <summary>
    /// A node load on the host's node, in the given load case.
    /// </summary>
    private unsafe void AddCharge(ITowerNode node, CChargementX chargement, double fx, double fy, double fz)
    {
        CNoeudX noeud = new CNoeudX();
        noeud.m_pResultat = (CDObjet*)((TowerNodeWrapper)node)._noeud;
        CChargeNoeudX charge = new CChargeNoeudX();
        charge.m_pNoeud = noeud;
        charge.m_pChargement = chargement;
        charge.m_fFx = (float)fx;
        charge.m_fFy = (float)fy;
        charge.m_fFz = (float)fz;
        this.m_pFcd.m_PVChargeNoeud.Add(charge);
    }

    /// <summary>
    /// The new load cases, then the node loads, go to the host; the facade is then empty again.
    /// </summary>
    private void Transfere()
    {
        this.m_pFcd.Transfere(this.m_pFcd.m_PVChargement, OBJETX.OBJETX_CHARGEMENT);
        this.m_pFcd.Transfere(this.m_pFcd.m_PVChargeNoeud, OBJETX.OBJETX_CHARGE_NOEUD);
        this.m_pFcd.m_PVChargement.Clear();
        this.m_pFcd.m_PVChargeNoeud.Clear();
    }

    /// <summary>
    /// The host's document and facade stay the host's: nothing is released here.
    /// </summary>
    private void DisposeObject(bool disposing)
    {
    }
}
