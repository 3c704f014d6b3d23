/*
 * Collects structural members, nodes and floors from native document objects into export lists and
 * named selections, then hands them to the base generator. GenToitExportation gathers roof
 * members, and its private pair ScinderLesMembrures and ScinderMembrure splits top chords at
 * candidate nodes lying on them, appending the new pieces to the same lists.
 * GenerateurToursExportation files tower members into named selections by their m_nUsage code or
 * by the Add method used, and Transfert pushes nodes, then members, then selections through
 * Transfere. Both keep their lists in fields and empty them with Clear between exports. The
 * remaining classes wrap native pointers and compare loads or wrapped objects.
 */
using System;
using LanteNor.BaseClasses;
using LanteNor.ADA.VDStructWrappers;

namespace LanteNor.NetBridge
{
    public class LicenceWrapper
    {
        /// <summary>
        /// Raw pointer to a native licence; nothing in this class allocates or frees it, so whoever
        /// passes it in keeps ownership and must keep it valid while Licence is read.
        /// </summary>
        unsafe CLicence* _licence;

        public unsafe LicenceWrapper(CLicence* licence)
        {
            _licence = licence;
        }

        public unsafe CLicence* Licence
        {
            get { return _licence; }
        }
    }
}

/// <summary>
/// Orders load messages by descending charge value, so a larger value sorts first. The object holds
/// no state, so disposing it does nothing beyond suppressing finalization.
/// </summary>
public class ChargeComparer : System.Collections.Generic.IComparer<LanteNor.BaseClasses.Message>, IDisposable
{
    public ChargeComparer()
    {
    }

    private void InternalDispose()
    {
    }

    public virtual unsafe int Compare(LanteNor.BaseClasses.Message message1, LanteNor.BaseClasses.Message message2)
    {
        CChargeObjetX vCharge1 = (LanteNor.ADA.VDStructWrappers.CChargeObjetX)message1;
        CChargeObjetX vCharge2 = (LanteNor.ADA.VDStructWrappers.CChargeObjetX)message2;
        // The branch is picked from message1 alone: when its m_pChargement is set, both messages
        // are compared by the nested m_pChargement value; otherwise both are read as
        // CChargePlaqueX and compared by m_pCharge.
        if (vCharge1.m_pChargement != null)
        {
            // Returning 1 when the first value is smaller is what makes the order descending; for
            // values 5 and 3, comparing 5 with 3 gives -1, so 5 comes before 3.
            if (vCharge1.m_pChargement.m_pChargement < vCharge2.m_pChargement.m_pChargement)
            {
                return 1;
            }

            if (vCharge1.m_pChargement.m_pChargement > vCharge2.m_pChargement.m_pChargement)
            {
                return -1;
            }
        }
        else
        {
            CChargePlaqueX chargePlaque1 = (LanteNor.ADA.VDStructWrappers.CChargePlaqueX)message1;
            CChargePlaqueX chargePlaque2 = (LanteNor.ADA.VDStructWrappers.CChargePlaqueX)message2;
            if (chargePlaque1.m_pCharge < chargePlaque2.m_pCharge)
            {
                return 1;
            }

            if (chargePlaque1.m_pCharge > chargePlaque2.m_pCharge)
            {
                return -1;
            }
        }

        // Equal values in either branch fall through to 0, leaving their relative order to the
        // sort algorithm.
        return 0;
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal partial class GenToitExportation : LanteNor.NetBridge.CGenerateurFacadeNet, LanteNor.GenToit.IExportationFcd
{
    /// <summary>
    /// Top chords that ScinderLesMembrures may split; ScinderMembrure also appends each new piece
    /// here.
    /// </summary>
    LanteNor.ADA.VDStructWrappers.CSelectionX _selectionMemTopCord;
    /// <summary>
    /// Candidate split nodes: the end nodes of every top chord plus the corner nodes of
    /// bidirectional floors.
    /// </summary>
    LanteNor.ADA.VDStructWrappers.CSelectionX _selectionNoeudScinder;
    /// <summary>
    /// End nodes of bottom chords, gathered by AddBottomCord with each node kept once.
    /// </summary>
    LanteNor.ADA.VDStructWrappers.CSelectionX _noeudScinderBottomCord;
    private string _nomSelectGlobale;
    private unsafe CPlancher4N* _plancher;

    /// <summary>
    /// Creates the member, floor and selection lists in the base fields plus the three local
    /// selections, so every Add method can append right away.
    /// </summary>
    public unsafe GenToitExportation(CDDocument* pDoc, CPlancher4N* pPlan)
        : base(pDoc)
    {
        m_PVMembrure = new System.Collections.Generic.List<LanteNor.BaseClasses.Message>();
        m_PVPlancher = new System.Collections.Generic.List<LanteNor.BaseClasses.Message>();
        m_PVSelection = new System.Collections.Generic.List<LanteNor.BaseClasses.Message>();
        m_PNoeudFcd = new CNoeudXFacade();
        _selectionMemTopCord = new CSelectionX();
        _selectionNoeudScinder = new CSelectionX();
        _noeudScinderBottomCord = new CSelectionX();
        _nomSelectGlobale = "";
        _plancher = pPlan;
    }

    public virtual void AddTopCord(LanteNor.ADA.VDStructWrappers.CMembrureX membrure)
    {
        if (membrure == null)
        {
            return;
        }

        // A member already in m_PVMembrure is ignored entirely, so its end nodes are registered
        // only the first time; the Contains checks keep each end node once in
        // _selectionNoeudScinder.
        if (!this.m_PVMembrure.Contains(membrure))
        {
            this.m_PVMembrure.Add(membrure);
            this._selectionMemTopCord.m_PV.Add(membrure);
            if (!this._selectionNoeudScinder.m_PV.Contains(membrure.m_pNi))
            {
                this._selectionNoeudScinder.m_PV.Add(membrure.m_pNi);
            }

            if (!this._selectionNoeudScinder.m_PV.Contains(membrure.m_pNj))
            {
                this._selectionNoeudScinder.m_PV.Add(membrure.m_pNj);
            }
        }
    }

    /// <summary>
    /// Web members only join the general member list; they are never split and never supply split
    /// nodes.
    /// </summary>
    public virtual void AddWeb(LanteNor.ADA.VDStructWrappers.CMembrureX membrure)
    {
        if (membrure == null)
        {
            return;
        }

        if (!this.m_PVMembrure.Contains(membrure))
        {
            this.m_PVMembrure.Add(membrure);
        }
    }

    public virtual void AddBottomCord(LanteNor.ADA.VDStructWrappers.CMembrureX membrure)
    {
        if (membrure == null)
        {
            return;
        }

        if (!this.m_PVMembrure.Contains(membrure))
        {
            this.m_PVMembrure.Add(membrure);
        }

        // Unlike AddTopCord, the end nodes are registered even when the member was already listed;
        // the Contains checks still keep each node once.
        if (!this._noeudScinderBottomCord.m_PV.Contains(membrure.m_pNi))
        {
            this._noeudScinderBottomCord.m_PV.Add(membrure.m_pNi);
        }

        if (!this._noeudScinderBottomCord.m_PV.Contains(membrure.m_pNj))
        {
            this._noeudScinderBottomCord.m_PV.Add(membrure.m_pNj);
        }
    }

    public virtual void AddPlancherUniDir(LanteNor.ADA.VDStructWrappers.CPlancherX plancher)
    {
        if (plancher == null)
        {
            return;
        }

        if (!this.m_PVPlancher.Contains(plancher))
        {
            this.m_PVPlancher.Add(plancher);
        }
    }

    /// <summary>
    /// A bidirectional floor is listed like a unidirectional one, and its four corner nodes also
    /// become split candidates, so a top chord passing through a floor corner is cut there.
    /// </summary>
    public virtual void AddPlancherBiDir(LanteNor.ADA.VDStructWrappers.CPlancherX plancher)
    {
        this.AddPlancherUniDir(plancher);
        this._selectionNoeudScinder.m_PV.Add(plancher.m_pNi);
        this._selectionNoeudScinder.m_PV.Add(plancher.m_pNj);
        this._selectionNoeudScinder.m_PV.Add(plancher.m_pNk);
        this._selectionNoeudScinder.m_PV.Add(plancher.m_pNl);
    }

    /// <summary>
    /// Empties every list and selection, including the node list held by m_PNoeudFcd, but leaves
    /// the top chord selection name and _nomSelectGlobale as they were.
    /// </summary>
    public virtual void Clear()
    {
        this.m_PVMembrure.Clear();
        this.m_PVPlancher.Clear();
        this.m_PVSelection.Clear();
        this.m_PNoeudFcd.m_PV.Clear();
        this._selectionMemTopCord.m_PV.Clear();
        this._selectionNoeudScinder.m_PV.Clear();
        this._noeudScinderBottomCord.m_PV.Clear();
    }

    public void SetNomSelectMemTopCord(string name)
    {
        this._selectionMemTopCord.Text = name;
    }

    public void SetNomSelectGlobale(string name)
    {
        this._nomSelectGlobale = name;
    }

    /// <summary>
    /// Finds, for each top chord, the candidate nodes lying on it and then splits the chord at
    /// them. Nothing happens when either the chord selection or the candidate node set is empty.
    /// </summary>
    private void ScinderLesMembrures()
    {
        CMembrureX membrure = null;
        System.Collections.Generic.List<LanteNor.ADA.VDStructWrappers.CNoeudX> vPnoeud = null;
        CNoeudX vNoeud = null;
        ScinderData vScData = null;
        System.Collections.Generic.List<ScinderData> vPScData = null;
        if (this._selectionMemTopCord.m_PV.Count == 0 || this._selectionNoeudScinder.m_PV.Count == 0)
        {
            return;
        }

        vPScData = new System.Collections.Generic.List<ScinderData>();
        foreach (LanteNor.BaseClasses.Message vMessage in this._selectionMemTopCord.m_PV)
        {
            membrure = vMessage as CMembrureX;
            if (membrure == null)
            {
                continue;
            }

            // The line runs through the chord's two end points; each candidate is tested against
            // it with CNoeudXFacade.Tolerance, so nodes slightly off the chord still count as on
            // it.
            LanteNor.Maths.Geometry3D.Line3D vLine3D = new LanteNor.Maths.Geometry3D.Line3D((LanteNor.Maths.Points.Point3D)membrure.m_pNi.m_pt, (LanteNor.Maths.Points.Point3D)membrure.m_pNj.m_pt);
            vPnoeud = new System.Collections.Generic.List<CNoeudX>();
            foreach (LanteNor.BaseClasses.Message vMessageNoeud in this._selectionNoeudScinder.m_PV)
            {
                vNoeud = vMessageNoeud as CNoeudX;
                if (vNoeud == null)
                {
                    continue;
                }

                // The chord's own end nodes always lie on its line and are in the candidate set
                // because AddTopCord put them there; skipping them keeps a chord from being cut at
                // its own ends.
                if (vNoeud == membrure.m_pNi || vNoeud == membrure.m_pNj)
                {
                    continue;
                }

                if (LanteNor.Maths.Geometry3D.SuperimposedMethods.IsSuperimposed(vLine3D, (LanteNor.Maths.Points.Point3D)vNoeud.m_pt, CNoeudXFacade.Tolerance))
                {
                    vPnoeud.Add(vNoeud);
                }
            }

            if (vPnoeud.Count > 0)
            {
                vScData = new ScinderData(membrure);
                vScData.AddNoeuds(vPnoeud);
                vPScData.Add(vScData);
            }
        }

        // Splitting runs in a second loop because ScinderMembrure appends to
        // _selectionMemTopCord.m_PV, and List<T> and similar collections do not allow changes
        // while a foreach walks them. Pieces created here are not tested again for further nodes.
        foreach (ScinderData vData in vPScData)
        {
            this.ScinderMembrure(vData);
        }
    }

    /// <summary>
    /// Cuts one member into consecutive pieces, one cut per node in data.Noeuds. Each step shortens
    /// the current piece to end at the node, clones it, gives the clone the node as start and the
    /// old far end as end, and carries on with the clone. For member A-B with nodes P1 then P2 the
    /// result is A-P1, P1-P2, P2-B. The nodes must be ordered from m_pNi toward m_pNj; with P2
    /// first the pieces would be A-P2, P2-P1, P1-B and overlap.
    /// </summary>
    private void ScinderMembrure(ScinderData data)
    {
        CMembrureX membrure = null;
        CMembrureX membrureNew = null;
        CNoeudX noeudTemp = null;
        if (data == null)
        {
            return;
        }

        if (data.Membrure == null || data.Noeuds == null)
        {
            return;
        }

        membrure = data.Membrure;
        foreach (ScinderData.NoeudScinderData vData in data.Noeuds)
        {
            // noeudTemp keeps the current far end before it is replaced, so the clone can take it
            // over.
            noeudTemp = membrure.m_pNj;
            membrure.m_pNj = vData.Noeud;
            // The original member object is changed in place and stays where it is listed; only
            // the clones are appended to m_PVMembrure and to the top chord selection.
            membrureNew = membrure.Clone() as CMembrureX;
            if (membrureNew == null)
            {
                // If Clone does not yield a CMembrureX, an attached debugger is stopped and the
                // loop moves to the next node.
                System.Diagnostics.Debugger.Break();
                continue;
            }

            membrureNew.m_pNi = vData.Noeud;
            membrureNew.m_pNj = noeudTemp;
            this.m_PVMembrure.Add(membrureNew);
            membrure = membrureNew;
            this._selectionMemTopCord.m_PV.Add(membrureNew);
        }
    }

    private partial class ScinderData
    {
        /// <summary>
        /// The member to split and the nodes to cut it at.
        /// </summary>
        public CMembrureX Membrure;
        public System.Collections.Generic.List<NoeudScinderData> Noeuds;

        public ScinderData(CMembrureX mem)
        {
            this.Membrure = mem;
            this.Noeuds = new System.Collections.Generic.List<NoeudScinderData>();
        }

        /// <summary>
        /// Sorts the nodes by ascending Rapport through NoeudScinderDataComparer.
        /// </summary>
        public void Trier()
        {
            this.Noeuds.Sort(new NoeudScinderDataComparer());
        }

        /// <summary>
        /// Drops each entry whose Rapport is approximately equal to the entry before it, walking
        /// backwards so a removal does not shift entries still to be checked. For Rapport values
        /// 0.2, 0.5, 0.5, 0.8 the entry at index 2 is removed, leaving 0.2, 0.5, 0.8. Only
        /// neighbours are compared, so repeated values are all caught only after Trier. The loop
        /// stops at index 1, and an empty or single-entry list is left unchanged.
        /// </summary>
        public void Epurer()
        {
            for (int i = this.Noeuds.Count - 1; i > 0; i = i - 1)
            {
                if (LanteNor.Maths.MathFunctions.ApproxEquals(this.Noeuds[i].Rapport, this.Noeuds[i - 1].Rapport))
                {
                    this.Noeuds.RemoveAt(i);
                }
            }
        }

        public class NoeudScinderData
        {
            public CNoeudX Noeud;
            /// <summary>
            /// The key Trier sorts on and Epurer compares.
            /// </summary>
            public double Rapport;

            public NoeudScinderData()
            {
            }
        }

        public class NoeudScinderDataComparer : System.Collections.Generic.IComparer<NoeudScinderData>
        {
            public virtual int Compare(NoeudScinderData dataUn, NoeudScinderData dataDeux)
            {
                int vResult;
                // Only the sign of the difference matters: for 0.3 and 0.7 it is -0.4 and the
                // result is -1, which gives ascending order; exactly equal values return 0.
                double vEcart = dataUn.Rapport - dataDeux.Rapport;
                if (vEcart == 0.0)
                {
                    vResult = 0;
                }
                else if (vEcart < 0.0)
                {
                    vResult = -1;
                }
                else
                {
                    vResult = 1;
                }

                return vResult;
            }
        }
    }
}

internal class GenerateurToursExportation : LanteNor.NetBridge.CGenerateurFacadeNet, LanteNor.ADAGTower.IExportTourFcd
{
    /// <summary>
    /// Fixed selections; each gets its name in the constructor and is filled by one usage code or
    /// one Add method.
    /// </summary>
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionMontants;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionDiagonales;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionDiagonalesEnX;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionRedHor;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionRedDiag;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionContrevInt;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionHaubans;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionStabilisateur;
    private LanteNor.ADA.VDStructWrappers.CSelectionX m_selectionHorizontales;
    /// <summary>
    /// Selections created on demand by AddObjListSelection, one per distinct name: node sections by
    /// section name, and haubans by elevation.
    /// </summary>
    private System.Collections.Generic.List<LanteNor.ADA.VDStructWrappers.CSelectionX> m_selectionNoeudSection;
    private System.Collections.Generic.List<LanteNor.ADA.VDStructWrappers.CSelectionX> m_selectionNiveauHauban;

    /// <summary>
    /// Sets up the member, selection and node lists plus each fixed selection with its Text name,
    /// so every Add method and Transfert can use them at once.
    /// </summary>
    public unsafe GenerateurToursExportation(CDDocument* pDoc)
        : base(pDoc)
    {
        this.m_PVMembrure = new System.Collections.Generic.List<LanteNor.BaseClasses.Message>();
        this.m_PVSelection = new System.Collections.Generic.List<LanteNor.BaseClasses.Message>();
        this.m_PNoeudFcd = new LanteNor.ADA.VDStructWrappers.CNoeudXFacade();
        this.m_selectionMontants = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionMontants.Text = "Montants";
        this.m_selectionDiagonales = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionDiagonales.Text = "Diagonales";
        this.m_selectionDiagonalesEnX = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionDiagonalesEnX.Text = "Diagonales en X";
        this.m_selectionRedHor = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionRedHor.Text = "Red. Horiz.";
        this.m_selectionRedDiag = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionRedDiag.Text = "Red. Diag.";
        this.m_selectionContrevInt = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionContrevInt.Text = "Contrev. Int.";
        this.m_selectionHaubans = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionHaubans.Text = "Haubans";
        this.m_selectionStabilisateur = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionStabilisateur.Text = "Stabilisateurs";
        this.m_selectionHorizontales = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        this.m_selectionHorizontales.Text = "Horizontales";
        this.m_selectionNoeudSection = new System.Collections.Generic.List<LanteNor.ADA.VDStructWrappers.CSelectionX>();
        this.m_selectionNiveauHauban = new System.Collections.Generic.List<LanteNor.ADA.VDStructWrappers.CSelectionX>();
    }

    /// <summary>
    /// Lists the member once in m_PVMembrure, then files it by m_nUsage: 33 into Montants, 35
    /// Horizontales, 36 Diagonales, 37 Red. Horiz., 38 Red. Diag., 40 Stabilisateurs. Any other
    /// code, 34 included, leaves the member only in the general list; a null member is ignored.
    /// </summary>
    public virtual void Add(CMembrureX membrure)
    {
        if (membrure == null)
        {
            return;
        }

        if (!this.m_PVMembrure.Contains(membrure))
        {
            this.m_PVMembrure.Add(membrure);
        }

        if (membrure.m_nUsage == 33)
        {
            if (!this.m_selectionMontants.m_PV.Contains(membrure))
            {
                this.m_selectionMontants.m_PV.Add(membrure);
            }
        }
        else if (membrure.m_nUsage == 35)
        {
            if (!this.m_selectionHorizontales.m_PV.Contains(membrure))
            {
                this.m_selectionHorizontales.m_PV.Add(membrure);
            }
        }
        else if (membrure.m_nUsage == 36)
        {
            if (!this.m_selectionDiagonales.m_PV.Contains(membrure))
            {
                this.m_selectionDiagonales.m_PV.Add(membrure);
            }
        }
        else if (membrure.m_nUsage == 37)
        {
            if (!this.m_selectionRedHor.m_PV.Contains(membrure))
            {
                this.m_selectionRedHor.m_PV.Add(membrure);
            }
        }
        else if (membrure.m_nUsage == 38)
        {
            if (!this.m_selectionRedDiag.m_PV.Contains(membrure))
            {
                this.m_selectionRedDiag.m_PV.Add(membrure);
            }
        }
        else if (membrure.m_nUsage == 40)
        {
            if (!this.m_selectionStabilisateur.m_PV.Contains(membrure))
            {
                this.m_selectionStabilisateur.m_PV.Add(membrure);
            }
        }
    }

    /// <summary>
    /// Runs Add first, then puts the member in the Haubans selection only when its code is 34.
    /// Whatever its code, it also joins a selection named after the elevation, created on first
    /// use, so all members at the same elevation share one selection.
    /// </summary>
    public virtual void AddHauban(CMembrureX membrure, double elevation)
    {
        string vSelName = null;
        this.Add(membrure);
        if (membrure.m_nUsage == 34)
        {
            if (!this.m_selectionHaubans.m_PV.Contains(membrure))
            {
                this.m_selectionHaubans.m_PV.Add(membrure);
            }
        }

        // The elevation is turned into text with the current culture, so 12.5 gives "Haubans à
        // l'élevation : 12.5" or the same with a comma; two elevations share a selection only when
        // their text matches exactly.
        vSelName = "Haubans à l'élevation : " + elevation;
        this.AddObjListSelection(this.m_selectionNiveauHauban, vSelName, membrure);
        return;
    }

    /// <summary>
    /// Goes through Add first, so a matching usage code also files the member in that code's
    /// selection besides Diagonales en X; AddContreventement does the same for Contrev. Int.
    /// </summary>
    public virtual void AddCrossBracing(CMembrureX membrure)
    {
        this.Add(membrure);
        if (!this.m_selectionDiagonalesEnX.m_PV.Contains(membrure))
        {
            this.m_selectionDiagonalesEnX.m_PV.Add(membrure);
        }
    }

    public virtual void AddContreventement(CMembrureX membrure)
    {
        this.Add(membrure);
        if (!this.m_selectionContrevInt.m_PV.Contains(membrure))
        {
            this.m_selectionContrevInt.m_PV.Add(membrure);
        }
    }

    /// <summary>
    /// Looks the node up through GetNoeud from the point's coordinates and files it in the section
    /// selection with that name.
    /// </summary>
    public virtual void AddSelectionNoeudSection(LanteNor.Maths.Points.Point3D pt, string sectionName)
    {
        CNoeudX vNoeud = this.GetNoeud(pt.X, pt.Y, pt.Z);
        this.AddObjListSelection(this.m_selectionNoeudSection, sectionName, vNoeud);
    }

    /// <summary>
    /// Searches for a selection whose Text equals the name under the ordinal, case-sensitive string
    /// comparison of ==, and adds obj there unless already present. Otherwise it creates and
    /// appends the selection and calls itself again; that call finds it on the first pass, so the
    /// recursion goes one level deep at most.
    /// </summary>
    public virtual void AddObjListSelection(System.Collections.Generic.List<LanteNor.ADA.VDStructWrappers.CSelectionX> listSelections, string selectionName, LanteNor.ADA.VDStructWrappers.CObjetX obj)
    {
        LanteNor.ADA.VDStructWrappers.CSelectionX vSel = null;
        for (int i = 0; i < listSelections.Count; i++)
        {
            if (listSelections[i].Text == selectionName)
            {
                if (!listSelections[i].m_PV.Contains(obj))
                {
                    listSelections[i].m_PV.Add(obj);
                }

                return;
            }
        }

        vSel = new LanteNor.ADA.VDStructWrappers.CSelectionX();
        vSel.Text = selectionName;
        listSelections.Add(vSel);
        this.AddObjListSelection(listSelections, selectionName, obj);
        return;
    }

    /// <summary>
    /// Resets the collected nodes, members and selections so the object can be reused for another
    /// export.
    /// </summary>
    public virtual void Clear()
    {
        this.m_PNoeudFcd.m_PV.Clear();
        this.m_PVMembrure.Clear();
        this.m_PVSelection.Clear();
        // The fixed selections are only emptied so their names survive, while the per-name lists
        // are dropped entirely because AddObjListSelection recreates their selections with names.
        foreach (LanteNor.ADA.VDStructWrappers.CSelectionX vSel in new[] { this.m_selectionMontants, this.m_selectionDiagonales, this.m_selectionDiagonalesEnX, this.m_selectionRedHor, this.m_selectionRedDiag, this.m_selectionContrevInt, this.m_selectionHaubans, this.m_selectionStabilisateur, this.m_selectionHorizontales })
        {
            vSel.m_PV.Clear();
        }

        this.m_selectionNoeudSection.Clear();
        this.m_selectionNiveauHauban.Clear();
    }

    /// <summary>
    /// Sends nodes, then members, then selections through Transfere. Montants, Diagonales and
    /// Horizontales are exported even when empty; the other fixed selections only when they hold
    /// something, followed by each section and elevation selection in creation order. m_PVSelection
    /// is appended to and not reset here, so Clear must run before a second Transfert or the
    /// selections are listed twice.
    /// </summary>
    public virtual void Transfert()
    {
        this.Transfere(this.m_PNoeudFcd.m_PV, LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_NOEUD);
        this.Transfere(this.m_PVMembrure, LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_MEMBRURE);
        this.m_PVSelection.Add(this.m_selectionMontants);
        this.m_PVSelection.Add(this.m_selectionDiagonales);
        if (this.m_selectionDiagonalesEnX.m_PV.Count > 0)
        {
            this.m_PVSelection.Add(this.m_selectionDiagonalesEnX);
        }

        if (this.m_selectionRedHor.m_PV.Count > 0)
        {
            this.m_PVSelection.Add(this.m_selectionRedHor);
        }

        if (this.m_selectionRedDiag.m_PV.Count > 0)
        {
            this.m_PVSelection.Add(this.m_selectionRedDiag);
        }

        if (this.m_selectionContrevInt.m_PV.Count > 0)
        {
            this.m_PVSelection.Add(this.m_selectionContrevInt);
        }

        if (this.m_selectionHaubans.m_PV.Count > 0)
        {
            this.m_PVSelection.Add(this.m_selectionHaubans);
        }

        if (this.m_selectionStabilisateur.m_PV.Count > 0)
        {
            this.m_PVSelection.Add(this.m_selectionStabilisateur);
        }

        this.m_PVSelection.Add(this.m_selectionHorizontales);
        for (int i = 0; i < this.m_selectionNoeudSection.Count; i++)
        {
            this.m_PVSelection.Add(this.m_selectionNoeudSection[i]);
        }

        for (int i = 0; i < this.m_selectionNiveauHauban.Count; i++)
        {
            this.m_PVSelection.Add(this.m_selectionNiveauHauban[i]);
        }

        this.Transfere(this.m_PVSelection, LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_SELECTION);
    }

    /// <summary>
    /// Fetches the node at the coordinates through GetNoeud and sets its type to OBJETX_SUPPORT on
    /// that same object before returning it.
    /// </summary>
    public virtual CNoeudX GetSupport(double x, double y, double z)
    {
        CNoeudX vNd = this.GetNoeud(x, y, z);
        vNd.m_nType = LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_SUPPORT;
        return vNd;
    }
}

internal partial class TowerMemberWrapper : LanteNor.ADA.VDStructWrappers.MembrureWrapper, LanteNor.Tower.ConceptualModel.ITowerMember
{
    private void InternalDispose()
    {
    }

    /// <summary>
    /// True only for a non-null pointer identical to the wrapped _membrure; a null argument gives
    /// false even when _membrure is null.
    /// </summary>
    public unsafe bool IsMembrure(CMembrure* mem)
    {
        bool vIsMembrure;
        if (mem != null && mem == this._membrure)
        {
            vIsMembrure = true;
        }
        else
        {
            vIsMembrure = false;
        }

        return vIsMembrure;
    }

    /// <summary>
    /// When disposing, the finally block makes base.Dispose(true) run even if InternalDispose
    /// throws; with disposing false, InternalDispose is skipped and only the base runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.InternalDispose();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}

internal partial class TowerNodeWrapper : LanteNor.ADA.VDStructWrappers.NoeudWrapper, LanteNor.Tower.ConceptualModel.ITowerNode
{
    System.Collections.Generic.List<LanteNor.Tower.ConceptualModel.ITowerMember> _availableMembers;

    private void InternalDispose()
    {
    }

    /// <summary>
    /// Two wrappers are equal when they wrap the same native node pointer; a wrapper whose pointer
    /// is null equals nothing, itself included.
    /// </summary>
    public override unsafe bool Equals(object other)
    {
        TowerNodeWrapper nodeWrapper = null;
        if (other == null)
        {
            return false;
        }

        nodeWrapper = other as TowerNodeWrapper;
        if (nodeWrapper == null)
        {
            return false;
        }

        return nodeWrapper._noeud != null && this._noeud == nodeWrapper._noeud;
    }

    /// <summary>
    /// Same disposal order as TowerMemberWrapper: InternalDispose first, and the base always
    /// afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.InternalDispose();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
