/*
 * Presents a native document's members as tower members and filters them by plane and elevation
 * band. Membres wraps each document member once, on first read, and keeps that list.
 * GetTowerMembers hands it to Filtre. Filtre keeps a member when both ends lie within the node
 * tolerance of the plane and its elevations fit the band widened by that tolerance. Elevation
 * takes the coordinate named by the gravity axis.
 */
using System;
using LanteNor.BaseClasses;
using LanteNor.Cad;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.NetBridgeADAGBridgeExport;
using LanteNor.ADAGBridge;

namespace LanteNor.Tower
{
    class ProjetTourPylone : ConceptualModel.IProject
    {
        /// <summary>
        /// Dereferenced only when Membres is first read, so the document must still be valid at
        /// that point.
        /// </summary>
        unsafe CDDocument* m_pDoc;
        LanteNor.Maths.Constant.GravityAxis m_paxeGravitaire;
        System.Collections.Generic.List<ConceptualModel.ITowerMember> _membres;

        /// <summary>
        /// The host's tower: the members of its document, the gravity axis giving the elevations.
        /// </summary>
        internal unsafe ProjetTourPylone(CDDocument* pDoc, LanteNor.Maths.Constant.GravityAxis axeGravitaire)
        {
            m_pDoc = pDoc;
            m_paxeGravitaire = axeGravitaire;
        }

        /// <summary>
        /// The members of the document, wrapped once, in the document's order.
        /// </summary>
        internal unsafe System.Collections.Generic.List<ConceptualModel.ITowerMember> Membres
        {
            get
            {
                // The list is built on first read only, and the cached list is returned from then
                // on. Members added to the document afterwards are therefore not picked up.
                if (_membres == null)
                {
                    _membres = new System.Collections.Generic.List<ConceptualModel.ITowerMember>();
                    for (int i = 0; i < m_pDoc->m_nMembrures; i++)
                        _membres.Add(new TowerMemberWrapper(m_pDoc->m_ppMembrures[i]));
                }
                return _membres;
            }
        }

        public System.Collections.Generic.ICollection<ConceptualModel.ITowerMember> GetTowerMembers(LanteNor.Maths.Geometry3D.Plane plane, double bottomElevation, double topElevation)
        {
            return Filtre(Membres, plane, bottomElevation, topElevation);
        }

        /// <summary>
        /// The members with both ends in the plane and between the two elevations (along the gravity
        /// axis), within the node tolerance.
        /// </summary>
        internal System.Collections.Generic.ICollection<ConceptualModel.ITowerMember> Filtre(System.Collections.Generic.IEnumerable<ConceptualModel.ITowerMember> membres, LanteNor.Maths.Geometry3D.Plane plane, double bottomElevation, double topElevation)
        {
            double tol = CNoeudXFacade.Tolerance;
            var retenus = new System.Collections.Generic.List<ConceptualModel.ITowerMember>();
            foreach (ConceptualModel.ITowerMember membre in membres)
            {
                double elevI = Elevation(membre.PointI);
                double elevJ = Elevation(membre.PointJ);
                // The signed plane distance is taken as an absolute value on both ends. Example
                // with tol 0.001, band 10 to 20: ends at elevations 9.9995 and 15 give a min of
                // 9.9995 ≥ 9.999, so the member is kept. An end at 20.002 exceeds 20.001, so the
                // member is rejected. Input order is preserved, and empty input yields an empty
                // list.
                if (System.Math.Abs(plane.GetDistanceToPlane(membre.PointI)) < tol && System.Math.Abs(plane.GetDistanceToPlane(membre.PointJ)) < tol
                    && System.Math.Min(elevI, elevJ) >= bottomElevation - tol && System.Math.Max(elevI, elevJ) <= topElevation + tol)
                    retenus.Add(membre);
            }
            return retenus;
        }

        private double Elevation(LanteNor.Maths.Points.Point3D pt)
        {
            // Any axis value other than X or Y, Z included, falls to the default and returns the Z
            // coordinate.
            switch (m_paxeGravitaire)
            {
                case LanteNor.Maths.Constant.GravityAxis.X:
                    return pt.X;
                case LanteNor.Maths.Constant.GravityAxis.Y:
                    return pt.Y;
                default:
                    return pt.Z;
            }
        }
    }
}
