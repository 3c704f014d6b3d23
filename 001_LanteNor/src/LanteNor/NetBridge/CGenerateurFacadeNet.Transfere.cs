using System.Collections.Generic;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;

namespace LanteNor.NetBridge
{
    public partial class CGenerateurFacadeNet
    {
        /// <summary>
        /// Creates in the host's document the objects of v, all of kind nType, and keeps on each the
        /// host object made for it (m_pResultat, m_pSelection, m_pChargement), which the objects
        /// transferred after it refer to: nodes first, then what rests on them. Supports become
        /// supports of the document; members get their section, material, angle and end
        /// connection; selections hold the host objects of their members; node loads go to the
        /// host load case of their load case, sorted by load case. False for a kind the host does
        /// not take from a generator.
        /// </summary>
        public override unsafe bool Transfere(List<Message> v, OBJETX nType)
        {
            if (v == null)
            {
                return false;
            }

            switch (nType)
            {
                case OBJETX.OBJETX_NOEUD:
                    foreach (CNoeudX noeudX in v)
                    {
                        Point3D pt = (Point3D)noeudX.m_pt;
                        CNoeud* noeud = CDDocument_AjouteNoeud(m_pDoc, pt.X, pt.Y, pt.Z);
                        if (noeudX.m_nType == OBJETX.OBJETX_SUPPORT)
                        {
                            CDDocument_AjouteAppui(m_pDoc, noeud);
                        }

                        noeudX.m_pResultat = (CDObjet*)noeud;
                    }
                    break;

                case OBJETX.OBJETX_MEMBRURE:
                    foreach (CMembrureX membrureX in v)
                    {
                        CMembrure* membrure = CDDocument_AjouteMembrure(m_pDoc, (CNoeud*)membrureX.m_pNi.m_pResultat, (CNoeud*)membrureX.m_pNj.m_pResultat,
                            membrureX.m_pSection == null ? null : membrureX.m_pSection.Section,
                            membrureX.m_pMateriau == null ? null : membrureX.m_pMateriau.Materiau,
                            membrureX.m_fAng, CreeMembrureConnection(membrureX));
                        membrureX.m_pResultat = (CDObjet*)membrure;
                    }
                    break;

                case OBJETX.OBJETX_PLANCHER:
                    foreach (CPlancherX plancherX in v)
                    {
                        CPlancher4N* plancher = CDDocument_AjoutePlancher(m_pDoc, (CNoeud*)plancherX.m_pNi.m_pResultat, (CNoeud*)plancherX.m_pNj.m_pResultat,
                            (CNoeud*)plancherX.m_pNk.m_pResultat, (CNoeud*)plancherX.m_pNl.m_pResultat);
                        plancherX.m_pResultat = (CDObjet*)plancher;
                    }
                    break;

                case OBJETX.OBJETX_SELECTION:
                    foreach (CSelectionX selectionX in v)
                    {
                        CMessage*[] objets = new CMessage*[selectionX.m_PV.Count];
                        int n = 0;
                        foreach (CObjetX objet in selectionX.m_PV)
                        {
                            if (objet != null && objet.m_pResultat != null)
                            {
                                objets[n++] = (CMessage*)objet.m_pResultat;
                            }
                        }

                        fixed (CMessage** ppObjets = objets)
                        {
                            selectionX.m_pSelection = (CMessage*)CDDocument_AjouteSelection(m_pDoc, selectionX.Text, ppObjets, n);
                        }
                    }
                    break;

                case OBJETX.OBJETX_CONFIGURATION:
                    foreach (CConfigurationX configurationX in v)
                    {
                        CDDocument_AjouteConfiguration(m_pDoc, configurationX.m_csNumero, configurationX.m_fValeur, configurationX.m_nValeur,
                            configurationX.m_bValeur, configurationX.m_csValeur);
                    }
                    break;

                case OBJETX.OBJETX_CHARGEMENT:
                    foreach (CChargementX chargementX in v)
                    {
                        chargementX.m_pChargement = (CMessage*)NativeMethods.CDDocument_AjouteChargement(m_pDoc, chargementX.Text);
                    }
                    break;

                case OBJETX.OBJETX_CHARGE_NOEUD:
                    TriCharge(v);
                    foreach (CChargeNoeudX chargeX in v)
                    {
                        NativeMethods.CChargement_AjouteChargeNoeud((CChargement*)chargeX.m_pChargement.m_pChargement, (CNoeud*)chargeX.m_pNoeud.m_pResultat,
                            chargeX.m_fFx, chargeX.m_fFy, chargeX.m_fFz, chargeX.m_fMx, chargeX.m_fMy, chargeX.m_fMz);
                    }
                    break;

                default:
                    return false;
            }

            return true;
        }
    }
}
