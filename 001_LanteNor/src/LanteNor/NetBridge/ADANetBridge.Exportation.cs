using System.Collections.Generic;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;

internal partial class GenToitExportation
{
    /// <summary>
    /// Top chords are first split where another top chord ends on them (or a corner of a two-way
    /// floor lies on them); then the nodes, the members and the floors go to the host, and the
    /// selections the host named: the top chords, and every member of the roof.
    /// </summary>
    public virtual void Transfert()
    {
        this.ScinderLesMembrures();
        this.Transfere(this.m_PNoeudFcd.m_PV, OBJETX.OBJETX_NOEUD);
        this.Transfere(this.m_PVMembrure, OBJETX.OBJETX_MEMBRURE);
        this.Transfere(this.m_PVPlancher, OBJETX.OBJETX_PLANCHER);
        if (this._selectionMemTopCord.Text != "")
        {
            this.m_PVSelection.Add(this._selectionMemTopCord);
        }

        if (this._nomSelectGlobale != "")
        {
            CSelectionX selectionGlobale = new CSelectionX();
            selectionGlobale.Text = this._nomSelectGlobale;
            foreach (LanteNor.BaseClasses.Message vMessage in this.m_PVMembrure)
            {
                selectionGlobale.m_PV.Add((CObjetX)vMessage);
            }

            this.m_PVSelection.Add(selectionGlobale);
        }

        this.Transfere(this.m_PVSelection, OBJETX.OBJETX_SELECTION);
    }

    private partial class ScinderData
    {
        /// <summary>
        /// Each node gets its place along the member (Rapport: 0 at Ni, 1 at Nj); the nodes are then
        /// put in that order from Ni toward Nj, and nodes at the same place are kept once.
        /// </summary>
        public void AddNoeuds(List<CNoeudX> noeuds)
        {
            Point3D pi = (Point3D)this.Membrure.m_pNi.m_pt;
            Point3D pj = (Point3D)this.Membrure.m_pNj.m_pt;
            double longueur = pi.GetDistanceWith(pj);
            foreach (CNoeudX noeud in noeuds)
            {
                NoeudScinderData data = new NoeudScinderData();
                data.Noeud = noeud;
                data.Rapport = pi.GetDistanceWith((Point3D)noeud.m_pt) / longueur;
                this.Noeuds.Add(data);
            }

            this.Trier();
            this.Epurer();
        }
    }
}

internal partial class TowerMemberWrapper
{
    public unsafe TowerMemberWrapper(CMembrure* membrure)
        : base(membrure)
    {
    }

    internal unsafe bool EndsOn(CNoeud* noeud)
    {
        return this._membrure->m_Line.m_pNoeud1 == noeud || this._membrure->m_Line.m_pNoeud2 == noeud;
    }

    /// <summary>
    /// Round for round tubes and round bars (the host's section types 16 and 18), flat for every
    /// other section and for a member without section.
    /// </summary>
    public unsafe IMEMBER_TYPE Type
    {
        get
        {
            if (this._membrure->m_pSection != null)
            {
                byte type = this._membrure->m_pSection->m_nType;
                if (type == 16 || type == 18)
                {
                    return IMEMBER_TYPE.ROUND_MEMBER;
                }
            }

            return IMEMBER_TYPE.FLAT_MEMBER;
        }
    }

    /// <summary>
    /// The surface the member shows in the plane: the band along its projected axis as wide as its
    /// section (grown by the ice thickness) reaches across that axis. None when the member has no
    /// section outline or stands square to the plane.
    /// </summary>
    public ICollection<Polygon3D> GetProjectedSurface(Plane plane, double iceThickness)
    {
        List<Polygon3D> surfaces = new List<Polygon3D>();
        List<List<Point3D>> faceI;
        List<List<Point3D>> faceJ;
        this.GetPolygonsSection(out faceI, out faceJ, iceThickness);
        Point3D pointI = this.PointI;
        Point3D debut = plane.GetProjection(pointI);
        Point3D fin = plane.GetProjection(this.PointJ);
        Point3D axe = fin - debut;
        if (faceI.Count + faceJ.Count == 0 || axe.Length < CNoeudXFacade.Tolerance)
        {
            return surfaces;
        }

        axe.Normalize();
        Point3D travers = Point3D.CrossProduct(plane.Normal, axe);
        travers.Normalize();
        double bas = double.MaxValue;
        double haut = double.MinValue;
        foreach (List<List<Point3D>> faces in new[] { faceI, faceJ })
        {
            foreach (List<Point3D> contour in faces)
            {
                foreach (Point3D pt in contour)
                {
                    double ecart = Point3D.DotProduct(pt - pointI, travers);
                    bas = System.Math.Min(bas, ecart);
                    haut = System.Math.Max(haut, ecart);
                }
            }
        }

        surfaces.Add(new Polygon3D(debut + travers * haut, fin + travers * haut, fin + travers * bas, debut + travers * bas));
        return surfaces;
    }
}

internal partial class TowerNodeWrapper
{
    private ProjetTourPylone _projet;

    /// <summary>
    /// The host's node in the tower project; the members it can give are the project's members
    /// that end on it.
    /// </summary>
    public unsafe TowerNodeWrapper(CNoeud* noeud, ProjetTourPylone projet)
        : base(noeud)
    {
        this._projet = projet;
        this._availableMembers = new List<ITowerMember>();
        foreach (TowerMemberWrapper membre in projet.Membres)
        {
            if (membre.EndsOn(noeud))
            {
                this._availableMembers.Add(membre);
            }
        }
    }

    public ICollection<ITowerMember> GetTowerMembers(Plane plane, double bottomElevation, double topElevation)
    {
        return this._projet.Filtre(this._availableMembers, plane, bottomElevation, topElevation);
    }

    /// <summary>
    /// Wrappers of one node are equal (Equals), so they hash alike.
    /// </summary>
    public override unsafe int GetHashCode()
    {
        return ((System.IntPtr)this._noeud).GetHashCode();
    }
}
