/*
 * Handles events, data exchange and object creation for a set of property pages and dialogs,
 * reading and writing their fields at fixed offsets from the page pointer. The data-exchange
 * methods pair dialog control ids with those fields through the MFC DDX_ and DDV_ routines, so one
 * method either fills the controls or reads them back and validates them, depending on the
 * exchange direction. Click handlers often call sxj with 1 first, then pass the refreshed fields,
 * or a button's check state, to sxx for dependent controls. Many handlers set the byte at offset
 * 144 to 1, fetch control 2 through the window whose pointer is at offset 140, and call xfm with
 * 1. Several factories allocate a fixed-size block and run a constructor on it, handing the block
 * to the unwind helper if that constructor throws.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Runs rll first, so the cascaded floats and the byte at offset 428 are set before any state
    /// is read. It then sends BM_GETCHECK (240) to the handle stored at offset 32 of control 4380,
    /// and passes the result (0 unchecked, 1 checked, 2 indeterminate) to sxx together with control
    /// 4375.
    /// </summary>
    internal static unsafe void rla(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4380) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4375), checkState);
    }

    /// <summary>
    /// Follows the same order as rla: rll runs first, then the check state of button 4382 goes to
    /// control 4379.
    /// </summary>
    internal static unsafe void rlb(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4382) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4379), checkState);
    }

    /// <summary>
    /// Reads the check state of button 4353 once for each of its two targets, 4363 and 4376, so
    /// both follow that single button.
    /// </summary>
    internal static unsafe void rlc(CPagePrecontraint* page) {
            rll(page);
            int secondState;
            int firstState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4353) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4363), firstState);
            secondState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4353) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4376), secondState);
    }

    /// <summary>
    /// Runs rll, then control 4364 follows the check state of button 4354.
    /// </summary>
    internal static unsafe void rld(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4354) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4364), checkState);
    }

    /// <summary>
    /// Runs rll, then control 4372 follows the check state of button 4371.
    /// </summary>
    internal static unsafe void rle(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4371) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4372), checkState);
    }

    /// <summary>
    /// Button 4355 drives two controls, 4365 and 4377. Its state is read again before the second
    /// sxx call.
    /// </summary>
    internal static unsafe void rlf(CPagePrecontraint* page) {
            rll(page);
            int secondState;
            int firstState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4355) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4365), firstState);
            secondState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4355) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4377), secondState);
    }

    /// <summary>
    /// Runs rll, then control 4366 follows the check state of button 4356.
    /// </summary>
    internal static unsafe void rlg(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4356) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4366), checkState);
    }

    /// <summary>
    /// Runs rll, then control 4367 follows the check state of button 4357.
    /// </summary>
    internal static unsafe void rlh(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4357) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4367), checkState);
    }

    /// <summary>
    /// Button 4358 drives two controls, 4368 and 4378, each fed by its own BM_GETCHECK read.
    /// </summary>
    internal static unsafe void rli(CPagePrecontraint* page) {
            rll(page);
            int secondState;
            int firstState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4358) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4368), firstState);
            secondState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4358) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4378), secondState);
    }

    /// <summary>
    /// Runs rll, then control 4369 follows the check state of button 4359.
    /// </summary>
    internal static unsafe void rlj(CPagePrecontraint* page) {
            rll(page);
            int checkState = SendMessageW(*(int*)((nint)sxw((CWnd*)page, 4359) + 32), 240u, 0u, 0);
            sxx(sxw((CWnd*)page, 4369), checkState);
    }

    /// <summary>
    /// Fills a chain of thirteen floats at offsets 304 to 352, guided by twelve int flags at
    /// offsets 252 to 296. When the flag at 252 + 4k is zero, the float at 308 + 4k is overwritten
    /// with the float just before it. The steps run in rising order, so a run of zero flags carries
    /// one value forward. For example, with 304 = 2.5, flags 252 and 256 zero and flag 260 nonzero,
    /// both 308 and 312 become 2.5, while 316 keeps its own value.
    /// </summary>
    internal static unsafe void rll(CPagePrecontraint* page) {
            // sxj gets 1 before the copying and 0 at the end, so every copy is made between those
            // two calls.
            sxj((CWnd*)page, 1);
            if (*(int*)((nint)page + 252) == 0) {
                *(float*)((nint)page + 308) = *(float*)((nint)page + 304);
            }

            if (*(int*)((nint)page + 256) == 0) {
                *(float*)((nint)page + 312) = *(float*)((nint)page + 308);
            }

            if (*(int*)((nint)page + 260) == 0) {
                *(float*)((nint)page + 316) = *(float*)((nint)page + 312);
            }

            if (*(int*)((nint)page + 264) == 0) {
                *(float*)((nint)page + 320) = *(float*)((nint)page + 316);
            }

            if (*(int*)((nint)page + 268) == 0) {
                *(float*)((nint)page + 324) = *(float*)((nint)page + 320);
            }

            if (*(int*)((nint)page + 272) == 0) {
                *(float*)((nint)page + 328) = *(float*)((nint)page + 324);
            }

            if (*(int*)((nint)page + 276) == 0) {
                *(float*)((nint)page + 332) = *(float*)((nint)page + 328);
            }

            if (*(int*)((nint)page + 280) == 0) {
                *(float*)((nint)page + 336) = *(float*)((nint)page + 332);
            }

            if (*(int*)((nint)page + 284) == 0) {
                *(float*)((nint)page + 340) = *(float*)((nint)page + 336);
            }

            if (*(int*)((nint)page + 288) == 0) {
                *(float*)((nint)page + 344) = *(float*)((nint)page + 340);
            }

            if (*(int*)((nint)page + 292) == 0) {
                *(float*)((nint)page + 348) = *(float*)((nint)page + 344);
            }

            if (*(int*)((nint)page + 296) == 0) {
                *(float*)((nint)page + 352) = *(float*)((nint)page + 348);
            }

            *(sbyte*)((nint)page + 428) = 1;
            // By this point the byte at offset 428 has been set to 1, so that flag and the
            // cascaded floats are both in place before sxj gets 0.
            sxj((CWnd*)page, 0);
    }

    /// <summary>
    /// Calls uao on the page as a window, then rlk, in that order.
    /// </summary>
    internal static unsafe void rlo(CPagePrecontraint* page, int bShow, uint nStatus) {
            uao((CWnd*)page);
            rlk(page);
    }

    /// <summary>
    /// Exchanges the page's values with its controls. The unit-aware pair of controls is handled
    /// last, through tmt.
    /// </summary>
    internal static unsafe void rls(CPagePoutreMixte* page, CDataExchange* pDX) {
            float* ratio;
            // The units come from tcn, called with the int at offset 440 and with 44. They are
            // used only by the two tmt calls at the end.
            CUniteChoisie* units = tcn(*(int*)((nint)page + 440), 44);
            // Binds controls 4511 and 4512 to the control objects embedded at offsets 136 and 248.
            // tmt later uses those same objects.
            DDX_Control(pDX, 4511, (CWnd*)((nint)page + 136));
            DDX_Control(pDX, 4512, (CWnd*)((nint)page + 248));
            DDX_Check(pDX, 4350, (int*)((nint)page + 360));
            DDX_Check(pDX, 4351, (int*)((nint)page + 364));
            DDX_Check(pDX, 4352, (int*)((nint)page + 368));
            DDX_Check(pDX, 4353, (int*)((nint)page + 372));
            DDX_Check(pDX, 4354, (int*)((nint)page + 376));
            DDX_Check(pDX, 4371, (int*)((nint)page + 380));
            DDX_Check(pDX, 4513, (int*)((nint)page + 384));
            DDX_Check(pDX, 4355, (int*)((nint)page + 396));
            DDX_Check(pDX, 4356, (int*)((nint)page + 400));
            DDX_Text(pDX, 4514, (float*)((nint)page + 404));
            // The fields at 408 and 428 are exchanged as ints, while the fields at 404, 416, 420
            // and 424 are exchanged as floats. On save, text that does not parse as the right type
            // makes the MFC routine report an error and stop the exchange.
            DDX_Text(pDX, 4688, (int*)((nint)page + 408));
            DDX_Check(pDX, 4681, (int*)((nint)page + 412));
            DDX_Text(pDX, 4686, (float*)((nint)page + 416));
            DDX_Text(pDX, 4684, (float*)((nint)page + 420));
            DDX_Text(pDX, 4687, (float*)((nint)page + 424));
            DDX_Text(pDX, 4683, (int*)((nint)page + 428));
            // On save, the ratio at offset 432 must lie between 0.2 and 1 inclusive. For example,
            // 1.5 fails DDV_MinMaxFloat, and the exchange stops there before the tmt calls run.
            ratio = (float*)((nint)page + 432);
            DDX_Text(pDX, 4689, ratio);
            DDV_MinMaxFloat(pDX, ratio, 0.2f, 1f);
            // Exchanges the floats at offsets 388 and 392 through the two bound controls, with the
            // units found above.
            tmt((CUniteEdit*)((nint)page + 136), pDX, 4511, (float*)((nint)page + 388), units);
            tmt((CUniteEdit*)((nint)page + 248), pDX, 4512, (float*)((nint)page + 392), units);
    }

    /// <summary>
    /// Returns whatever rlu gives, whichever page is passed in.
    /// </summary>
    internal static unsafe AFX_MSGMAP* rlt(CPagePoutreMixte* page) {
            return rlu();
    }

    /// <summary>
    /// Sets the byte flag at offset 436 to 1.
    /// </summary>
    internal static unsafe void rlx(CPagePoutreMixte* page) {
            *(sbyte*)((nint)page + 436) = 1;
    }

    internal static unsafe void rly(CPagePoutreMixte* page, int bShow, uint nStatus) {
            uao((CWnd*)page);
            rlw(page);
    }

    internal static unsafe AFX_MSGMAP* rmd(CPagePlancherBois* page) {
            return rme();
    }

    /// <summary>
    /// Sets the byte at offset 196, which rmi reports.
    /// </summary>
    internal static unsafe void rmh(CPagePlancherBois* page) {
            *(sbyte*)((nint)page + 196) = 1;
    }

    /// <summary>
    /// The return value is marshalled as a single byte, and any nonzero byte at offset 196 reads as
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool rmi(CPagePlancherBois* page) {
            return *(byte*)((nint)page + 196) != 0;
    }

    /// <summary>
    /// Only calls uao; the show and status arguments are not passed on.
    /// </summary>
    internal static unsafe void rml(CWnd* wnd, int bShow, uint nStatus) {
            uao(wnd);
    }

    /// <summary>
    /// Passes SB_CTL (2) to SetScrollRange with the handle at offset 32, so the range applies to
    /// the scroll-bar control itself. bRedraw is passed through unchanged.
    /// </summary>
    internal static unsafe void rmm(CScrollBar* scrollBar, int nMinPos, int nMaxPos, int bRedraw) {
            SetScrollRange(*(int*)((nint)scrollBar + 32), 2, nMinPos, nMaxPos, bRedraw);
    }

    /// <summary>
    /// Allocates 360 bytes and constructs the object with rmq(memory, 0). If the allocation returns
    /// null, the constructor is skipped and null is returned.
    /// </summary>
    internal static unsafe CObject* rmn() {
            CProjetSet* memory = (CProjetSet*)@new(360u);
            bool constructed = false;
            CProjetSet* result;
            try {
                if (memory != null) {
                    result = rmq(memory, 0);
                } else {
                    result = null;
                }

                // The flag becomes true only after the constructor returns. If rmq throws, the
                // finally block sees false and hands the block and lka to ___CxxCallUnwindDelDtor,
                // and the exception keeps propagating.
                constructed = true;
            } finally {
                if (!constructed) {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
                }
            }

            return (CObject*)result;
    }

    /// <summary>
    /// Returns whatever vcz gives.
    /// </summary>
    internal static unsafe CRuntimeClass* rmo() {
            return vcz();
    }

    /// <summary>
    /// Same allocate-then-construct pattern as rmn, here with 300 bytes and rmx(memory, 0).
    /// </summary>
    internal static unsafe CObject* rmu() {
            CProjetSet41* memory = (CProjetSet41*)@new(300u);
            bool constructed = false;
            CProjetSet41* result;
            try {
                if (memory != null) {
                    result = rmx(memory, 0);
                } else {
                    result = null;
                }

                constructed = true;
            } finally {
                if (!constructed) {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
                }
            }

            return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* rmv() {
            return vcz();
    }

    internal static unsafe CRuntimeClass* rnc() {
            return vcz();
    }

    /// <summary>
    /// Always returns null, whatever camera is passed.
    /// </summary>
    internal static unsafe CPointVue* rno(CCameraBetonFacade* camera) {
            return null;
    }

    /// <summary>
    /// Always returns AXE_CARTESIEN_X.
    /// </summary>
    internal static unsafe AXE_CARTESIEN rnp(CCameraBetonFacade* camera) {
            return AXE_CARTESIEN.AXE_CARTESIEN_X;
    }

    internal static unsafe void rnq(CCameraBetonFacade* camera) {
    }

    internal static unsafe AFX_MSGMAP* rnw(CResultatEFAjusteDlg* dialog) {
            return rnx();
    }

    /// <summary>
    /// Returns ljc's result for the dialog with 905 and a null third argument.
    /// </summary>
    internal static unsafe int rny(CResultatEFAjusteDlg* dialog) {
            return ljc((CDialog*)dialog, 905, null);
    }

    /// <summary>
    /// Passes the element to tdx, typed as a CMessage.
    /// </summary>
    internal static unsafe void ron(CPageAffElements.CAffEle* element) {
            tdx((CMessage*)element);
    }

    internal static unsafe CRuntimeClass* roq() {
            return xfy();
    }

    /// <summary>
    /// Tests the int at offset 172 with ttz, first against qaz() and then against myo(). The first
    /// match passes seven ints to xeg in the order 188, 192, 184, 196, 200, 204, 208, so 184 comes
    /// third. The second match passes only 212 and 216. If neither matches, xeg is not called, but
    /// xfv still runs.
    /// </summary>
    internal static unsafe void row(CAffichageSheet* sheet) {
        if (ttz(*(int*)((nint)sheet + 172), qaz()) != 0) {
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 188));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 192));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 184));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 196));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 200));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 204));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 208));
        } else if (ttz(*(int*)((nint)sheet + 172), myo()) != 0) {
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 212));
            xeg((CPropertySheet*)sheet, *(int*)((nint)sheet + 216));
        }

            xfv((CDAffichageSheet*)sheet);
    }

    /// <summary>
    /// Allocates 496 bytes and constructs it with rpf(memory, 0, 0). A throwing constructor
    /// releases the block through the same unwind path as rmn.
    /// </summary>
    internal static unsafe CObject* rpc() {
            CPageObjets* memory = (CPageObjets*)@new(496u);
            bool constructed = false;
            CPageObjets* result;
            try {
                if (memory != null) {
                    result = rpf(memory, 0, 0);
                } else {
                    result = null;
                }

                constructed = true;
            } finally {
                if (!constructed) {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
                }
            }

            return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* rpd() {
            return xeb();
    }

    internal static unsafe AFX_MSGMAP* rpj(CPageObjets* page) {
            return rpk();
    }

    /// <summary>
    /// Calls xfn with the int at offset 176 of the app object, the given font block, false and the
    /// page's units. Only a true result marks the page: byte 144 is set to 1, control 2 gets 0, and
    /// xfm is called with 1. A false result leaves the page unchanged.
    /// </summary>
    internal static unsafe void rpl(CPageObjets* page, CFontePara* pParaFonte) {
            CButton* applyButton;
            CUniteChoisie* units = tcn(*(int*)((nint)page + 136), 0);

            if (xfn(*(int*)((nint)CDGetApp() + 176), pParaFonte, false, units)) {
                *(sbyte*)((nint)page + 144) = 1;
                applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
                if (applyButton != null) {
                    sxx((CWnd*)applyButton, 0);
                }
                xfm((CPropertyPage*)page, 1);
            }
    }

    /// <summary>
    /// Five handlers each pass a different font block to rpl. The blocks sit 40 bytes apart, at
    /// offsets 156, 196, 236, 276 and 316.
    /// </summary>
    internal static unsafe void rpm(CPageObjets* page) {
            rpl(page, (CFontePara*)((nint)page + 156));

    }

    internal static unsafe void rpn(CPageObjets* page) {
            rpl(page, (CFontePara*)((nint)page + 196));

    }

    internal static unsafe void rpo(CPageObjets* page) {
            rpl(page, (CFontePara*)((nint)page + 236));

    }

    internal static unsafe void rpp(CPageObjets* page) {
            rpl(page, (CFontePara*)((nint)page + 276));

    }

    internal static unsafe void rpq(CPageObjets* page) {
            rpl(page, (CFontePara*)((nint)page + 316));

    }

    /// <summary>
    /// Allocates 368 bytes and constructs it with rpz(memory, 0, 0), with the same unwind handling
    /// as the other factories.
    /// </summary>
    internal static unsafe CObject* rpw() {
            CPageGraphique* memory = (CPageGraphique*)@new(368u);
            bool constructed = false;
            CPageGraphique* result;
            try {
                if (memory != null) {
                    result = rpz(memory, 0, 0);
                } else {
                    result = null;
                }

                constructed = true;
            } finally {
                if (!constructed) {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
                }
            }

            return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* rpx() {
            return xeb();
    }

    /// <summary>
    /// Exchanges the chart page's check boxes, its slider and its two ratio edits.
    /// </summary>
    internal static unsafe void rqc(CPageGraphique* page, CDataExchange* pDX) {
            DDX_Check(pDX, 2444, (int*)((nint)page + 316));
            DDX_Check(pDX, 2446, (int*)((nint)page + 312));
            DDX_Check(pDX, 3438, (int*)((nint)page + 320));
            DDX_Check(pDX, 4981, (int*)((nint)page + 332));
            DDX_Check(pDX, 4982, (int*)((nint)page + 336));
            DDX_Check(pDX, 4984, (int*)((nint)page + 340));
            DDX_Check(pDX, 4987, (int*)((nint)page + 348));
            DDX_Check(pDX, 4985, (int*)((nint)page + 344));
            DDX_Check(pDX, 4986, (int*)((nint)page + 352));
            DDX_Check(pDX, 4992, (int*)((nint)page + 356));
            // The slider control is bound to the object at offset 228 before its position is
            // exchanged into the int at offset 360.
            DDX_Control(pDX, 4983, (CWnd*)((nint)page + 228));
            int* sliderValue = (int*)((nint)page + 360);
            DDX_Slider(pDX, 4983, sliderValue);
            DDX_Check(pDX, 2447, (int*)((nint)page + 364));
            // On save, the slider value must be between 0 and 255; for example, 300 fails and
            // stops the exchange.
            DDV_MinMaxInt(pDX, *sliderValue, 0, 255);
            // The first int of the exchange object is MFC's save-and-validate flag, and zero means
            // the controls are being filled. In that direction, if edit 2007 has the focus, its
            // ratio is not written back into it, so the text being typed stays as it is. On save,
            // the ratio is always read and must lie between 0 and 0.45.
            bool skipFirstRatio = false;
            if (*(int*)pDX == 0) {
                CWnd* focused = tnc(GetFocus());
                skipFirstRatio = (nint)sxw((CWnd*)page, 2007) == (nint)focused;
            }

            if (!skipFirstRatio) {
                float* firstRatio = (float*)((nint)page + 324);
                DDX_Text(pDX, 2007, firstRatio);
                DDV_MinMaxFloat(pDX, firstRatio, 0f, 0.45f);
            }

            // Uses the same focus rule for edit 4913, whose ratio at offset 328 must lie between
            // 0.5 and 1 on save.
            bool skipSecondRatio = false;
            if (*(int*)pDX == 0) {
                CWnd* focused = tnc(GetFocus());
                skipSecondRatio = (nint)sxw((CWnd*)page, 4913) == (nint)focused;
            }

            if (!skipSecondRatio) {
                float* secondRatio = (float*)((nint)page + 328);
                DDX_Text(pDX, 4913, secondRatio);
                DDV_MinMaxFloat(pDX, secondRatio, 0.5f, 1f);
            }
    }

    internal static unsafe AFX_MSGMAP* rqd(CPageGraphique* page) {
            return rqe();
    }

    /// <summary>
    /// Marks the page: byte 144 is set to 1, control 2 gets 1, and xfm is called with 1.
    /// </summary>
    internal static unsafe void rqg(CPageGraphique* page) {
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }

            xfm((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// After marking the page, calls sxj with 1 and then reads the int at offset 364 (check 2447).
    /// That value goes to both control 5009 and control 4454.
    /// </summary>
    internal static unsafe void rqh(CPageGraphique* page) {
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }

            xfm((CPropertyPage*)page, 1);
            sxj((CWnd*)page, 1);
            sxx(sxw((CWnd*)page, 5009), *(int*)((nint)page + 364));
            sxx(sxw((CWnd*)page, 4454), *(int*)((nint)page + 364));
    }

    /// <summary>
    /// A notification handler that marks the page the same way and always reports 0 through
    /// pResult.
    /// </summary>
    internal static unsafe void rqi(CPageGraphique* page, tagNMHDR* pNMHDR, int* pResult) {
            sxj((CWnd*)page, 1);
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }

            xfm((CPropertyPage*)page, 1);
            *pResult = 0;
    }

    /// <summary>
    /// Runs only when xfn, called with true and the font block at 148, succeeds. Control 2 gets 1
    /// before xfm runs and is then fetched again and given 0, so it ends at 0.
    /// </summary>
    internal static unsafe void rqj(CPageGraphique* page) {
            CButton* laterButton, applyButton;
            CUniteChoisie* units = tcn(*(int*)((nint)page + 136), 0);
            if (xfn(*(int*)((nint)CDGetApp() + 176), (CFontePara*)((nint)page + 148), true, units)) {
                *(sbyte*)((nint)page + 144) = 1;
                applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
                if (applyButton != null) {
                    sxx((CWnd*)applyButton, 1);
                }
                xfm((CPropertyPage*)page, 1);
                laterButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
                if (laterButton != null) {
                    sxx((CWnd*)laterButton, 0);
                }
            }
    }

    /// <summary>
    /// Marks the page, calls sxj with 1, and then lets rqn spread the int at offset 352.
    /// </summary>
    internal static unsafe void rqm(CPageGraphique* page) {
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }

            xfm((CPropertyPage*)page, 1);
            sxj((CWnd*)page, 1);
            rqn(page);
    }

    /// <summary>
    /// The int at offset 352 (check 4986) is passed to sxx for nine controls. For the first seven,
    /// null pointers are skipped; controls 2963 and 2961 are used without that test. A value of 0
    /// therefore sends 0 to all nine.
    /// </summary>
    internal static unsafe void rqn(CPageGraphique* page) {
        CButton* check4992, slider4983, check4985, check4987, check4984, check4981;
            CButton* check4982 = (CButton*)sxw((CWnd*)page, 4982);
            if (check4982 != null) {
                sxx((CWnd*)check4982, *(int*)((nint)page + 352));
            }

            check4981 = (CButton*)sxw((CWnd*)page, 4981);
            if (check4981 != null) {
                sxx((CWnd*)check4981, *(int*)((nint)page + 352));
            }

            check4984 = (CButton*)sxw((CWnd*)page, 4984);
            if (check4984 != null) {
                sxx((CWnd*)check4984, *(int*)((nint)page + 352));
            }

            check4987 = (CButton*)sxw((CWnd*)page, 4987);
            if (check4987 != null) {
                sxx((CWnd*)check4987, *(int*)((nint)page + 352));
            }

            check4985 = (CButton*)sxw((CWnd*)page, 4985);
            if (check4985 != null) {
                sxx((CWnd*)check4985, *(int*)((nint)page + 352));
            }

            slider4983 = (CButton*)sxw((CWnd*)page, 4983);
            if (slider4983 != null) {
                sxx((CWnd*)slider4983, *(int*)((nint)page + 352));
            }

            check4992 = (CButton*)sxw((CWnd*)page, 4992);
            if (check4992 != null) {
                sxx((CWnd*)check4992, *(int*)((nint)page + 352));
            }

            sxx(sxw((CWnd*)page, 2963), *(int*)((nint)page + 352));
            sxx(sxw((CWnd*)page, 2961), *(int*)((nint)page + 352));
    }

    /// <summary>
    /// Matches rqj, but with the font block at offset 188.
    /// </summary>
    internal static unsafe void rqo(CPageGraphique* page) {
        CButton* laterButton, applyButton;
        CUniteChoisie* units = tcn(*(int*)((nint)page + 136), 0);
            if (xfn(*(int*)((nint)CDGetApp() + 176), (CFontePara*)((nint)page + 188), true, units)) {
                *(sbyte*)((nint)page + 144) = 1;
                applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
                if (applyButton != null) {
                    sxx((CWnd*)applyButton, 1);
                }
                xfm((CPropertyPage*)page, 1);
                laterButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
                if (laterButton != null) {
                    sxx((CWnd*)laterButton, 0);
                }
            }
    }

    /// <summary>
    /// Allocates 396 bytes and constructs it with rqt(memory, 0, 0), releasing the block if that
    /// constructor throws.
    /// </summary>
    internal static unsafe CObject* rqq() {
            CPageResultat* memory = (CPageResultat*)@new(396u);
            bool constructed = false;
            CPageResultat* result;
            try {
                if (memory != null) {
                    result = rqt(memory, 0, 0);
                } else {
                    result = null;
                }

                constructed = true;
            } finally {
                if (!constructed) {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
                }
            }

            return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* rqr() {
            return xeb();
    }

    /// <summary>
    /// Each check box maps to one int between offsets 188 and 392. Ids and offsets do not rise
    /// together: for example, 2469 maps to 336 while 2473 maps to 332.
    /// </summary>
    internal static unsafe void rqw(CPageResultat* page, CDataExchange* pDX) {
            DDX_Check(pDX, 2455, (int*)((nint)page + 188));
            DDX_Check(pDX, 2463, (int*)((nint)page + 192));
            DDX_Check(pDX, 2465, (int*)((nint)page + 196));
            DDX_Check(pDX, 2466, (int*)((nint)page + 200));
            DDX_Check(pDX, 2468, (int*)((nint)page + 204));
            int* check2470 = (int*)((nint)page + 208);
            DDX_Check(pDX, 2470, check2470);
            DDX_Check(pDX, 2470, check2470);
            DDX_Check(pDX, 3384, (int*)((nint)page + 212));
            DDX_Check(pDX, 3386, (int*)((nint)page + 216));
            DDX_Check(pDX, 3390, (int*)((nint)page + 220));
            DDX_Check(pDX, 3398, (int*)((nint)page + 224));
            DDX_Check(pDX, 3400, (int*)((nint)page + 228));
            DDX_Check(pDX, 3402, (int*)((nint)page + 232));
            DDX_Check(pDX, 2451, (int*)((nint)page + 236));
            DDX_Check(pDX, 2459, (int*)((nint)page + 240));
            DDX_Check(pDX, 1157, (int*)((nint)page + 244));
            DDX_Check(pDX, 1153, (int*)((nint)page + 248));
            DDX_Check(pDX, 1382, (int*)((nint)page + 252));
            DDX_Check(pDX, 1381, (int*)((nint)page + 256));
            DDX_Check(pDX, 1162, (int*)((nint)page + 260));
            DDX_Check(pDX, 3375, (int*)((nint)page + 264));
            DDX_Check(pDX, 3378, (int*)((nint)page + 268));
            DDX_Check(pDX, 3382, (int*)((nint)page + 272));
            DDX_Check(pDX, 3394, (int*)((nint)page + 276));
            DDX_Check(pDX, 3380, (int*)((nint)page + 280));
            DDX_Check(pDX, 3376, (int*)((nint)page + 284));
            DDX_Check(pDX, 3395, (int*)((nint)page + 288));
            DDX_Check(pDX, 3397, (int*)((nint)page + 292));
            DDX_Check(pDX, 3406, (int*)((nint)page + 296));
            DDX_Check(pDX, 2472, (int*)((nint)page + 300));
            DDX_Check(pDX, 1075, (int*)((nint)page + 304));
            DDX_Check(pDX, 2457, (int*)((nint)page + 308));
            DDX_Check(pDX, 3443, (int*)((nint)page + 312));
            DDX_Check(pDX, 2461, (int*)((nint)page + 316));
            DDX_Check(pDX, 2464, (int*)((nint)page + 320));
            DDX_Check(pDX, 2471, (int*)((nint)page + 324));
            DDX_Check(pDX, 3404, (int*)((nint)page + 328));
            DDX_Check(pDX, 2469, (int*)((nint)page + 336));
            DDX_Check(pDX, 2473, (int*)((nint)page + 332));
            DDX_Check(pDX, 3381, (int*)((nint)page + 344));
            DDX_Check(pDX, 3383, (int*)((nint)page + 340));
            DDX_Check(pDX, 2462, (int*)((nint)page + 352));
            DDX_Check(pDX, 2467, (int*)((nint)page + 348));
            DDX_Check(pDX, 3377, (int*)((nint)page + 360));
            DDX_Check(pDX, 3379, (int*)((nint)page + 356));
            DDX_Check(pDX, 2476, (int*)((nint)page + 372));
            DDX_Check(pDX, 2477, (int*)((nint)page + 380));
            DDX_Check(pDX, 2474, (int*)((nint)page + 364));
            DDX_Check(pDX, 2475, (int*)((nint)page + 388));
            DDX_Check(pDX, 3388, (int*)((nint)page + 376));
            DDX_Check(pDX, 3389, (int*)((nint)page + 384));
            DDX_Check(pDX, 3385, (int*)((nint)page + 368));
            DDX_Check(pDX, 3387, (int*)((nint)page + 392));
    }

    internal static unsafe AFX_MSGMAP* rqx(CPageResultat* page) {
            return rqy();
    }

    /// <summary>
    /// Passes stored check values to sxx for their dependent controls, for example the value at 188
    /// (check 2455) to control 3384. Controls 3395 and 3397 both follow the int at offset 260
    /// (check 1162). The method reads the fields without refreshing them, which is why its callers
    /// run sxj with 1 first.
    /// </summary>
    internal static unsafe void rra(CPageResultat* page) {
            sxx(sxw((CWnd*)page, 3384), *(int*)((nint)page + 188));
            sxx(sxw((CWnd*)page, 3386), *(int*)((nint)page + 192));
            sxx(sxw((CWnd*)page, 3390), *(int*)((nint)page + 196));
            sxx(sxw((CWnd*)page, 3398), *(int*)((nint)page + 200));
            sxx(sxw((CWnd*)page, 3400), *(int*)((nint)page + 204));
            sxx(sxw((CWnd*)page, 3402), *(int*)((nint)page + 208));
            sxx(sxw((CWnd*)page, 3404), *(int*)((nint)page + 324));
            sxx(sxw((CWnd*)page, 3375), *(int*)((nint)page + 236));
            sxx(sxw((CWnd*)page, 3378), *(int*)((nint)page + 240));
            sxx(sxw((CWnd*)page, 3382), *(int*)((nint)page + 244));
            sxx(sxw((CWnd*)page, 3394), *(int*)((nint)page + 248));
            sxx(sxw((CWnd*)page, 3380), *(int*)((nint)page + 252));
            sxx(sxw((CWnd*)page, 3376), *(int*)((nint)page + 256));
            sxx(sxw((CWnd*)page, 3395), *(int*)((nint)page + 260));
            sxx(sxw((CWnd*)page, 3397), *(int*)((nint)page + 260));
            sxx(sxw((CWnd*)page, 3406), *(int*)((nint)page + 300));
            sxx(sxw((CWnd*)page, 1075), *(int*)((nint)page + 308));
            sxx(sxw((CWnd*)page, 3383), *(int*)((nint)page + 332));
            sxx(sxw((CWnd*)page, 3381), *(int*)((nint)page + 336));
            sxx(sxw((CWnd*)page, 3379), *(int*)((nint)page + 348));
            sxx(sxw((CWnd*)page, 3377), *(int*)((nint)page + 352));
            sxx(sxw((CWnd*)page, 3388), *(int*)((nint)page + 372));
            sxx(sxw((CWnd*)page, 3389), *(int*)((nint)page + 380));
            sxx(sxw((CWnd*)page, 3385), *(int*)((nint)page + 364));
            sxx(sxw((CWnd*)page, 3387), *(int*)((nint)page + 388));
    }

    /// <summary>
    /// Refreshes the fields with sxj, updates the dependent controls, and then marks the page.
    /// </summary>
    internal static unsafe void rrb(CPageResultat* page) {
            sxj((CWnd*)page, 1);
            rra(page);
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }
            xfm((CPropertyPage*)page, 1);
    }

    /// <summary>
    /// Besides marking the page, keeps the int at offset 316 (check 2461) and clears the one at 320
    /// (check 2464) when both are nonzero. For example, 1 and 1 become 1 and 0, and sxj then gets
    /// 0.
    /// </summary>
    internal static unsafe void rrc(CPageResultat* page) {
            sxj((CWnd*)page, 1);
            rra(page);
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }
            xfm((CPropertyPage*)page, 1);
            if (*(int*)((nint)page + 316) != 0 && *(int*)((nint)page + 320) != 0) {
                *(int*)((nint)page + 320) = 0;
                sxj((CWnd*)page, 0);
            }
    }

    /// <summary>
    /// The mirror of rrc: when both ints are nonzero, it clears the int at offset 316 and keeps
    /// 320.
    /// </summary>
    internal static unsafe void rrd(CPageResultat* page) {
            sxj((CWnd*)page, 1);
            rra(page);
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }
            xfm((CPropertyPage*)page, 1);
            if (*(int*)((nint)page + 316) != 0 && *(int*)((nint)page + 320) != 0) {
                *(int*)((nint)page + 316) = 0;
                sxj((CWnd*)page, 0);
            }
    }

    /// <summary>
    /// Like rpl, but passes true and the font block at offset 148. On success, control 2 gets 0.
    /// </summary>
    internal static unsafe void rre(CPageResultat* page) {
        CButton* applyButton;
        CUniteChoisie* units = tcn(*(int*)((nint)page + 136), 0);
            if (xfn(*(int*)((nint)CDGetApp() + 176), (CFontePara*)((nint)page + 148), true, units)) {
                *(sbyte*)((nint)page + 144) = 1;
                applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
                if (applyButton != null) {
                    sxx((CWnd*)applyButton, 0);
                }
                xfm((CPropertyPage*)page, 1);
            }
    }

    /// <summary>
    /// Allocates 252 bytes and constructs it with rrk(memory, 0, 0), with the same unwind handling
    /// as the other factories.
    /// </summary>
    internal static unsafe CObject* rrh() {
            CPageCharge* memory = (CPageCharge*)@new(252u);
            bool constructed = false;
            CPageCharge* result;
            try {
                if (memory != null) {
                    result = rrk(memory, 0, 0);
                } else {
                    result = null;
                }

                constructed = true;
            } finally {
                if (!constructed) {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
                }
            }

            return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* rri() {
            return xeb();
    }

    /// <summary>
    /// Exchanges sixteen check boxes with the consecutive ints at offsets 188 to 248.
    /// </summary>
    internal static unsafe void rrn(CPageCharge* page, CDataExchange* pDX) {
            DDX_Check(pDX, 2440, (int*)((nint)page + 188));
            DDX_Check(pDX, 2438, (int*)((nint)page + 192));
            DDX_Check(pDX, 2442, (int*)((nint)page + 196));
            DDX_Check(pDX, 2448, (int*)((nint)page + 200));
            DDX_Check(pDX, 2449, (int*)((nint)page + 204));
            DDX_Check(pDX, 2445, (int*)((nint)page + 208));
            DDX_Check(pDX, 4298, (int*)((nint)page + 212));
            DDX_Check(pDX, 4300, (int*)((nint)page + 216));
            DDX_Check(pDX, 4301, (int*)((nint)page + 220));
            DDX_Check(pDX, 4302, (int*)((nint)page + 224));
            DDX_Check(pDX, 4307, (int*)((nint)page + 228));
            DDX_Check(pDX, 4303, (int*)((nint)page + 232));
            DDX_Check(pDX, 4304, (int*)((nint)page + 236));
            DDX_Check(pDX, 4305, (int*)((nint)page + 240));
            DDX_Check(pDX, 4306, (int*)((nint)page + 244));
            DDX_Check(pDX, 5008, (int*)((nint)page + 248));
    }

    internal static unsafe AFX_MSGMAP* rro(CPageCharge* page) {
            return rrp();
    }

    /// <summary>
    /// Calls sxj with 1, then marks the page the same way as the other pages' change handlers.
    /// </summary>
    internal static unsafe void rrr(CPageCharge* page) {
            sxj((CWnd*)page, 1);
            *(sbyte*)((nint)page + 144) = 1;
            CButton* applyButton = (CButton*)sxw(*(int*)((nint)page + 140), 2);
            if (applyButton != null) {
                sxx((CWnd*)applyButton, 1);
            }
            xfm((CPropertyPage*)page, 1);
    }
}
