/*
 * Turns a BridgeGeometry into ADA structure objects and hands them to an IExportBridgeFcd facade.
 * Transfere walks every width of the bridge and every member in it. For each member it picks node
 * support conditions from the span's joint type and neoprene setting, adds neoprene bearing
 * members and gap members where needed, and adds the resulting CMembrureX to the facade. It then
 * adds the current project configurations and calls Transfert on the facade, so everything has to
 * be added before that last call. Nodes are looked up in the facade by coordinates, and all
 * objects go through the one facade held by the instance.
 */
using System;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Points;
using System.Diagnostics;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
    /// <summary>
    /// Class chargé de l’exportation vers ADA
    /// </summary>   

    internal class Export
    {
        /// <summary>
        /// Facade that supplies nodes and collects every exported object; it is set once in the
        /// constructor and is never null afterwards.
        /// </summary>
        private IExportBridgeFcd _fcd;
        internal Export(IExportBridgeFcd fcd)
        {
            if (fcd == null)
            {
                throw new ArgumentNullException("fcd");
            }
            _fcd = fcd;
        }

        /// <summary>
        /// Only delegates to the facade; no state held in this class is touched.
        /// </summary>
        internal void Clear()
        {
            _fcd.Clear();
        }
        /// <summary>
        /// Exportation de l'objet vers l'ADA
        /// </summary>
        /// <param name="pont">Le pont à exportér </param>

        internal void Transfere(BridgeGeometry pont)
        {
            // Members and nodes are added first, then configurations, and Transfert comes last so
            // that it sees everything added before it.
            CreerObjetVisual(pont);
            CreerCConfigX();
            _fcd.Transfert();
        }

        // Transfert des configurations de projets

        private void CreerCConfigX()
        {
            // With no current configuration no CConfigurationX is added, and the export still goes
            // on to Transfert.
            if (ConfigurationProjetList.getInstance().getConfigurationActuel() != null)
            {
                foreach (CConfigurationX cconfig in ConfigurationProjetList.getInstance().getConfigurationActuel().getCConfigurationX())
                {
                    _fcd.Add(cconfig);
                }
            }
        }

        // Création du CSlabX
         
        private CSlabX CreeDalleCompositeX(PontMembrure pontMembrure)
        {
            // Copies the composite slab's numeric values as float, and its concrete, bar, deck and
            // bar-spacing references, onto a new CSlabX.
            CSlabX cSlabX = new CSlabX();

            cSlabX.Numero = pontMembrure.ObjDalleComposite.Name;
            cSlabX.m_ftc = (float)pontMembrure.ObjDalleComposite.Ftc;
            cSlabX.m_fSBarPTop = (float)pontMembrure.ObjDalleComposite.FSBarPTop;
            cSlabX.m_fSBarPBot = (float)pontMembrure.ObjDalleComposite.FSBarPBot;
            cSlabX.m_fd = (float)pontMembrure.ObjDalleComposite.Fd;
            cSlabX.m_fdp = (float)pontMembrure.ObjDalleComposite.Fdp;
            cSlabX.MateriauCon = pontMembrure.ObjDalleComposite.IMateriauCon;
            cSlabX.MateriauBar = pontMembrure.ObjDalleComposite.IMateriauBar;
            cSlabX.Deck = pontMembrure.ObjDalleComposite.IDeck;
            cSlabX.RnBarTop = pontMembrure.ObjDalleComposite.IRnBarTop;
            cSlabX.RnBarBot = pontMembrure.ObjDalleComposite.IRnBarBot;

            // The rib direction is mapped to a byte: PERPENDICULAIRE gives 0 and PARALLELE gives
            // 1.
            DirectionMapping(ref cSlabX.m_nDirection, pontMembrure.ObjDalleComposite.DirectionNervures);
            return cSlabX;
        }

        // Création du CNoeudX

        private CNoeudX CreeCNoeudX(Point3D point)
        {
            // The node comes from the facade lookup by coordinates and is reset to the plain node
            // type; callers then turn it into a support where needed.
            CNoeudX noeud = this.GetNoeud(point);
            noeud.m_nType = OBJETX.OBJETX_NOEUD;
            return noeud;
        }

        /// <summary>
        /// Makes the node a support with all six condition flags set to 1.
        /// </summary>
        private void setCNoeudX_Support_Fixe(CNoeudX noeud)
        {
            noeud.m_nType = OBJETX.OBJETX_SUPPORT;
            noeud.m_nCondiRz = 1;
            noeud.m_nCondiRy = 1;
            noeud.m_nCondiRx = 1;
            noeud.m_nCondiMz = 1;
            noeud.m_nCondiMy = 1;
            noeud.m_nCondiMx = 1;
           
        }

        /// <summary>
        /// Same as the fully fixed support except that the Mx flag is 0.
        /// </summary>
        private void setCNoeudX_Support_Mx_Libre(CNoeudX noeud)
        {
            noeud.m_nType = OBJETX.OBJETX_SUPPORT;
            noeud.m_nCondiRz = 1;
            noeud.m_nCondiRy = 1;
            noeud.m_nCondiRx = 1;
            noeud.m_nCondiMz = 1;
            noeud.m_nCondiMy = 1;
            noeud.m_nCondiMx = 0;

        }

        /// <summary>
        /// Support with only the Rx flag set to 1 and the other five flags at 0.
        /// </summary>
        private void setCNoeudX_Support_Rx_Fixe(CNoeudX noeud)
        {
            noeud.m_nType = OBJETX.OBJETX_SUPPORT;
            noeud.m_nCondiRz = 0;
            noeud.m_nCondiRy = 0;
            noeud.m_nCondiRx = 1;
            noeud.m_nCondiMz = 0;
            noeud.m_nCondiMy = 0;
            noeud.m_nCondiMx = 0;
        }

        private CNoeudX setCNoeudX_Noeud(CNoeudX noeud)
        {
            noeud.m_nType = OBJETX.OBJETX_NOEUD;
            return noeud;
        }

        // Création de CElementX c’est-a-dire lier un ou des CMembreX avec un ou des CNoeudX

        private CMembrureX CreeMembrureX(CNoeudX m_pNi, CNoeudX m_pNj, PontMembrure pontMembrure)
        {
            // The first node argument becomes the i end and the second the j end.
            CMembrureX membrureX = new CMembrureX() { 
                m_pNi = m_pNi, 
                m_pNj = m_pNj,
            };

            if (pontMembrure != null)
            {
                // Section, material, studs, composite properties and widths are copied from the
                // bridge member, and the three boundary conditions and the member form are mapped
                // to ADA codes.
                membrureX.Numero = pontMembrure.membrureNumber.ToString();
                membrureX.Section = pontMembrure.ISection;
                membrureX.Materiau = pontMembrure.IMateriau;
                membrureX.Stud = pontMembrure.IStud;
                membrureX.m_ix_mixte = pontMembrure.proprietesMixtes;
                membrureX.m_auto_d = pontMembrure.poidsDalle;
                membrureX.m_rod_mrn = pontMembrure.armatureMfNeg;
                membrureX.m_rod_mrp = pontMembrure.armatureMfPos;
                membrureX.m_torsion = pontMembrure.flambementLateralTorsion;
                membrureX.m_nbrStud = pontMembrure.nbrGoujonRange;
                membrureX.m_fAng = (float)pontMembrure.AngleBeta;

                ConditionLimitMapping(ref membrureX.m_nCondiMx, pontMembrure.FlexionMx);
                ConditionLimitMapping(ref membrureX.m_nCondiMy, pontMembrure.FlexionMy);
                ConditionLimitMapping(ref membrureX.m_nCondiFz, pontMembrure.AxialFz);
                CompositionMapping(ref membrureX.m_nComposition, pontMembrure.FormeMembrure);

                membrureX.m_fBeff = (float)pontMembrure.bEff;
                membrureX.m_fBreal = (float)pontMembrure.bReal;
                membrureX.m_fFQr = (float)pontMembrure.fQr;
            }
            if (pontMembrure.ObjDalleComposite != null)
            {
                // The slab is built and attached as m_pDalleComposite only when the member has a
                // composite slab.
                membrureX.m_pDalleComposite = CreeDalleCompositeX(pontMembrure);
            }
            return membrureX;
        }

        private void InversionNoeud(CMembrureX memX)
        {
            CNoeudX noeud = memX.m_pNi;
            memX.m_pNi = memX.m_pNj;
            memX.m_pNj = noeud;
        }

        private void CreerObjetVisual(BridgeGeometry pont)
        {

            AddBridgeMemberToFcd(pont);

        }
       
        private void AddBridgeMemberToFcd(BridgeGeometry pont){
            CMembrureX elementX;
            PontTrave pontTrave;
            int nombreMembrure;
            // Each width contributes one chain of members. The last width in pont.Largeurs is
            // treated as the central one, and its main members get m_nNumeroAxeMobile set to 1.
            foreach (PontLargeur largeur in pont.Largeurs)
            {
                elementX = null;
                pontTrave = null;
                bool MbrCentral;
                nombreMembrure = 0;
                if (largeur == pont.Largeurs[pont.Largeurs.Count - 1])
                {
                    MbrCentral = true;
                }
                else
                {
                    MbrCentral = false;
                }

                foreach (PontMembrure pontMembrure in largeur.getPontMembrureList())
                {
                    // The member's position in the width's list selects the span: member 0 uses
                    // Traves[0], member 1 uses Traves[1], and so on. Traves must have at least as
                    // many entries as the width has members.
                    pontTrave = pont.Traves[nombreMembrure];

                    bool premiereMembrureTrave;
                    bool derniereMembrureTrave;
                    premiereMembrureTrave = false;
                    derniereMembrureTrave = false;

                    // These flags mark the two outer members of the chain; with a single member
                    // both are true.
                    if (nombreMembrure == 0)
                    {
                        premiereMembrureTrave = true;
                    }

                    if (nombreMembrure == largeur.getPontMembrureList().Count - 1)
                    {
                        derniereMembrureTrave = true;
                    }
                    // Both end nodes start as plain nodes. The start node then gets its conditions
                    // from the span's start joint, and the end node from its end joint.
                    CNoeudX noeudI = CreeCNoeudX(pontMembrure.membrure.PointI);
                    CNoeudX noeudJ = CreeCNoeudX(pontMembrure.membrure.PointJ);

                    // Création des noeudX
                    if (pontTrave.typeJoinDepart == PontTrave.EnumTypeDeJoint.CONTINU)
                    {
                        // Continuous start with normal neoprene: the first member's start is fully
                        // fixed and inner starts have Mx free. With other neoprene, the first
                        // member's start gets Rx only and inner starts stay plain nodes.
                        if (pontTrave.neopreneDepart == PontTrave.EnumNeoprene.NORMAL)
                        {
                            if (premiereMembrureTrave)
                            {
                                setCNoeudX_Support_Fixe(noeudI);
                            }
                            else
                            {
                                setCNoeudX_Support_Mx_Libre(noeudI);
                            }
                        }
                        else
                        {
                            if (premiereMembrureTrave)
                            {
                                setCNoeudX_Support_Rx_Fixe(noeudI);
                            }
                            else
                            {
                                setCNoeudX_Noeud(noeudI);
                            }
                            // A bearing is added unless the previous span's end is continuous with
                            // non-normal neoprene; in that case the previous member's end branch
                            // has already called appuiNeoprene. Short-circuit evaluation keeps
                            // Traves[nombreMembrure - 1] from being read for the first member.
                            if (premiereMembrureTrave
                                || pont.Traves[nombreMembrure - 1].typeJoinFin != PontTrave.EnumTypeDeJoint.CONTINU
                                || pont.Traves[nombreMembrure - 1].neopreneFin == PontTrave.EnumNeoprene.NORMAL)
                            {
                                appuiNeoprene(pontMembrure, noeudI, pontMembrure.membrure.PointI);
                            }
                        }
                    }
                    // Spaced start joint: normal neoprene gives an Mx-free support, and other
                    // neoprene gives a plain node with a bearing under it.
                    if (pontTrave.typeJoinDepart == PontTrave.EnumTypeDeJoint.ESPACE)
                    {
                        if (pontTrave.neopreneDepart == PontTrave.EnumNeoprene.NORMAL)
                        {
                            setCNoeudX_Support_Mx_Libre(noeudI);
                        }
                        else
                        {
                            setCNoeudX_Noeud(noeudI);
                            appuiNeoprene(pontMembrure, noeudI, pontMembrure.membrure.PointI);
                        }
                    }
                    // Continuous end mirrors the start: normal neoprene makes the last member's
                    // end fully fixed and inner ends Mx free, and other neoprene gives a plain
                    // node with a bearing. In each case the member is created with m_nAligneVer
                    // set to 1.
                    if (pontTrave.typeJoinFin == PontTrave.EnumTypeDeJoint.CONTINU)
                    {
                        if (pontTrave.neopreneFin == PontTrave.EnumNeoprene.NORMAL)
                        {
                            if (derniereMembrureTrave)
                            {
                                setCNoeudX_Support_Fixe(noeudJ);
                            }
                            else
                            {
                                setCNoeudX_Support_Mx_Libre(noeudJ);
                            }
                            elementX = CreeMembrureX(noeudI, noeudJ, pontMembrure);
                            elementX.m_nAligneVer = 1;
                        }
                        else
                        {
                            setCNoeudX_Noeud(noeudJ);
                            appuiNeoprene(pontMembrure, noeudJ, pontMembrure.membrure.PointJ);
                            elementX = CreeMembrureX(noeudI, noeudJ, pontMembrure);
                            elementX.m_nAligneVer = 1;
                        }
                    }
                    if (pontTrave.typeJoinFin == PontTrave.EnumTypeDeJoint.ESPACE)
                    {
                        if (pontTrave.neopreneFin == PontTrave.EnumNeoprene.NORMAL)
                        {
                            setCNoeudX_Support_Mx_Libre(noeudJ);
                            // A spaced end adds a gap member from PointJ to a point ecartFin
                            // further along X. For example, PointJ at X 12 with ecartFin 0.05
                            // gives an end at X 12.05. With normal neoprene the gap member's two
                            // nodes are Mx-free supports.
                            insererMembrure_Normale(pontMembrure.membrure.PointJ, new Point3D(pontMembrure.membrure.PointJ.X + pontTrave.ecartFin, pontMembrure.membrure.PointJ.Y, pontMembrure.membrure.PointJ.Z), MbrCentral);
                            elementX = CreeMembrureX(noeudI, noeudJ, pontMembrure);
                            elementX.m_nAligneVer = 1;
                        }
                        else
                        {
                            setCNoeudX_Noeud(noeudJ);
                            
                            // With non-normal neoprene the gap member's nodes are plain, and a
                            // bearing is added under PointJ instead.
                            insererMembrure_Neoprene(pontMembrure.membrure.PointJ, new Point3D(pontMembrure.membrure.PointJ.X + pontTrave.ecartFin, pontMembrure.membrure.PointJ.Y, pontMembrure.membrure.PointJ.Z), MbrCentral);
                            appuiNeoprene(pontMembrure, noeudJ, pontMembrure.membrure.PointJ);
                            elementX = CreeMembrureX(noeudI, noeudJ, pontMembrure);
                            elementX.m_nAligneVer = 1;
                        }
                    }
                    if(MbrCentral){
                        elementX.m_nNumeroAxeMobile = 1;
                    }
                    // Bearing and gap members created above are already in the facade, so each
                    // main member is added after them.
                    _fcd.Add(elementX);
                    nombreMembrure = nombreMembrure + 1;
                } 
            }        
        }

        /// <summary>
        /// Builds a bearing below a node. The support point is pointJ lowered by 0.3 plus the
        /// section height, plus the slab's Ftc when there is a composite slab: Y 10, height 0.5 and
        /// Ftc 0.2 give Y 9.0. That lowered node is fully fixed and joined to the given node by a
        /// member with fixed section and material strings and FIX_ROT for Mx.
        /// </summary>
        private void appuiNeoprene(PontMembrure pontMembrure, CNoeudX noeudI, Point3D pointJ) {
            if (pontMembrure.ObjDalleComposite != null)
            {
                pointJ.Y = pointJ.Y - 0.3 - pontMembrure.ISection.GetSectionHauteur() - pontMembrure.ObjDalleComposite.Ftc;
            }
            else
            {
                pointJ.Y = pointJ.Y - 0.3 - pontMembrure.ISection.GetSectionHauteur();
            }
            
            CNoeudX noeudJ = CreeCNoeudX(pointJ);
            setCNoeudX_Support_Fixe(noeudJ);

            PontMembrure pontMembAppui = new PontMembrure();
            pontMembAppui.Section = "RB12\"";
            pontMembAppui.Materiau = "350G/W/WT/AT";
            pontMembAppui.ConditionsLimites._flexionMx = PontMembrure.EnumConditionsLimites.FIX_ROT;

            // The lowered support node is the i end and the structural node is the j end.
            CMembrureX elemX = CreeMembrureX(noeudJ, noeudI, pontMembAppui);

            if (pontMembrure.ObjDalleComposite != null)
            {
                // m_fEzj is minus the section height, and also minus Ftc when a composite slab
                // exists; this matches the depth subtracted above apart from the 0.3.
                elemX.m_fEzj = -pontMembrure.ISection.GetSectionHauteur() - (float)pontMembrure.ObjDalleComposite.Ftc;
            }
            else
            {
                elemX.m_fEzj = -pontMembrure.ISection.GetSectionHauteur();
            }

            elemX.m_nComportement = 3;
            _fcd.Add(elemX);
        }

        /// <summary>
        /// Gap member whose two end nodes are plain nodes.
        /// </summary>
        private void insererMembrure_Neoprene(Point3D pointI, Point3D pointJ, bool axeMobile)
        {
            insererMembrure(pointI, pointJ, false, axeMobile);
        }

        /// <summary>
        /// Gap member whose two end nodes are Mx-free supports.
        /// </summary>
        private void insererMembrure_Normale(Point3D pointI, Point3D pointJ, bool axeMobile)
        {
            insererMembrure(pointI, pointJ, true, axeMobile);
        }

        /// <summary>
        /// Creates a member between two nodes with fixed material and section strings and ROT_ROT
        /// for Mx. It sets m_nAligneVer to 1, and sets m_nNumeroAxeMobile to 1 only for the central
        /// width.
        /// </summary>
        private void insererMembrure(Point3D pointI, Point3D pointJ, bool noeudSuport, bool axeMobile){
                        
            CNoeudX noeudI = CreeCNoeudX(pointI);
            CNoeudX noeudJ = CreeCNoeudX(pointJ);

            if(noeudSuport){
                setCNoeudX_Support_Mx_Libre(noeudI);
                setCNoeudX_Support_Mx_Libre(noeudJ);
            }
            else
            {
                setCNoeudX_Noeud(noeudI);
                setCNoeudX_Noeud(noeudJ);
            }

            PontMembrure pontMembrure = new PontMembrure();
            pontMembrure.Materiau = "350G/W/WT/AT";
            pontMembrure.Section = "RB1\"";
            pontMembrure.ConditionsLimites._flexionMx = PontMembrure.EnumConditionsLimites.ROT_ROT;
            
            CMembrureX elementX = CreeMembrureX(noeudI, noeudJ, pontMembrure);

            elementX.m_nAligneVer = 1;
            if (axeMobile)
            {
                elementX.m_nNumeroAxeMobile = 1;
            }
   



            _fcd.Add(elementX);
        }

        /// <summary>
        /// Forwards to the ref overload, which asks the facade for the node at the point's X, Y and
        /// Z; whether an existing node is reused is decided by the facade.
        /// </summary>
        private CNoeudX GetNoeud(Point3D pt)
        {
            return GetNoeud(ref pt);
        }

        
        private CNoeudX GetNoeud(ref Point3D pt)
        {
            return this._fcd.GetNoeud(pt.X, pt.Y, pt.Z);
        }

        /// <summary>
        /// Implementation du DebugBeak non disponible sur la p.f. VB6
        /// </summary>
        [Conditional("DEBUG")]
        private void DebuggerBreak()
        {
            // Because of the Conditional attribute, calls to this method are removed from builds
            // without DEBUG; even then it breaks only when a debugger is attached.
            if (Debugger.IsAttached)
            {
                Debugger.Break();
            }
        }

        /// <summary>
        /// Any flexural condition other than the four listed ends up as FIX_FIX.
        /// </summary>
        private void ConditionLimitMapping(ref CLM_FLEX dest, PontMembrure.EnumConditionsLimites org)
        {
            if (org == PontMembrure.EnumConditionsLimites.FIX_FIX) { dest = CLM_FLEX.FIX_FIX; return; }
            if (org == PontMembrure.EnumConditionsLimites.FIX_ROT) { dest = CLM_FLEX.FIX_ROT; return; }
            if (org == PontMembrure.EnumConditionsLimites.ROT_FIX) { dest = CLM_FLEX.ROT_FIX; return; }
            if (org == PontMembrure.EnumConditionsLimites.ROT_ROT) { dest = CLM_FLEX.ROT_ROT; return; }
            dest = CLM_FLEX.FIX_FIX; // default to FIX_FIX
        }

        /// <summary>
        /// TEN_COM, TENSION and COMPRESSION become 0, 1 and 2; any other value leaves dest as it
        /// was.
        /// </summary>
        private void ConditionLimitMapping(ref byte dest, PontMembrure.EnumConditionsLimitesAxial org)
        {
            if (org == PontMembrure.EnumConditionsLimitesAxial.TEN_COM) { dest = 0; return; }
            if (org == PontMembrure.EnumConditionsLimitesAxial.TENSION) { dest = 1; return; }
            if (org == PontMembrure.EnumConditionsLimitesAxial.COMPRESSION) { dest = 2; return; }

        }

        /// <summary>
        /// FRM_STANDARD gives 0 and FRM_COMPOSITE gives 1; any other value leaves dest unchanged.
        /// </summary>
        private void CompositionMapping(ref byte dest, PontMembrure.EnumCompositionMembrure org)
        {
            if (org == PontMembrure.EnumCompositionMembrure.FRM_STANDARD) { dest = 0; return; }
            if (org == PontMembrure.EnumCompositionMembrure.FRM_COMPOSITE) { dest = 1; return; }
      
        }

        /// <summary>
        /// Any direction other than the two listed leaves dir unchanged.
        /// </summary>
        private void DirectionMapping(ref byte dir, PontSlab.EnumDirectionNervures ndir)
        {
            if (ndir == PontSlab.EnumDirectionNervures.PERPENDICULAIRE) { dir = 0; return; }
            if (ndir == PontSlab.EnumDirectionNervures.PARALLELE) { dir = 1; return; }

        }

    }

}
