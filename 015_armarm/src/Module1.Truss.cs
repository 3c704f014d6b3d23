internal partial class Module1 {
    /// <summary>
    /// Gets the length of one side. The float at offset 40 is the full span. When the byte at 48 is
    /// zero the span is split evenly: side 0 gets the whole span and every other side gets half.
    /// For example, a span of 12 gives 12 for side 0 and 6 for side 1 or 2.
    /// </summary>
    internal static unsafe double GetLongueur(CTrussFacade.CParam* param, CTrussFacade.CParam.COTE nCote) {
        double longueur = (double)*(((float*)(((byte*)param) + 40)));
        if (*(((byte*)param) + 48) == ((byte) 0))
        {
            if (nCote == 0)
            {
                return longueur;
            }
            return longueur * 0.5;
        }
        // When the byte at 48 is nonzero, the split point is the double at 80. Side 1 takes that
        // value and side 2 takes the rest of the span. For example, a span 12 with a split of 5
        // gives 5 and 7. Options come from offset 68 or 72. Any other side gets 256, which has bit
        // 2048 clear, so it is never extended.
        int options;
        if (nCote == (CTrussFacade.CParam.COTE)1)
        {
            longueur = *(((double*)(((byte*)param) + 80)));
            options = *(((int*)(((byte*)param) + 68)));
        }
        else if (nCote == (CTrussFacade.CParam.COTE)2)
        {
            longueur = longueur - *(((double*)(((byte*)param) + 80)));
            options = *(((int*)(((byte*)param) + 72)));
        }
        else
        {
            options = 256;
        }
        // Bit 2048 in the side's options adds an extra length: the double at 128 for side 1, or
        // the double at 160 otherwise. Only side 2 can reach the second branch with the bit set.
        if ((options & 2048) != 0)
        {
            double prolongement;
            if (nCote == (CTrussFacade.CParam.COTE)1)
            {
                prolongement = *(((double*)(((byte*)param) + 128)));
            }
            else
            {
                prolongement = *(((double*)(((byte*)param) + 160)));
            }
            longueur = prolongement + longueur;
        }
        return longueur;
    }

    /// <summary>
    /// Returns the slope angle in radians as atan2(float at 36, base). The base is half the span
    /// when the halves are equal. For example, 3 over a base of 6 gives about 0.4636. The extension
    /// that GetLongueur adds for bit 2048 is not part of the base.
    /// </summary>
    internal static unsafe double GetAngle(CTrussFacade.CParam* param, CTrussFacade.CParam.COTE nCote) {
        double @base = (double)*(((float*)(((byte*)param) + 40))) * 0.5;
        if (*(((byte*)param) + 48) != ((byte) 0))
        {
            // When the sides are unequal, side 1 uses the split at 80 and side 2 uses the span
            // minus that split. Side 0 and other values keep half the span.
            if (nCote == (CTrussFacade.CParam.COTE)1)
            {
                @base = *(((double*)(((byte*)param) + 80)));
            }
            else if (nCote == (CTrussFacade.CParam.COTE)2)
            {
                @base = (double)*(((float*)(((byte*)param) + 40))) - *(((double*)(((byte*)param) + 80)));
            }
        }
        return System.Math.Atan2((double)*(((float*)(((byte*)param) + 36))), @base);
    }

    /// <summary>
    /// Integer division splits an odd total unevenly. A total of 7 gives 3 to each side, so the two
    /// sides together cover only 6 divisions. Values other than 0, 1 and 2 get 1.
    /// </summary>
    internal static unsafe int GetNbDivisions(CTrussFacade.CParam* param, CTrussFacade.CParam.COTE nCote) {
        int total = *(((int*)(((byte*)param) + 44)));
        bool asymetrique = *(((byte*)param) + 48) != ((byte) 0);
        if (nCote == 0)
        {
            return total;
        }
        if (nCote == (CTrussFacade.CParam.COTE)1)
        {
            return asymetrique ? *(((int*)(((byte*)param) + 96))) : total / 2;
        }
        if (nCote == (CTrussFacade.CParam.COTE)2)
        {
            return asymetrique ? *(((int*)(((byte*)param) + 100))) : total / 2;
        }
        return 1;
    }

    /// <summary>
    /// Returns the section pointer stored for side 1 or 2. Any other side gets null, so callers
    /// must check for it.
    /// </summary>
    internal static unsafe CSection* GetSection(CTrussFacade.CParam* param, CTrussFacade.CParam.COTE nCote) {
        if (nCote == (CTrussFacade.CParam.COTE)1)
        {
            return *(((CSection**)(((byte*)param) + 88)));
        }
        if (nCote == (CTrussFacade.CParam.COTE)2)
        {
            return *(((CSection**)(((byte*)param) + 92)));
        }
        return null;
    }

    /// <summary>
    /// Reads the same option offsets as GetLongueur, and falls back to the same 256 for other
    /// sides, so both methods agree on the bit-2048 test.
    /// </summary>
    internal static unsafe int GetOptions(CTrussFacade.CParam* param, CTrussFacade.CParam.COTE nCote) {
        if (nCote == (CTrussFacade.CParam.COTE)1)
        {
            return *(((int*)(((byte*)param) + 68)));
        }
        if (nCote == (CTrussFacade.CParam.COTE)2)
        {
            return *(((int*)(((byte*)param) + 72)));
        }
        return 256;
    }

    /// <summary>
    /// Resets the asymmetric data to an even split and then calls spm. It writes half the span as
    /// the split at 80 and half the divisions (integer division) to each side count at 96 and 100.
    /// For example, a span of 10 with 5 divisions gives 5.0, 2 and 2.
    /// </summary>
    internal static unsafe void InitialiserCotes(CTrussFacade.CParam* param) { int nbDivisions; double longueur; if (*(((byte*)param) + 48) == ((byte) 0)) {longueur = (double)*(((float*)(((byte*)param) + 40)));} else {longueur = (double)*(((float*)(((byte*)param) + 40)));} *(((double*)(((byte*)param) + 80))) = longueur * 0.5; nbDivisions = *(((int*)(((byte*)param) + 44))); *(((int*)(((byte*)param) + 96))) = nbDivisions / 2; *(((int*)(((byte*)param) + 100))) = nbDivisions / 2; spm(param); }

    /// <summary>
    /// Returns the height used at the centre. It starts from the float at 36. Only when the sides
    /// are unequal do side 2's options change it, and bit 1024 wins when both bits are set.
    /// </summary>
    internal static unsafe double GetHauteurFaitage(CTrussFacade.CParam* param) {
        double hauteur = (double)*(((float*)(((byte*)param) + 36)));
        if (*(((byte*)param) + 48) != ((byte) 0))
        {
            int options = *(((int*)(((byte*)param) + 72)));
            if ((options & 1024) != 0)
            {
                hauteur = hauteur + *(((double*)(((byte*)param) + 144)));
            }
            else if ((options & 2048) != 0)
            {
                // Bit 2048 scales the height out to the extended side-2 length, because the angle
                // is taken over the base without the extension. For example, a height of 3 over a
                // base of 6 gives a tangent of 0.5. An extension of 2 makes the length 8, so the
                // height becomes 4.
                hauteur = System.Math.Tan(GetAngle(param, (CTrussFacade.CParam.COTE)2)) * GetLongueur(param, (CTrussFacade.CParam.COTE)2);
            }
        }
        return hauteur;
    }

    /// <summary>
    /// Builds two half-trusses that share a central pair of nodes linked with code 99. Side 2 is
    /// laid out at positive positions and side 1 at mirrored negative positions. Each half starts
    /// again from the central pair. The parameter block is read again from offset 4 of the facade
    /// before each half.
    /// </summary>
    internal static unsafe void ConstruireTreillisDiagonalesVersCentre(CTrussFacade* facade) {
        CTrussFacade.CParam* param = *(((CTrussFacade.CParam**)(((byte*)facade) + 4)));
        double hauteur = GetHauteurFaitage(param);
        CDNoeud* hautCentre = spr(facade, 0.0, hauteur, 0.0, 0);
        CDNoeud* basCentre = spr(facade, 0.0, 0.0, 0.0, 0);
        sps(facade, hautCentre, basCentre, 99);

        param = *(((CTrussFacade.CParam**)(((byte*)facade) + 4)));
        double longueur = GetLongueur(param, (CTrussFacade.CParam.COTE)2);
        int nbDivisions = GetNbDivisions(param, (CTrussFacade.CParam.COTE)2);
        double angle = GetAngle(param, (CTrussFacade.CParam.COTE)2);
        // The division is done in double, so zero divisions give infinity or NaN rather than an
        // exception. The loop below then does not run.
        double pas = longueur / nbDivisions;
        CDNoeud* haut = hautCentre;
        CDNoeud* bas = basCentre;
        // With one division or fewer, no intermediate nodes are made, and spt receives the central
        // pair directly.
        if (1 < nbDivisions)
        {
            double pente = System.Math.Tan(angle);
            for (int k = 1; k < nbDivisions; k++)
            {
                // Worked example: length 8, 4 divisions, height 4 and slope 0.5 give positions 2,
                // 4 and 6 with upper heights 3, 2 and 1. The final point at 8 is not created here.
                // Only its length is passed to spt after the loop.
                double position = k * pas;
                CDNoeud* nouveauHaut = spr(facade, position, hauteur - position * pente, 0.0, 0);
                CDNoeud* nouveauBas = spr(facade, position, 0.0, 0.0, 0);
                // Each step adds four links: lower (102), upper (101), a diagonal (98) from the
                // new upper node back to the previous lower node, and a vertical (99). The
                // previous pair then becomes the anchor for the next step.
                sps(facade, nouveauBas, bas, 102);
                sps(facade, nouveauHaut, haut, 101);
                sps(facade, nouveauHaut, bas, 98);
                sps(facade, nouveauBas, nouveauHaut, 99);
                haut = nouveauHaut;
                bas = nouveauBas;
            }
        }
        // The last pair and the signed length are passed on. Side 2 is positive here, and side 1
        // below gets the negated length.
        spt(facade, haut, bas, longueur);

        param = *(((CTrussFacade.CParam**)(((byte*)facade) + 4)));
        longueur = GetLongueur(param, (CTrussFacade.CParam.COTE)1);
        nbDivisions = GetNbDivisions(param, (CTrussFacade.CParam.COTE)1);
        angle = GetAngle(param, (CTrussFacade.CParam.COTE)1);
        pas = longueur / nbDivisions;
        haut = hautCentre;
        bas = basCentre;
        if (1 < nbDivisions)
        {
            double pente = System.Math.Tan(angle);
            for (int k = 1; k < nbDivisions; k++)
            {
                // The position is negated, but the height is still computed from the positive
                // distance k*pas, so the upper nodes drop away from the centre on both sides.
                double position = -k * pas;
                CDNoeud* nouveauHaut = spr(facade, position, hauteur - k * pas * pente, 0.0, 0);
                CDNoeud* nouveauBas = spr(facade, position, 0.0, 0.0, 0);
                sps(facade, nouveauBas, bas, 102);
                sps(facade, nouveauHaut, haut, 101);
                sps(facade, nouveauHaut, bas, 98);
                sps(facade, nouveauBas, nouveauHaut, 99);
                haut = nouveauHaut;
                bas = nouveauBas;
            }
        }
        spt(facade, haut, bas, -longueur);
    }

    /// <summary>
    /// Builds the same nodes, chords and verticals as ConstruireTreillisDiagonalesVersCentre. Only
    /// the diagonal's ends differ.
    /// </summary>
    internal static unsafe void ConstruireTreillisDiagonalesVersExterieur(CTrussFacade* facade) {
        CTrussFacade.CParam* param = *(((CTrussFacade.CParam**)(((byte*)facade) + 4)));
        double hauteur = GetHauteurFaitage(param);
        CDNoeud* hautCentre = spr(facade, 0.0, hauteur, 0.0, 0);
        CDNoeud* basCentre = spr(facade, 0.0, 0.0, 0.0, 0);
        sps(facade, hautCentre, basCentre, 99);

        param = *(((CTrussFacade.CParam**)(((byte*)facade) + 4)));
        double longueur = GetLongueur(param, (CTrussFacade.CParam.COTE)2);
        int nbDivisions = GetNbDivisions(param, (CTrussFacade.CParam.COTE)2);
        double angle = GetAngle(param, (CTrussFacade.CParam.COTE)2);
        double pas = longueur / nbDivisions;
        CDNoeud* haut = hautCentre;
        CDNoeud* bas = basCentre;
        if (1 < nbDivisions)
        {
            double pente = System.Math.Tan(angle);
            for (int k = 1; k < nbDivisions; k++)
            {
                double position = k * pas;
                CDNoeud* nouveauHaut = spr(facade, position, hauteur - position * pente, 0.0, 0);
                CDNoeud* nouveauBas = spr(facade, position, 0.0, 0.0, 0);
                sps(facade, nouveauBas, bas, 102);
                sps(facade, nouveauHaut, haut, 101);
                // Here the diagonal runs from the new lower node to the previous upper node,
                // mirroring the other builder's direction.
                sps(facade, nouveauBas, haut, 98);
                sps(facade, nouveauBas, nouveauHaut, 99);
                haut = nouveauHaut;
                bas = nouveauBas;
            }
        }
        spt(facade, haut, bas, longueur);

        param = *(((CTrussFacade.CParam**)(((byte*)facade) + 4)));
        longueur = GetLongueur(param, (CTrussFacade.CParam.COTE)1);
        nbDivisions = GetNbDivisions(param, (CTrussFacade.CParam.COTE)1);
        angle = GetAngle(param, (CTrussFacade.CParam.COTE)1);
        pas = longueur / nbDivisions;
        haut = hautCentre;
        bas = basCentre;
        if (1 < nbDivisions)
        {
            double pente = System.Math.Tan(angle);
            for (int k = 1; k < nbDivisions; k++)
            {
                double position = -k * pas;
                CDNoeud* nouveauHaut = spr(facade, position, hauteur - k * pas * pente, 0.0, 0);
                CDNoeud* nouveauBas = spr(facade, position, 0.0, 0.0, 0);
                sps(facade, nouveauBas, bas, 102);
                sps(facade, nouveauHaut, haut, 101);
                // On side 1 the diagonal also joins the new lower node to the previous upper node.
                sps(facade, nouveauBas, haut, 98);
                sps(facade, nouveauBas, nouveauHaut, 99);
                haut = nouveauHaut;
                bas = nouveauBas;
            }
        }
        spt(facade, haut, bas, -longueur);
    }

    /// <summary>
    /// Passes the list to nfn as a CListeTri.
    /// </summary>
    internal static unsafe void DetruireObjetExterneVTListeTri(n.__l2.CObjetExterneVTListeTri* liste) { nfn((CListeTri*)liste); }

    /// <summary>
    /// Reads the external object from offset 20 of pVT. It calls sxa with that object's string at
    /// 24 and pVT's string at 48, then copies the byte at 44 of pVT to offset 32 of the object. It
    /// always returns status 2.
    /// </summary>
    internal static unsafe MODIF_STATUS AppliquerModification(CObjetExterneCh* objet, CChifVT* pVT) { CObjetExterneCtn.CObjetExterne* externe = *(((CObjetExterneCtn.CObjetExterne**)(((byte*)pVT) + 20))); sxa(((ATL.CString*) ((int) (((byte*)externe) + 24))), ((ATL.CString*) ((int) (((byte*)pVT) + 48)))); *(((byte*)externe) + 32) = *(((byte*)pVT) + 44); return (MODIF_STATUS) 2; }

    /// <summary>
    /// Stores the container pointer in the facade's first slot and returns the same facade, so
    /// callers can chain the call.
    /// </summary>
    internal static unsafe CObjetExterneFacade* ConstruireObjetExterneFacade(CObjetExterneFacade* facade, CObjetExterneCtn* pCtn) { *((CObjetExterneCtn**)facade) = pCtn; return facade; }

    /// <summary>
    /// Nothing is released here; the container stored by the constructor is left untouched.
    /// </summary>
    internal static unsafe void DetruireObjetExterneFacade(CObjetExterneFacade* facade) { }

    /// <summary>
    /// Adds up xmw over every MAJObjetApp value from 0 to 16, each exactly once. The order of the
    /// additions does not change the sum.
    /// </summary>
    internal static unsafe int CompterObjetsExternes(CObjetExterneFacade* facade, CAffDatabase* gestion) { int total; CVisualApp* app = CDGetApp(); total = xmw(quq(app, (MAJObjetApp) 0), gestion); total = xmw(quq(app, (MAJObjetApp) 13), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 2), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 1), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 3), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 4), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 5), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 6), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 7), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 8), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 9), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 10), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 11), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 12), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 14), gestion) + total; total = xmw(quq(app, (MAJObjetApp) 15), gestion) + total; return xmw(quq(app, (MAJObjetApp) 16), gestion) + total; }

    /// <summary>
    /// Calls xmt for the same 17 values in a fixed order: 13 first, 16 after 3, and 0 last. This
    /// differs from the counting order above.
    /// </summary>
    internal static unsafe void TraiterObjetsExternes(CObjetExterneFacade* facade, CAffDatabase* gestion) { CVisualApp* app = CDGetApp(); xmt(quq(app, (MAJObjetApp) 13), gestion); xmt(quq(app, (MAJObjetApp) 2), gestion); xmt(quq(app, (MAJObjetApp) 1), gestion); xmt(quq(app, (MAJObjetApp) 3), gestion); xmt(quq(app, (MAJObjetApp) 16), gestion); xmt(quq(app, (MAJObjetApp) 4), gestion); xmt(quq(app, (MAJObjetApp) 5), gestion); xmt(quq(app, (MAJObjetApp) 6), gestion); xmt(quq(app, (MAJObjetApp) 7), gestion); xmt(quq(app, (MAJObjetApp) 8), gestion); xmt(quq(app, (MAJObjetApp) 9), gestion); xmt(quq(app, (MAJObjetApp) 10), gestion); xmt(quq(app, (MAJObjetApp) 11), gestion); xmt(quq(app, (MAJObjetApp) 12), gestion); xmt(quq(app, (MAJObjetApp) 14), gestion); xmt(quq(app, (MAJObjetApp) 15), gestion); xmt(quq(app, (MAJObjetApp) 0), gestion); }

    /// <summary>
    /// Removes nCount 4-byte entries starting at nIndex. The tail is moved down with ley, then the
    /// size at offset 8 shrinks. The checks fin &gt;= nIndex and fin &gt;= nCount reject sums that
    /// wrap past int. For example, size 10, index 2 and count 3 give fin 5, so 5 entries (20 bytes)
    /// move from slot 5 to slot 2 and the size becomes 7.
    /// </summary>
    internal static unsafe void SupprimerElements(aec* tableau, int nIndex, int nCount) {
        int fin = nIndex + nCount;
        int taille = *(((int*)(((byte*)tableau) + 8)));
        if (nIndex >= 0 && nCount >= 0 && fin <= taille && fin >= nIndex && fin >= nCount)
        {
            int aDeplacer = taille - fin;
            // Removing up to the end leaves nothing to move, so only the size changes.
            if (aDeplacer != 0)
            {
                uint octets = (uint) (aDeplacer * 4);
                int donnees = *(((int*)(((byte*)tableau) + 4)));
                int destination = nIndex * 4 + donnees;
                int source = fin * 4 + donnees;
                ley(((void*) ((int) destination)), octets, ((void*) ((int) source)), octets);
            }
            *(((int*)(((byte*)tableau) + 8))) = *(((int*)(((byte*)tableau) + 8))) - nCount;
            return;
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Each shape type returns a fixed type code and ignores its argument.
    /// </summary>
    internal static unsafe uint TypeMiseEnFormeMembrure(CMiseEnFormeMembrure* miseEnForme) { return 3u; }
    internal static unsafe uint TypeMiseEnFormeMur4N(CMiseEnFormeMur4N* miseEnForme) { return 8u; }
    internal static unsafe uint TypeMiseEnFormeNoeud(CMiseEnFormeNoeud* miseEnForme) { return 0u; }
    internal static unsafe uint TypeMiseEnFormePlancher4N(CMiseEnFormePlancher4N* miseEnForme) { return 6u; }
    internal static unsafe uint TypeMiseEnFormePlancherNN(CMiseEnFormePlancherNN* miseEnForme) { return 10u; }
    internal static unsafe uint TypeMiseEnFormePlaque4N(CMiseEnFormePlaque4N* miseEnForme) { return 5u; }
    internal static unsafe uint TypeMiseEnFormePlaque3N(CMiseEnFormePlaque3N* miseEnForme) { return 4u; }
    internal static unsafe uint TypeMiseEnFormeSupport(CMiseEnFormeSupport* miseEnForme) { return 1u; }
    internal static unsafe uint TypeMiseEnFormeSysco(CMiseEnFormeSysco* miseEnForme) { return 7u; }

    /// <summary>
    /// Bit 1 of the flags at offset 24 of the archive selects the direction. When it is clear, the
    /// count is written with sxs. When it is set, the count is read with sxt and applied to the
    /// array with suc. The pointer and size are read only after that, so the element pass sees the
    /// resized storage.
    /// </summary>
    internal static unsafe void Serialiser(aej* tableau, CArchive* archive) { if ((*(((int*)(((byte*)archive) + 24))) & 1) == 0) { sxs(archive, (uint) (*(((int*)(((byte*)tableau) + 8))))); } else { uint taille = sxt(archive); suc(tableau, (int) taille, -1); } SerialiserElements(archive, *(((CSpecificationBois***)(((byte*)tableau) + 4))), *(((int*)(((byte*)tableau) + 8)))); }

    /// <summary>
    /// Sets the step at 24. NombreElements and Position divide by it, so it must be nonzero for
    /// them.
    /// </summary>
    internal static unsafe void SetSaut(aei* iterateur, int nSaut) { *(((int*)(((byte*)iterateur) + 24))) = nSaut; }

    /// <summary>
    /// Returns the address of the slot at the current index (offset 8) of the array held at 4. It
    /// checks the index against the array's size at 8 and throws otherwise. The trailing null is
    /// reached only if the throw returns.
    /// </summary>
    internal static unsafe CSpecificationBois** ElementCourant(aei* iterateur) { int indice = *(((int*)(((byte*)iterateur) + 8))); aeh* tableau = *(((aeh**)(((byte*)iterateur) + 4))); if (indice >= 0 && indice < *(((int*)(((byte*)tableau) + 8)))) { return *(((CSpecificationBois***)(((byte*)tableau) + 4))) + indice; } AfxThrowInvalidArgException(); return null; }

    /// <summary>
    /// Has exactly the same body and bounds check as ElementCourant.
    /// </summary>
    internal static unsafe CSpecificationBois** ElementCourantConst(aei* iterateur) { int indice = *(((int*)(((byte*)iterateur) + 8))); aeh* tableau = *(((aeh**)(((byte*)iterateur) + 4))); if (indice >= 0 && indice < *(((int*)(((byte*)tableau) + 8)))) { return *(((CSpecificationBois***)(((byte*)tableau) + 4))) + indice; } AfxThrowInvalidArgException(); return null; }

    /// <summary>
    /// An ascending iterator (flag at 12 equal to 0) starts at the lower bound at 16. A descending
    /// one starts at the upper bound at 20.
    /// </summary>
    internal static unsafe void Premier(aei* iterateur) { int indice; if (*(((int*)(((byte*)iterateur) + 12))) == 0) { indice = *(((int*)(((byte*)iterateur) + 16))); } else { indice = *(((int*)(((byte*)iterateur) + 20))); } *(((int*)(((byte*)iterateur) + 8))) = indice; }

    /// <summary>
    /// Both bounds are inclusive. Iteration ends only once the index has moved past the bound on
    /// the far side for its direction.
    /// </summary>
    internal static unsafe bool EstTermine(aei* iterateur) { if (*(((int*)(((byte*)iterateur) + 12))) == 0) { return *(((int*)(((byte*)iterateur) + 8))) > *(((int*)(((byte*)iterateur) + 20))); } return *(((int*)(((byte*)iterateur) + 8))) < *(((int*)(((byte*)iterateur) + 16))); }

    /// <summary>
    /// The bounds result of IndiceSuivant is dropped, so callers rely on EstTermine to stop.
    /// </summary>
    internal static unsafe void Suivant(aei* iterateur) { IndiceSuivant(iterateur, ((int*)(((byte*)iterateur) + 8))); }

    /// <summary>
    /// Computes ceil((upper − lower + 1) / step). For example, bounds 0 to 9 with step 3 give
    /// ceil(10/3) = 4, visiting 0, 3, 6 and 9. The direction does not affect the count.
    /// </summary>
    internal static unsafe int NombreElements(aei* iterateur) { return (int) ceil((double) (*(((int*)(((byte*)iterateur) + 20))) - *(((int*)(((byte*)iterateur) + 16))) + 1) / (double) *(((int*)(((byte*)iterateur) + 24)))); }

    /// <summary>
    /// Gives the 1-based rank of the current index counted from the lower bound, whatever the
    /// direction. For example, index 6 with lower bound 0 and step 3 gives ceil(7/3) = 3.
    /// </summary>
    internal static unsafe int Position(aei* iterateur) { return (int) ceil((double) (*(((int*)(((byte*)iterateur) + 8))) - *(((int*)(((byte*)iterateur) + 16))) + 1) / (double) *(((int*)(((byte*)iterateur) + 24)))); }

    /// <summary>
    /// Deletes starting at the current index but leaves the iterator's bounds unchanged. After
    /// shrinking, those bounds can exceed the size, and only ElementCourant's check catches that.
    /// </summary>
    internal static unsafe void SupprimerCourant(aei* iterateur, int nCount) { SupprimerElements(*(((aej**)(((byte*)iterateur) + 4))), *(((int*)(((byte*)iterateur) + 8))), nCount); }

    /// <summary>
    /// Uses the same removal and overflow checks as the other SupprimerElements overload.
    /// </summary>
    internal static unsafe void SupprimerElements(aej* tableau, int nIndex, int nCount) {
        int fin = nIndex + nCount;
        int taille = *(((int*)(((byte*)tableau) + 8)));
        if (nIndex >= 0 && nCount >= 0 && fin <= taille && fin >= nIndex && fin >= nCount)
        {
            int aDeplacer = taille - fin;
            if (aDeplacer != 0)
            {
                uint octets = (uint) (aDeplacer * 4);
                int donnees = *(((int*)(((byte*)tableau) + 4)));
                int destination = nIndex * 4 + donnees;
                int source = fin * 4 + donnees;
                ley(((void*) ((int) destination)), octets, ((void*) ((int) source)), octets);
            }
            *(((int*)(((byte*)tableau) + 8))) = *(((int*)(((byte*)tableau) + 8))) - nCount;
            return;
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Transfers the array's 4-byte entries themselves, not the objects they point to. A zero count
    /// with null storage is allowed.
    /// </summary>
    internal static unsafe void SerialiserElements(CArchive* ar, CSpecificationBois** pElements, int nCount) {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint reste = (uint)nCount;
        CSpecificationBois** courant = pElements;
        if ((*(((int*)(((byte*)ar) + 24))) & 1) == 0)
        {
            while (reste > 0u)
            {
                // Blocks are limited to 536870911 entries so that bloc * 4 = 2147483644 bytes
                // still fits in the length arguments.
                uint bloc = reste < 536870911u ? reste : 536870911u;
                sxu(ar, ((void*) courant), bloc * 4u);
                reste = reste - bloc;
                courant = ((CSpecificationBois**) (((byte*) courant) + bloc * 4u));
            }
        }
        else
        {
            while (reste > 0u)
            {
                uint bloc = reste < 536870911u ? reste : 536870911u;
                uint octets = bloc * 4u;
                // A short read stops the load with an archive exception, leaving the later entries
                // as they were.
                if (sxv(ar, ((void*) courant), octets) != octets)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                reste = reste - bloc;
                courant = ((CSpecificationBois**) (((byte*) courant) + bloc * 4u));
            }
        }
    }

    /// <summary>
    /// Steps by +step when ascending and −step when descending, and writes the candidate to nIndice
    /// even when it is out of range. It returns whether the candidate is still within the inclusive
    /// bound. For example, bounds 0 to 9 with step 3, ascending from 9, give 12 and false.
    /// </summary>
    internal static unsafe bool IndiceSuivant(aei* iterateur, int* nIndice) { bool croissant = *(((int*)(((byte*)iterateur) + 12))) == 0; int saut = croissant ? *(((int*)(((byte*)iterateur) + 24))) : -*(((int*)(((byte*)iterateur) + 24))); int indice = saut + *(((int*)(((byte*)iterateur) + 8))); *nIndice = indice; if (croissant) { return indice <= *(((int*)(((byte*)iterateur) + 20))); } return indice >= *(((int*)(((byte*)iterateur) + 16))); }

    /// <summary>
    /// Steps the opposite way to IndiceSuivant. It changes the current index only if nIndice points
    /// at it.
    /// </summary>
    internal static unsafe bool IndicePrecedent(aei* iterateur, int* nIndice) { bool croissant = *(((int*)(((byte*)iterateur) + 12))) == 0; int saut = croissant ? -*(((int*)(((byte*)iterateur) + 24))) : *(((int*)(((byte*)iterateur) + 24))); int indice = saut + *(((int*)(((byte*)iterateur) + 8))); *nIndice = indice; if (croissant) { return indice >= *(((int*)(((byte*)iterateur) + 16))); } return indice <= *(((int*)(((byte*)iterateur) + 20))); }

    /// <summary>
    /// Copies the int at 76 back over the one at 32 and always reports success.
    /// </summary>
    internal static unsafe bool ReinitialiserValeur(CDepNoeud3DTHCh* depNoeud) { *(((int*)(((byte*)depNoeud) + 32))) = *(((int*)(((byte*)depNoeud) + 76))); return true; }
}
