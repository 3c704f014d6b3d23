internal partial class Module1 {
    /// <summary>
    /// Exchanges five string fields stored 4 bytes apart at offsets 136 to 156 with dialog controls
    /// 1039, 1025, 1059, 1012, 1002 and 1046. Only the fields at 144, 148 and 152 get a length
    /// limit (40, 20 and 50 characters), and each DDV_MaxChars call directly follows the DDX_Text
    /// for the same field, as MFC expects. The fields at 136, 140 and 156 accept text of any
    /// length.
    /// </summary>
    internal static unsafe void PageInfoGenerale_EchangeDonnees(CPageInfoGenerale* a, CDataExchange* pDX) {
        DDX_Text(pDX, 1039, (ATL.bo*)((nint)a + 136));
        DDX_Text(pDX, 1025, (ATL.bo*)((nint)a + 140));
        DDX_Text(pDX, 1059, (ATL.bo*)((nint)a + 144));
        DDV_MaxChars(pDX, (ATL.bo*)((nint)a + 144), 40);
        DDX_Text(pDX, 1012, (ATL.bo*)((nint)a + 148));
        DDV_MaxChars(pDX, (ATL.bo*)((nint)a + 148), 20);
        DDX_Text(pDX, 1002, (ATL.bo*)((nint)a + 152));
        DDV_MaxChars(pDX, (ATL.bo*)((nint)a + 152), 50);
        DDX_Text(pDX, 1046, (ATL.bo*)((nint)a + 156));
    }

    internal static unsafe CObject* PageSpecification_Creer() {
        CPageSpecification* page = (CPageSpecification*)@new(344u);
        bool construit = false;
        CPageSpecification* returnValue;
        try {
            if (page != null) {
                returnValue = rhq(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            // Reached with construit false only when the call above threw. A null allocation still
            // sets the flag, so a null page never reaches ___CxxCallUnwindDelDtor.
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    /// <summary>
    /// Returns whatever xeb returns. Every _ClasseExecution method in this class calls that same
    /// xeb.
    /// </summary>
    internal static unsafe CRuntimeClass* PageSpecification_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// The page pointer a is not used. The result comes only from rhv.
    /// </summary>
    internal static unsafe AFX_MSGMAP* PageSpecification_TableMessages(CPageSpecification* a) {
        return rhv();
    }

    /// <summary>
    /// Copies, for each of the 110 indexes 0 to 109, the two values read with selector 1 (xcy and
    /// xcz) into the slots that wcy and wcz write. The object comes from tza, keyed by the int at
    /// offset 328. Indexes where xdt returns null are skipped. The work is bracketed by sxj(a, 1)
    /// and sxj(a, 0).
    /// </summary>
    internal static unsafe void PageSpecification_UnitesJeu1(CPageSpecification* a) {
        sxj((CWnd*)a, 1);
        CUniteChoisieFacade* unites = tza(*(int*)((nint)a + 328));
        byte index = 0;
        // The counter is a byte but stops at 110, so it never wraps. The do-while body runs
        // exactly 110 times.
        do {
            if (xdt(unites, index) != null) {
                wcy(unites, index, xcy(unites, 1, index));
                wcz(unites, index, xcz(unites, 1, index));
            }
            index = (byte)(index + 1);
        } while (index < 110);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Identical to PageSpecification_UnitesJeu1 except that it reads with selector 0 instead of 1.
    /// The two methods differ only in which set is copied into the current slots.
    /// </summary>
    internal static unsafe void PageSpecification_UnitesJeu0(CPageSpecification* a) {
        sxj((CWnd*)a, 1);
        CUniteChoisieFacade* unites = tza(*(int*)((nint)a + 328));
        byte index = 0;
        do {
            if (xdt(unites, index) != null) {
                wcy(unites, index, xcy(unites, 0, index));
                wcz(unites, index, xcz(unites, 0, index));
            }
            index = (byte)(index + 1);
        } while (index < 110);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Picks two values from the int mode at offset 296. Mode 2 gives affichageA = 5 and affichageB
    /// = 0. Mode 3 gives affichageA = 0 and affichageB = 5. Any other mode leaves both at 0. Six
    /// controls (4967 to 4974 minus 4967/4968) receive affichageA, and controls 4967 and 4968
    /// receive affichageB. For example, mode 3 gives the six controls 0 and the two controls 5.
    /// </summary>
    internal static unsafe void PageSpecification_AfficherControles(CPageSpecification* a) {
        sxj((CWnd*)a, 1);
        int affichageA = 0;
        int affichageB = 0;
        int mode = *(int*)((nint)a + 296);
        // The nesting means only the values 2 and 3 change anything. All other modes keep the zero
        // initial values.
        if (mode != 2) {
            if (mode == 3) {
                affichageA = 0;
                affichageB = 5;
            }
        }
        else {
            affichageA = 5;
            affichageB = 0;
        }
        tgz(sxw((CWnd*)a, 4973), affichageA);
        tgz(sxw((CWnd*)a, 4974), affichageA);
        tgz(sxw((CWnd*)a, 4971), affichageA);
        tgz(sxw((CWnd*)a, 4972), affichageA);
        tgz(sxw((CWnd*)a, 4969), affichageA);
        tgz(sxw((CWnd*)a, 4970), affichageA);
        tgz(sxw((CWnd*)a, 4967), affichageB);
        tgz(sxw((CWnd*)a, 4968), affichageB);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Handles a scroll event from pScrollBar. It reads the bar's current position through the
    /// window handle stored as an int at offset 32 of the bar object. It adjusts that position by
    /// nSBCode, writes it back, and then refreshes two fields from scroll bars 4970 and 4969.
    /// </summary>
    internal static unsafe void PageSpecification_Defilement(CPageSpecification* a, uint nSBCode, uint nPos, CScrollBar* pScrollBar) {
        sxj((CWnd*)a, 1);
        int scrollPos = GetScrollPos(*(int*)((nint)pScrollBar + 32), 2);
        // Codes 0 and 2 step down by 1 and 15 and clamp at 1. Codes 1 and 3 step up by 1 and 15
        // and clamp at 999. Codes 4 and 5 take nPos as is, with no clamping. Any other code leaves
        // the position unchanged. For example, position 10 with code 2 gives -5, which is clamped
        // to 1. Position 990 with code 3 gives 1005, which is clamped to 999.
        switch (nSBCode) {
            case 0u:
                scrollPos--;
                if (scrollPos < 1) {
                    scrollPos = 1;
                }
                break;

            case 1u:
                scrollPos++;
                if (scrollPos > 999) {
                    scrollPos = 999;
                }
                break;

            case 2u:
                scrollPos -= 15;
                if (scrollPos < 1) {
                    scrollPos = 1;
                }
                break;

            case 3u:
                scrollPos += 15;
                if (scrollPos > 999) {
                    scrollPos = 999;
                }
                break;

            case 4u:
            case 5u:
                scrollPos = (int)nPos;
                break;
        }
        // The write-back happens for every code, including unhandled ones, which write the
        // unchanged value.
        SetScrollPos(*(int*)((nint)pScrollBar + 32), 2, scrollPos, 1);
        // Both fields are re-read whichever bar sent the event. The int at 308 mirrors bar 4970
        // and the int at 304 mirrors bar 4969, so both always reflect the latest positions after
        // this handler.
        CScrollBar* scrollBar = (CScrollBar*)sxw((CWnd*)a, 4970);
        *(int*)((nint)a + 308) = GetScrollPos(*(int*)((nint)scrollBar + 32), 2);
        scrollBar = (CScrollBar*)sxw((CWnd*)a, 4969);
        *(int*)((nint)a + 304) = GetScrollPos(*(int*)((nint)scrollBar + 32), 2);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Same create pattern as PageSpecification_Creer, with a 664-byte block and rig as the
    /// constructor call.
    /// </summary>
    internal static unsafe CObject* PageAnalyse_Creer() {
        CPageAnalyse* page = (CPageAnalyse*)@new(664u);
        bool construit = false;
        CPageAnalyse* returnValue;
        try {
            if (page != null) {
                returnValue = rig(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    internal static unsafe CRuntimeClass* PageAnalyse_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// Looks up three CUniteChoisie objects, indexes 16, 27 and 1, through tcn using the int at
    /// offset 652. The four objects embedded 112 bytes apart (136, 248, 360, 472) are bound with
    /// DDX_Control first. The later tmt and xdr calls then receive those same objects along with
    /// their float fields at 592 to 604.
    /// </summary>
    internal static unsafe void PageAnalyse_EchangeDonnees(CPageAnalyse* a, CDataExchange* pDX) {
        CUniteChoisie* unite16 = tcn(*(int*)((nint)a + 652), 16);
        CUniteChoisie* unite27 = tcn(*(int*)((nint)a + 652), 27);
        CUniteChoisie* unite1 = tcn(*(int*)((nint)a + 652), 1);
        DDX_Control(pDX, 2006, (CWnd*)((nint)a + 136));
        DDX_Control(pDX, 4303, (CWnd*)((nint)a + 248));
        DDX_Control(pDX, 2010, (CWnd*)((nint)a + 360));
        DDX_Control(pDX, 4304, (CWnd*)((nint)a + 472));
        DDX_Check(pDX, 4305, (int*)((nint)a + 608));
        DDX_Radio(pDX, 1085, (int*)((nint)a + 612));
        DDX_Text(pDX, 2008, (int*)((nint)a + 616));
        // Each DDV call checks the value exchanged just before it. The int at 616 must lie in 1 to
        // 5000, 632 in 1 to 100 and 636 in 0 to 100.
        DDV_MinMaxInt(pDX, *(int*)((nint)a + 616), 1, 5000);
        DDX_Check(pDX, 2880, (int*)((nint)a + 620));
        DDX_Check(pDX, 2879, (int*)((nint)a + 624));
        DDX_CBIndex(pDX, 3659, (int*)((nint)a + 628));
        DDX_Text(pDX, 2015, (int*)((nint)a + 632));
        DDV_MinMaxInt(pDX, *(int*)((nint)a + 632), 1, 100);
        DDX_Text(pDX, 2012, (int*)((nint)a + 636));
        DDV_MinMaxInt(pDX, *(int*)((nint)a + 636), 0, 100);
        DDX_Text(pDX, 2032, (double*)((nint)a + 640));
        // The double at 640 is limited to the range 0.0 to 0.001.
        DDV_MinMaxDouble(pDX, (double*)((nint)a + 640), 0.0, 0.001);
        // Controls 2006 and 2010 are passed to both tmt and xdr. xdr adds bounds of 0 to 1000000
        // for the float at 592 and 0 to 0.2 for the float at 596.
        tmt((CUniteEdit*)((nint)a + 136), pDX, 2006, (float*)((nint)a + 592), unite16);
        xdr((CUniteEdit*)((nint)a + 136), pDX, 2006, (float*)((nint)a + 592), unite16, 0f, 1000000f);
        tmt((CUniteEdit*)((nint)a + 360), pDX, 2010, (float*)((nint)a + 596), unite1);
        xdr((CUniteEdit*)((nint)a + 360), pDX, 2010, (float*)((nint)a + 596), unite1, 0f, 0.2f);
        // Controls 4303 and 4304 share unit 27 and get tmt only, with no xdr bounds.
        tmt((CUniteEdit*)((nint)a + 248), pDX, 4303, (float*)((nint)a + 600), unite27);
        tmt((CUniteEdit*)((nint)a + 472), pDX, 4304, (float*)((nint)a + 604), unite27);
        // These exchange single-byte combo indexes at 584 to 588 and 648 through CDDX_CBIndex, not
        // the int-based DDX_CBIndex.
        CDDX_CBIndex(pDX, 2404, (byte*)((nint)a + 584));
        CDDX_CBIndex(pDX, 2402, (byte*)((nint)a + 585));
        CDDX_CBIndex(pDX, 2403, (byte*)((nint)a + 586));
        CDDX_CBIndex(pDX, 2410, (byte*)((nint)a + 587));
        CDDX_CBIndex(pDX, 2409, (byte*)((nint)a + 588));
        CDDX_CBIndex(pDX, 4306, (byte*)((nint)a + 648));
    }

    /// <summary>
    /// Same create pattern with a 576-byte block and riq as the constructor call.
    /// </summary>
    internal static unsafe CObject* PageProjetFond_Creer() {
        CPageProjetFond* page = (CPageProjetFond*)@new(576u);
        bool construit = false;
        CPageProjetFond* returnValue;
        try {
            if (page != null) {
                returnValue = riq(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    internal static unsafe CRuntimeClass* PageProjetFond_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// Binds the three unit-edit objects at 136, 248 and 360, then exchanges floats, ints and combo
    /// indexes at offsets 472 to 560. Finally it passes the unit edits to tmt with units 0 and 1,
    /// read through tcn from the int at 568.
    /// </summary>
    internal static unsafe void PageProjetFond_EchangeDonnees(CPageProjetFond* a, CDataExchange* pDX) {
        CUniteChoisie* unite0 = tcn(*(int*)((nint)a + 568), 0);
        CUniteChoisie* unite1 = tcn(*(int*)((nint)a + 568), 1);
        DDX_Control(pDX, 2881, (CWnd*)((nint)a + 136));
        DDX_Control(pDX, 2251, (CWnd*)((nint)a + 248));
        DDX_Control(pDX, 2250, (CWnd*)((nint)a + 360));
        // The five floats at 472 to 488 are each limited to 0 to 1.
        DDX_Text(pDX, 2239, (float*)((nint)a + 472));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 472), 0f, 1f);
        DDX_Text(pDX, 2244, (float*)((nint)a + 476));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 476), 0f, 1f);
        DDX_Text(pDX, 2253, (float*)((nint)a + 480));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 480), 0f, 1f);
        DDX_Text(pDX, 2256, (float*)((nint)a + 484));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 484), 0f, 1f);
        DDX_Text(pDX, 2259, (float*)((nint)a + 488));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 488), 0f, 1f);
        // The float pairs 508/512 and 520/524 sit next to the combos at 516 and 528.
        // PageProjetFond_ChangementType overwrites them from those combo indexes, and its preset
        // values 3.333333, 4 and 2.5 fall inside the 2.5 to 6 range checked here.
        DDX_Text(pDX, 2242, (float*)((nint)a + 508));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 508), 2.5f, 6f);
        DDX_Text(pDX, 2240, (float*)((nint)a + 512));
        DDX_CBIndex(pDX, 2399, (int*)((nint)a + 516));
        DDX_Text(pDX, 2247, (float*)((nint)a + 520));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 520), 2.5f, 6f);
        DDX_Text(pDX, 2246, (float*)((nint)a + 524));
        DDX_CBIndex(pDX, 2400, (int*)((nint)a + 528));
        // The int at 532 must be in 5 to 50. The floats at 544 and 548 that follow are exchanged
        // without any bound.
        DDX_Text(pDX, 2245, (int*)((nint)a + 532));
        DDV_MinMaxInt(pDX, *(int*)((nint)a + 532), 5, 50);
        DDX_Text(pDX, 2241, (float*)((nint)a + 536));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 536), 0f, 1f);
        DDX_Text(pDX, 2243, (float*)((nint)a + 540));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 540), 0f, 1f);
        DDX_Text(pDX, 2254, (float*)((nint)a + 544));
        DDX_Text(pDX, 2257, (float*)((nint)a + 548));
        // Floats at 552 and 560 are limited to 0.1 to 1.
        DDX_Text(pDX, 4745, (float*)((nint)a + 552));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 552), 0.1f, 1f);
        DDX_CBIndex(pDX, 4957, (int*)((nint)a + 556));
        DDX_Text(pDX, 4961, (float*)((nint)a + 560));
        DDV_MinMaxFloat(pDX, (float*)((nint)a + 560), 0.1f, 1f);
        // Only control 2251 gets an xdr bound, 0 to 10000, on the float at 496. Controls 2881 and
        // 2250 share unit 1 and get tmt only.
        tmt((CUniteEdit*)((nint)a + 248), pDX, 2251, (float*)((nint)a + 496), unite0);
        xdr((CUniteEdit*)((nint)a + 248), pDX, 2251, (float*)((nint)a + 496), unite0, 0f, 10000f);
        tmt((CUniteEdit*)((nint)a + 136), pDX, 2881, (float*)((nint)a + 500), unite1);
        tmt((CUniteEdit*)((nint)a + 360), pDX, 2250, (float*)((nint)a + 504), unite1);
    }

    /// <summary>
    /// The page pointer a is not used. The result comes only from riv.
    /// </summary>
    internal static unsafe AFX_MSGMAP* PageProjetFond_TableMessages(CPageProjetFond* a) {
        return riv();
    }

    /// <summary>
    /// Sets the byte at 564 to 1. Nothing in this class clears it again.
    /// </summary>
    internal static unsafe void PageProjetFond_Modifier(CPageProjetFond* a) {
        *(sbyte*)((nint)a + 564) = 1;
    }

    /// <summary>
    /// Applies presets from the combo indexes at 516 and 528 to the float pairs that follow each of
    /// them. It then passes each control pair 1 only when its combo index is 2, and 0 otherwise.
    /// The work is bracketed by sxj(a, 1) and sxj(a, 0).
    /// </summary>
    internal static unsafe void PageProjetFond_ChangementType(CPageProjetFond* a) {
        sxj((CWnd*)a, 1);
        int choix = *(int*)((nint)a + 516);
        // Index 0 sets 508 to 3.333333 and 512 to 0. Index 1 sets them to 4 and 1. Any other
        // index, including 2, keeps the current values.
        switch (choix) {
            case 0:
                *(float*)((nint)a + 508) = 3.333333f;
                *(float*)((nint)a + 512) = 0f;
                break;

            case 1:
                *(float*)((nint)a + 508) = 4f;
                *(float*)((nint)a + 512) = 1f;
                break;
        }
        choix = *(int*)((nint)a + 528);
        // Same rule for the second pair: index 0 gives 2.5 and 0, index 1 gives 4 and 1, and other
        // indexes leave 520 and 524 untouched.
        switch (choix) {
            case 0:
                *(float*)((nint)a + 520) = 2.5f;
                *(float*)((nint)a + 524) = 0f;
                break;

            case 1:
                *(float*)((nint)a + 520) = 4f;
                *(float*)((nint)a + 524) = 1f;
                break;
        }
        // Controls 2240 and 2242 are tied to the first combo, and 2246 and 2247 to the second. For
        // example, index 2 on 516 passes 1 for 2240 and 2242, while index 0 passes 0.
        sxx(sxw((CWnd*)a, 2240), (*(int*)((nint)a + 516) == 2) ? 1 : 0);
        sxx(sxw((CWnd*)a, 2242), (*(int*)((nint)a + 516) == 2) ? 1 : 0);
        sxx(sxw((CWnd*)a, 2246), (*(int*)((nint)a + 528) == 2) ? 1 : 0);
        sxx(sxw((CWnd*)a, 2247), (*(int*)((nint)a + 528) == 2) ? 1 : 0);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Same create pattern with a 1320-byte block and rjd as the constructor call.
    /// </summary>
    internal static unsafe CObject* PageProjetAcier_Creer() {
        CPageProjetAcier* page = (CPageProjetAcier*)@new(1320u);
        bool construit = false;
        CPageProjetAcier* returnValue;
        try {
            if (page != null) {
                returnValue = rjd(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    internal static unsafe CRuntimeClass* PageProjetAcier_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// Reads units 2, 0, 62 and 11 through tcn from the int at 1308. It binds ten unit-edit objects
    /// spaced 112 bytes apart from 136 to 1144, each paired with a float from 1260 to 1300. The
    /// byte at 1258 and the byte-sized combo fields are exchanged directly.
    /// </summary>
    internal static unsafe void PageProjetAcier_EchangeDonnees(CPageProjetAcier* a, CDataExchange* pDX) {
        CUniteChoisie* unite2 = tcn(*(int*)((nint)a + 1308), 2);
        CUniteChoisie* unite0 = tcn(*(int*)((nint)a + 1308), 0);
        CUniteChoisie* unite62 = tcn(*(int*)((nint)a + 1308), 62);
        CUniteChoisie* unite11 = tcn(*(int*)((nint)a + 1308), 11);
        DDX_Control(pDX, 4588, (CWnd*)((nint)a + 136));
        DDX_Control(pDX, 4486, (CWnd*)((nint)a + 248));
        DDX_Control(pDX, 4484, (CWnd*)((nint)a + 360));
        DDX_Control(pDX, 4485, (CWnd*)((nint)a + 472));
        DDX_Control(pDX, 4488, (CWnd*)((nint)a + 584));
        DDX_Control(pDX, 4483, (CWnd*)((nint)a + 696));
        DDX_Control(pDX, 4955, (CWnd*)((nint)a + 808));
        DDX_Control(pDX, 4956, (CWnd*)((nint)a + 920));
        DDX_Control(pDX, 4593, (CWnd*)((nint)a + 1032));
        DDX_Control(pDX, 4594, (CWnd*)((nint)a + 1144));
        DDX_Text(pDX, 4480, (byte*)((nint)a + 1258));
        // DDV_MinMaxByte receives the byte's value, not its address, and requires 0 to 250.
        DDV_MinMaxByte(pDX, *(byte*)((nint)a + 1258), 0, 250);
        // Five controls share unit 2. Note that field order does not follow object order: the
        // object at 696 pairs with 1260, and the one at 248 pairs with 1272.
        tmt((CUniteEdit*)((nint)a + 696), pDX, 4483, (float*)((nint)a + 1260), unite2);
        tmt((CUniteEdit*)((nint)a + 472), pDX, 4485, (float*)((nint)a + 1264), unite2);
        tmt((CUniteEdit*)((nint)a + 360), pDX, 4484, (float*)((nint)a + 1268), unite2);
        tmt((CUniteEdit*)((nint)a + 248), pDX, 4486, (float*)((nint)a + 1272), unite2);
        tmt((CUniteEdit*)((nint)a + 584), pDX, 4488, (float*)((nint)a + 1276), unite2);
        tmt((CUniteEdit*)((nint)a + 136), pDX, 4588, (float*)((nint)a + 1284), unite0);
        tmt((CUniteEdit*)((nint)a + 808), pDX, 4955, (float*)((nint)a + 1288), unite62);
        tmt((CUniteEdit*)((nint)a + 920), pDX, 4956, (float*)((nint)a + 1292), unite62);
        tmt((CUniteEdit*)((nint)a + 1032), pDX, 4593, (float*)((nint)a + 1296), unite11);
        tmt((CUniteEdit*)((nint)a + 1144), pDX, 4594, (float*)((nint)a + 1300), unite0);
        // Only control 4594 is bounded, with its float at 1300 required to be between 51 and
        // 10000.
        xdr((CUniteEdit*)((nint)a + 1144), pDX, 4594, (float*)((nint)a + 1300), unite0, 51f, 10000f);
        // The bytes at 1281, 1282, 1304 and 1305 written here are the values that
        // PageProjetAcier_ChangementMode and PageProjetAcier_ChangementType read and change.
        CDDX_CBIndex(pDX, 4577, (byte*)((nint)a + 1281));
        CDDX_CBIndex(pDX, 4583, (byte*)((nint)a + 1282));
        CDDX_CBIndex(pDX, 4578, (byte*)((nint)a + 1280));
        CDDX_CBIndex(pDX, 4581, (byte*)((nint)a + 1256));
        CDDX_CBIndex(pDX, 4582, (byte*)((nint)a + 1257));
        CDDX_CBIndex(pDX, 4579, (byte*)((nint)a + 1304));
        CDDX_CBIndex(pDX, 4580, (byte*)((nint)a + 1305));
    }

    /// <summary>
    /// The page pointer a is not used. The result comes only from rji.
    /// </summary>
    internal static unsafe AFX_MSGMAP* PageProjetAcier_TableMessages(CPageProjetAcier* a) {
        return rji();
    }

    /// <summary>
    /// Passes 1 for control 4594 only when the combo byte at 1304 equals 3, and 0 otherwise.
    /// Control 4594 is the same control whose float is bounded 51 to 10000 during the exchange.
    /// </summary>
    internal static unsafe void PageProjetAcier_ChangementMode(CPageProjetAcier* a) {
        sxj((CWnd*)a, 1);
        sxx(sxw((CWnd*)a, 4594), (*(byte*)((nint)a + 1304) == 3) ? 1 : 0);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Uses the type byte at 1281. Controls 4583 and 4580 get 1 only for types 2 and 3. For types
    /// 0, 1 and 4, the bytes at 1305 and 1282, which back those same two controls, are forced to 0,
    /// 1 and 2 respectively. For example, type 4 sets both bytes to 2 and passes 0 for both
    /// controls. Types 2 and 3 leave both bytes as the user chose them.
    /// </summary>
    internal static unsafe void PageProjetAcier_ChangementType(CPageProjetAcier* a) {
        sxj((CWnd*)a, 1);
        byte b = *(byte*)((nint)a + 1281);
        int actif = (b == 2 || b == 3) ? 1 : 0;
        sxx(sxw((CWnd*)a, 4583), actif);
        // The byte is re-read before each use. Nothing in between writes to it, so all three reads
        // see the same value.
        b = *(byte*)((nint)a + 1281);
        actif = (b == 2 || b == 3) ? 1 : 0;
        sxx(sxw((CWnd*)a, 4580), actif);
        b = *(byte*)((nint)a + 1281);
        switch (b) {
            case 0:
                *(sbyte*)((nint)a + 1305) = 0;
                *(sbyte*)((nint)a + 1282) = 0;
                break;

            case 1:
                *(sbyte*)((nint)a + 1305) = 1;
                *(sbyte*)((nint)a + 1282) = 1;
                break;

            case 4:
                *(sbyte*)((nint)a + 1305) = 2;
                *(sbyte*)((nint)a + 1282) = 2;
                break;
        }
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Same create pattern with a 204-byte block and rjq as the constructor call.
    /// </summary>
    internal static unsafe CObject* PageProjetPhi_Creer() {
        CPageProjetPhi* page = (CPageProjetPhi*)@new(204u);
        bool construit = false;
        CPageProjetPhi* returnValue;
        try {
            if (page != null) {
                returnValue = rjq(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    internal static unsafe CRuntimeClass* PageProjetPhi_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// Exchanges ten floats, two radio-group indexes and two combo indexes at offsets 136 to 188, 4
    /// bytes apart. No DDV range checks are applied to any of them.
    /// </summary>
    internal static unsafe void PageProjetPhi_EchangeDonnees(CPageProjetPhi* a, CDataExchange* pDX) {
        DDX_Text(pDX, 3833, (float*)((nint)a + 136));
        DDX_Text(pDX, 3829, (float*)((nint)a + 140));
        DDX_Text(pDX, 3831, (float*)((nint)a + 144));
        DDX_Text(pDX, 3830, (float*)((nint)a + 148));
        DDX_Text(pDX, 3832, (float*)((nint)a + 152));
        DDX_Radio(pDX, 3836, (int*)((nint)a + 156));
        DDX_Text(pDX, 3828, (float*)((nint)a + 160));
        DDX_Text(pDX, 3819, (float*)((nint)a + 164));
        DDX_Text(pDX, 3824, (float*)((nint)a + 168));
        DDX_Text(pDX, 3822, (float*)((nint)a + 172));
        DDX_Text(pDX, 3826, (float*)((nint)a + 176));
        DDX_Radio(pDX, 3834, (int*)((nint)a + 180));
        DDX_CBIndex(pDX, 3847, (int*)((nint)a + 184));
        DDX_CBIndex(pDX, 3849, (int*)((nint)a + 188));
    }

    /// <summary>
    /// Returns the int from xdq, called on the page viewed as a CPropertyPage.
    /// </summary>
    internal static unsafe int PageProjetPhi_Activer(CPageProjetPhi* a) {
        return xdq((CPropertyPage*)a);
    }

    /// <summary>
    /// Same create pattern with an 888-byte block and rkb as the constructor call.
    /// </summary>
    internal static unsafe CObject* PageProjetBeton_Creer() {
        CPageProjetBeton* page = (CPageProjetBeton*)@new(888u);
        bool construit = false;
        CPageProjetBeton* returnValue;
        try {
            if (page != null) {
                returnValue = rkb(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    internal static unsafe CRuntimeClass* PageProjetBeton_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// Binds six unit-edit objects and exchanges two unbounded ints and two check boxes. It passes
    /// each unit edit to tmt with its float at 808 to 828 and one of units 2, 48 or 46, read
    /// through tcn from the int at 864.
    /// </summary>
    internal static unsafe void PageProjetBeton_EchangeDonnees(CPageProjetBeton* a, CDataExchange* pDX) {
        CUniteChoisie* unite2 = tcn(*(int*)((nint)a + 864), 2);
        CUniteChoisie* unite48 = tcn(*(int*)((nint)a + 864), 48);
        CUniteChoisie* unite46 = tcn(*(int*)((nint)a + 864), 46);
        // Binding order differs from layout order. Control 4321 uses the object at 248, and 4266
        // the one at 136.
        DDX_Control(pDX, 4321, (CWnd*)((nint)a + 248));
        DDX_Control(pDX, 4262, (CWnd*)((nint)a + 360));
        DDX_Control(pDX, 4266, (CWnd*)((nint)a + 136));
        DDX_Control(pDX, 4263, (CWnd*)((nint)a + 472));
        DDX_Control(pDX, 4267, (CWnd*)((nint)a + 584));
        DDX_Control(pDX, 4271, (CWnd*)((nint)a + 696));
        DDX_Text(pDX, 4264, (int*)((nint)a + 832));
        DDX_Text(pDX, 4265, (int*)((nint)a + 836));
        tmt((CUniteEdit*)((nint)a + 472), pDX, 4263, (float*)((nint)a + 820), unite2);
        tmt((CUniteEdit*)((nint)a + 360), pDX, 4262, (float*)((nint)a + 812), unite2);
        tmt((CUniteEdit*)((nint)a + 248), pDX, 4321, (float*)((nint)a + 808), unite48);
        tmt((CUniteEdit*)((nint)a + 136), pDX, 4266, (float*)((nint)a + 816), unite2);
        tmt((CUniteEdit*)((nint)a + 584), pDX, 4267, (float*)((nint)a + 824), unite46);
        tmt((CUniteEdit*)((nint)a + 696), pDX, 4271, (float*)((nint)a + 828), unite46);
        DDX_Check(pDX, 4989, (int*)((nint)a + 852));
        DDX_Check(pDX, 4990, (int*)((nint)a + 856));
    }

    /// <summary>
    /// Same create pattern with a 440-byte block and rkm as the constructor call.
    /// </summary>
    internal static unsafe CObject* PagePrecontraint_Creer() {
        CPagePrecontraint* page = (CPagePrecontraint*)@new(440u);
        bool construit = false;
        CPagePrecontraint* returnValue;
        try {
            if (page != null) {
                returnValue = rkm(page, 0, 0);
            }
            else {
                returnValue = null;
            }
            construit = true;
        }
        finally {
            if (!construit) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)page);
            }
        }
        return (CObject*)returnValue;
    }

    internal static unsafe CRuntimeClass* PagePrecontraint_ClasseExecution() {
        return xeb();
    }

    /// <summary>
    /// Exchanges 13 check boxes (248 to 296), 13 floats (304 to 352), a further 14 check boxes (356
    /// to 408), three combos, a bounded coefficient, and one unit edit using unit 50 read through
    /// tcn from the int at 432.
    /// </summary>
    internal static unsafe void PagePrecontraint_EchangeDonnees(CPagePrecontraint* a, CDataExchange* pDX) {
        CUniteChoisie* unite50 = tcn(*(int*)((nint)a + 432), 50);
        DDX_Control(pDX, 4370, (CWnd*)((nint)a + 136));
        DDX_Check(pDX, 4350, (int*)((nint)a + 248));
        DDX_Check(pDX, 4351, (int*)((nint)a + 252));
        DDX_Check(pDX, 4352, (int*)((nint)a + 256));
        DDX_Check(pDX, 4380, (int*)((nint)a + 260));
        DDX_Check(pDX, 4382, (int*)((nint)a + 264));
        DDX_Check(pDX, 4353, (int*)((nint)a + 268));
        DDX_Check(pDX, 4354, (int*)((nint)a + 272));
        DDX_Check(pDX, 4371, (int*)((nint)a + 276));
        DDX_Check(pDX, 4355, (int*)((nint)a + 280));
        DDX_Check(pDX, 4356, (int*)((nint)a + 284));
        DDX_Check(pDX, 4357, (int*)((nint)a + 288));
        DDX_Check(pDX, 4358, (int*)((nint)a + 292));
        DDX_Check(pDX, 4359, (int*)((nint)a + 296));
        // Each float exchange is skipped only when the first int of the CDataExchange (MFC's
        // save-and-validate flag) is zero and the focused window, mapped through tnc, is that same
        // control. So while controls are being filled from the fields, the edit box holding focus
        // is left as it is, and every other box is refreshed. When saving, all 13 fields are read.
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4360)) {
            DDX_Text(pDX, 4360, (float*)((nint)a + 304));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4361)) {
            DDX_Text(pDX, 4361, (float*)((nint)a + 308));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4362)) {
            DDX_Text(pDX, 4362, (float*)((nint)a + 312));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4375)) {
            DDX_Text(pDX, 4375, (float*)((nint)a + 316));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4379)) {
            DDX_Text(pDX, 4379, (float*)((nint)a + 320));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4363)) {
            DDX_Text(pDX, 4363, (float*)((nint)a + 324));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4364)) {
            DDX_Text(pDX, 4364, (float*)((nint)a + 328));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4372)) {
            DDX_Text(pDX, 4372, (float*)((nint)a + 332));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4365)) {
            DDX_Text(pDX, 4365, (float*)((nint)a + 336));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4366)) {
            DDX_Text(pDX, 4366, (float*)((nint)a + 340));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4367)) {
            DDX_Text(pDX, 4367, (float*)((nint)a + 344));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4368)) {
            DDX_Text(pDX, 4368, (float*)((nint)a + 348));
        }
        if (*(int*)pDX != 0 || tnc(GetFocus()) != sxw((CWnd*)a, 4369)) {
            DDX_Text(pDX, 4369, (float*)((nint)a + 352));
        }
        DDX_Check(pDX, 4374, (int*)((nint)a + 356));
        DDX_Check(pDX, 4376, (int*)((nint)a + 360));
        DDX_Check(pDX, 4377, (int*)((nint)a + 364));
        DDX_Check(pDX, 4378, (int*)((nint)a + 368));
        DDX_Check(pDX, 4385, (int*)((nint)a + 372));
        DDX_Check(pDX, 4387, (int*)((nint)a + 376));
        DDX_Check(pDX, 4381, (int*)((nint)a + 380));
        DDX_Check(pDX, 4392, (int*)((nint)a + 384));
        DDX_Check(pDX, 4394, (int*)((nint)a + 388));
        DDX_Check(pDX, 4396, (int*)((nint)a + 392));
        DDX_Check(pDX, 4389, (int*)((nint)a + 396));
        DDX_Check(pDX, 4383, (int*)((nint)a + 400));
        DDX_Check(pDX, 4399, (int*)((nint)a + 404));
        DDX_Check(pDX, 4402, (int*)((nint)a + 408));
        DDX_CBIndex(pDX, 4516, (int*)((nint)a + 412));
        DDX_CBIndex(pDX, 4515, (int*)((nint)a + 416));
        DDX_CBIndex(pDX, 4518, (int*)((nint)a + 420));
        // The float at 424 is limited to 0.1 to 10. The pointer is taken once and shared by the
        // exchange and the check.
        float* coefficient = (float*)((nint)a + 424);
        DDX_Text(pDX, 4373, coefficient);
        DDV_MinMaxFloat(pDX, coefficient, 0.1f, 10f);
        // The unit edit is exchanged last, after all DDX_Check and DDX_Text calls. Its float lives
        // at 300, just before the guarded floats.
        tmt((CUniteEdit*)((nint)a + 136), pDX, 4370, (float*)((nint)a + 300), unite50);
    }

    /// <summary>
    /// The page pointer a is not used. The result comes only from rkr.
    /// </summary>
    internal static unsafe AFX_MSGMAP* PagePrecontraint_TableMessages(CPagePrecontraint* a) {
        return rkr();
    }

    /// <summary>
    /// The three Actualiser methods are identical; each only calls rll on the page.
    /// </summary>
    internal static unsafe void PagePrecontraint_Actualiser1(CPagePrecontraint* a) {
        rll(a);
    }

    internal static unsafe void PagePrecontraint_Actualiser2(CPagePrecontraint* a) {
        rll(a);
    }

    internal static unsafe void PagePrecontraint_Actualiser3(CPagePrecontraint* a) {
        rll(a);
    }

    /// <summary>
    /// After rll, reads the result of message 240 sent to check box 4350, using the handle stored
    /// as an int at offset 32 of that control. It passes that raw result to sxx for edit 4360. This
    /// matches the exchange pairing of check 248 with float 304.
    /// </summary>
    internal static unsafe void PagePrecontraint_BasculerChamp1(CPagePrecontraint* a) {
        rll(a);
        int value = SendMessageW(*(int*)((nint)sxw((CWnd*)a, 4350) + 32), 240u, 0u, 0);
        sxx(sxw((CWnd*)a, 4360), value);
    }

    /// <summary>
    /// Same as PagePrecontraint_BasculerChamp1, but for check box 4351 and edit 4361.
    /// </summary>
    internal static unsafe void PagePrecontraint_BasculerChamp2(CPagePrecontraint* a) {
        rll(a);
        int value = SendMessageW(*(int*)((nint)sxw((CWnd*)a, 4351) + 32), 240u, 0u, 0);
        sxx(sxw((CWnd*)a, 4361), value);
    }

    /// <summary>
    /// Same as PagePrecontraint_BasculerChamp1, but for check box 4352 and edit 4362.
    /// </summary>
    internal static unsafe void PagePrecontraint_BasculerChamp3(CPagePrecontraint* a) {
        rll(a);
        int value = SendMessageW(*(int*)((nint)sxw((CWnd*)a, 4352) + 32), 240u, 0u, 0);
        sxx(sxw((CWnd*)a, 4362), value);
    }
}
