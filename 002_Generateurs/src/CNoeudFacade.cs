/// <summary>
/// Extends CNoeudXFacade to create nodes from 3D points and to adjust the supports and springs of
/// the nodes held in m_PV. Both GetNoeud overloads forward to the base three-argument GetNoeud with
/// true, the single-argument one defaulting the type to OBJETX_NOEUD. SetRessort changes only
/// foundation nodes and SetRessortVerticaux only the others.
/// </summary>
internal class CNoeudFacade : LanteNor.ADA.VDStructWrappers.CNoeudXFacade
    {
        public CNoeudFacade() { }
        public unsafe LanteNor.ADA.VDStructWrappers.CNoeudX GetNoeud(CPoint3D* pt, LanteNor.ADA.VDStructWrappers.OBJETX nType)
        {
            return GetNoeud(pt, nType, true);
        }
        public unsafe LanteNor.ADA.VDStructWrappers.CNoeudX GetNoeud(CPoint3D* pt)
        {
            return GetNoeud(pt, LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_NOEUD, true);
        }
        /// <summary>
        /// Clears the foundation flag, so a later SetRessortVerticaux call treats this node and
        /// resets its m_nCondiRz of 2 to 0.
        /// </summary>
        public void SetSupportVertical(LanteNor.ADA.VDStructWrappers.CNoeudX pN)
        {
            pN.m_bFondation = false;
            pN.m_nCondiRx = 0;
            pN.m_nCondiRy = 0;
            pN.m_nCondiRz = 2;
            pN.m_nCondiMy = 0;
        }
        public void SetOrientation(LanteNor.ADA.VDStructWrappers.CNoeudX pNi, LanteNor.ADA.VDStructWrappers.CNoeudX pNj)
        {
            // Links the pair both ways, each node pointing at the other.
            pNi.m_pNoeudOri = pNj;
            pNj.m_pNoeudOri = pNi;
        }
        public void SetRessort(float f, float fLargeur)
        {
            for (int p = 0; p < m_PV.Count; p++)
            {
                LanteNor.ADA.VDStructWrappers.CNoeudX n = (LanteNor.ADA.VDStructWrappers.CNoeudX)m_PV[p];
                if (n.m_bFondation)
                {
                    // Kx gets 30% of the factor that Ky gets: with f = 2 and fLargeur = 10, Kx is
                    // multiplied by 6 and Ky by 20.
                    n.m_fKx = n.m_fKx * (f * 0.3f * fLargeur);
                    n.m_fKy = n.m_fKy * (f * fLargeur);
                    n.m_fAireTributaireX = n.m_fAireTributaireX * fLargeur;
                    n.m_fAireTributaireY = n.m_fAireTributaireY * fLargeur;
                }
            }
        }
        public void SetRessortVerticaux(float f, float fLargeur)
        {
            for (int p = 0; p < m_PV.Count; p++)
            {
                LanteNor.ADA.VDStructWrappers.CNoeudX n = (LanteNor.ADA.VDStructWrappers.CNoeudX)m_PV[p];
                if (!n.m_bFondation)
                {
                    n.m_nCondiRz = 0;
                    n.m_fKz = 0;
                    n.m_fAireTributaireZ = n.m_fAireTributaireZ *fLargeur;
                }
            }
        }
    }
