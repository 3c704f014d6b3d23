// Stand-in of the native host (the C++/MFC main application and the native code of its mixed-mode modules):
// its types, declared as the .NET code uses them, not rebuilt. Types only used through pointers are opaque; the
// fields are those the code reads by name. Enum members the code names have values chosen here (not the host's).
#pragma warning disable CS0282

public unsafe partial struct AFX_EXCEPTION_LINK { }
public unsafe partial struct AFX_MODULE_STATE { }
public unsafe partial struct AFX_MSGMAP { }
namespace ATL
{
    public unsafe partial struct CMFCString { }
    public unsafe partial struct COleDateTime { }
    public unsafe partial struct IAtlStringMgr { }
    public unsafe partial struct bk { }
    public unsafe partial struct bo { }
    public unsafe partial struct br { }
    public unsafe partial struct zn { }
}
public enum AXE_CARTESIEN { AXE_CARTESIEN_X = 0 }
public enum BPR_CHAR {  }
public unsafe partial struct CAcceleration { }
public unsafe partial struct CAffApp { }
public unsafe partial struct CAffConfiguration { }
public unsafe partial struct CAffDatabase { }
public unsafe partial struct CAffDocument { }
public unsafe partial struct CAffEleArray
{
    public int m_nSize;
    public CPageAffElements.CAffEle** m_pData;
}
public unsafe partial struct CAffOptionDiagramEF { }
public unsafe partial struct CAffView { }
public unsafe partial struct CAffichageSheet { }
public unsafe partial struct CAnaSpectraleCQCDiagCalcule { }
public unsafe partial struct CAnaSta3D { }
public unsafe partial struct CAnalyseCommunDlg { }
public unsafe partial struct CAnalyseDesignDlg { }
public unsafe partial struct CAnalyseDlg { }
public unsafe partial struct CAnalyseDynDlg { }
public unsafe partial struct CAnalyseMobileChargeFacade { }
public unsafe partial struct CAnalyseMobileDlg { }
public unsafe partial struct CAnalyseMobileEnvFacade { }
public unsafe partial struct CAnalyseSpectraleDlg { }
public unsafe partial struct CAnalyseSpectraleSRSS { }
public unsafe partial struct CAnalyseSuperpositionDlg { }
public unsafe partial struct CAnalyseTestsDlg { }
public unsafe partial struct CAnalyseTimeHistoryDlg { }
public unsafe partial struct CAnalyseTimeHistoryLinDlg { }
public unsafe partial struct CAnalyseTimeHistoryNonLinDlg { }
public unsafe partial struct CAnalyseTowerFacade
{
    public unsafe partial struct CNiveau
    {
        public unsafe partial struct CValeur { }
    }
}
public unsafe partial struct CAnimation
{
    public int m_dynamiqueSens;
    public int m_position;
    public int m_nbSauv;
}
public unsafe partial struct CAnimationDlg
{
    public int m_CAnim;
    public uint m_vitesseAnim;
    public uint m_spinvitesse;
    public int m_bModeCine;
    public int m_hWnd;
    public int m_etatAnimation;
    public int m_hWndParent;
    public CAnimation* m_pAnimation;
}
public unsafe partial struct CArchive
{
    public int m_nMode;
}
public enum CArchiveExceptionCause { endOfFile = 0 }
public unsafe partial struct CArmatureLongCh { }
public unsafe partial struct CArmatureLongFacade { }
public unsafe partial struct CArmatureLongFacadeUI { }
public unsafe partial struct CArmatureLongNoeud { }
public unsafe partial struct CArmatureTransCh { }
public unsafe partial struct CArmatureTransFacade { }
public unsafe partial struct CArmatureTransFacadeUI { }
public unsafe partial struct CAssemblageCtn { }
public unsafe partial struct CAssembleMatriceGlobaleJob { }
public unsafe partial struct CAssembleVecteurForceNoeudJob { }
public unsafe partial struct CAssembleVecteurForceObjetJob { }
public unsafe partial struct CAutoNumerotation { }
public unsafe partial struct CBCGPControlBar { }
public unsafe partial struct CBCGPMDIFrameWnd { }
public unsafe partial struct CBCGPToolBar { }
public unsafe partial struct CBCGPToolbarComboBoxButton { }
public unsafe partial struct CBDDocument { }
public unsafe partial struct CBarrePositionCh { }
public unsafe partial struct CBetonResistance { }
public unsafe partial struct CBidonArray
{
    public int m_nSize;
    public CDNoeud.__l52.CBidon** m_pData;
}
public unsafe partial struct CBitmap { }
public unsafe partial struct CBitmapArray
{
    public int m_nSize;
    public CBitmap** m_pData;
}
public unsafe partial struct CBoulonFacade { }
public unsafe partial struct CBprDlg { }
public unsafe partial struct CButton { }
public unsafe partial struct CCadNo { }
public unsafe partial struct CCadNoArray
{
    public int m_nSize;
    public CCadNo** m_pData;
}
public unsafe partial struct CCameraBetonFacade { }
public unsafe partial struct CCartDibPal { }
public unsafe partial struct CCartoucheMgr { }
public unsafe partial struct CChargeApplique { }
public unsafe partial struct CChargementHarmoniqueFacade { }
public unsafe partial struct CChargemtFact { }
public unsafe partial struct CChifVT { }
public unsafe partial struct CChifVTParent { }
public unsafe partial struct CChiffrier { }
public unsafe partial struct CChiffrierCtrl { }
public unsafe partial struct CChiffrierCtrlEnfant { }
public unsafe partial struct CChiffrierDlg { }
public unsafe partial struct CChiffrierIDlg { }
public unsafe partial struct CChildFrame { }
public unsafe partial struct CChoixStructureDlg { }
public unsafe partial struct CClefTri { }
public unsafe partial struct CClouFacade { }
public unsafe partial struct CCm2CintrePiedDlg
{
    public float m_fEpaisseur;
    public float m_fEpaisseur1;
    public float m_fHauteurPied;
    public float m_fHauteurTabliers;
    public float m_fLargeurPiedestal;
    public float m_fLargeurTabliers;
    public float m_fE1;
    public float m_fE2;
    public float m_fE3;
}
public unsafe partial struct CCm2CintreRadierDlg
{
    public float m_fRB;
    public float m_fRA;
    public float m_fH;
    public float m_fLargeurExtrados;
    public float m_fLargeur;
}
public unsafe partial struct CCm2CintreSemelleDlg
{
    public float m_fRC;
    public float m_fEpaisseur3;
    public float m_fH;
    public float m_fLargeur;
    public float m_fE1;
    public float m_fE2;
}
public unsafe partial struct CCm2OgiveRadierDlg { }
public unsafe partial struct CCm2Panier2SemelleDlg
{
    public float m_fEpaisseur;
    public float m_fRE;
    public float m_fHp;
    public float m_fRO;
    public float m_fLargeur;
    public float m_fE1;
    public float m_fE2;
}
public unsafe partial struct CCm2PanierRadierDlg
{
    public float m_fRB;
    public float m_fRA;
    public float m_fH;
    public float m_fL;
    public float m_fEpaisseur3;
    public float m_fLargeur;
    public float m_fLargeurExtrados;
}
public unsafe partial struct CCm2PanierSemelleDlg
{
    public float m_fRF;
    public float m_fRE;
    public float m_fHs;
    public float m_fLargeur;
    public float m_fE;
    public float m_fE1;
    public float m_fE2;
    public float m_fLargeurExtrados;
}
public unsafe partial struct CCm4StandardDlg { }
public unsafe partial struct CCmdUI { }
public unsafe partial struct CColonneChiffrier { }
public unsafe partial struct CComEnvelop { }
public unsafe partial struct CCombinaison { }
public unsafe partial struct CComboBox { }
public unsafe partial struct CComboBoxCtrl { }
public unsafe partial struct CComboBoxItem { }
public unsafe partial struct CComboBoxItemPtr { }
public unsafe partial struct CConSpanPiedDlg
{
    public float m_fL1;
    public float m_fL2;
    public float m_fEpaisseur1;
    public float m_fEpaisseur;
    public float m_fL;
    public float m_fH2;
    public float m_fE;
    public float m_fR1;
    public float m_fR2;
    public float m_fR3;
    public double m_fT1;
    public double m_fT2;
    public double m_fT3;
    public float m_fP;
    public float m_fE1;
    public float m_fE2;
    public float m_fE3;
}
public unsafe partial struct CConSpanRadierDlg
{
    public float m_fL1;
    public float m_fL2;
    public float m_fEpaisseur;
    public float m_fEpaisseur3;
    public float m_fH2;
    public float m_fE2;
    public float m_fR1;
    public float m_fR2;
    public float m_fR3;
    public double m_fT1;
    public double m_fT2;
    public double m_fT3;
    public float m_fEpaisseur1;
}
public unsafe partial struct CConSpanSemelleDlg
{
    public float m_fL1;
    public float m_fL2;
    public float m_fE1;
    public float m_fE;
    public float m_fH2;
    public float m_fE2;
    public float m_fR1;
    public float m_fR2;
    public float m_fR3;
    public double m_fT1;
    public double m_fT2;
    public double m_fT3;
    public float m_fE3;
    public float m_fE4;
}
public unsafe partial struct CConfigurationCombin { }
public unsafe partial struct CConfigurationCombinSheet { }
public unsafe partial struct CConfigurationItem { }
public unsafe partial struct CConfigurationModele { }
public unsafe partial struct CConfigurationProjet { }
public unsafe partial struct CConfigurationSheet { }
public unsafe partial struct CContenirListDetail { }
public unsafe partial struct CContreplaque { }
public unsafe partial struct CCoupeTrans { }
public unsafe partial struct CCoupeTransCh { }
public unsafe partial struct CCoupeTransFacade { }
public unsafe partial struct CCoupeTransFacadeUI { }
public unsafe partial struct CCourbeInteractionDlg { }
public unsafe partial struct CCourbeMrPr2D { }
public unsafe partial struct CCuleeDlg { }
public unsafe partial struct CCustomPile
{
    public unsafe partial struct CCuleeData { }
    public unsafe partial struct CMurData { }
    public unsafe partial struct CPileData { }
}
public unsafe partial struct CCustomPonceau
{
    public unsafe partial struct CCm2CintrePiedData { }
    public unsafe partial struct CCm2CintreRadierData { }
    public unsafe partial struct CCm2CintreSemelleData { }
    public unsafe partial struct CCm2OgiveRadierData { }
    public unsafe partial struct CCm2Panier2SemelleData { }
    public unsafe partial struct CCm2PanierRadierData { }
    public unsafe partial struct CCm2PanierSemelleData { }
    public unsafe partial struct CCm4StandardData { }
    public unsafe partial struct CConSpanPiedData { }
    public unsafe partial struct CConSpanRadierData { }
    public unsafe partial struct CConSpanSemelleData { }
    public unsafe partial struct CPortiqueData { }
    public unsafe partial struct CRectElasData { }
    public unsafe partial struct CRectElasSemelleData { }
    public unsafe partial struct CRectGousElasData { }
    public unsafe partial struct CRectGousElasSemelleData { }
    public unsafe partial struct CRectGousRigData { }
    public unsafe partial struct CRectRigData { }
    public unsafe partial struct CVoute2DiagPiedData { }
    public unsafe partial struct CVoute2DiagRadierData { }
    public unsafe partial struct CVoute2DiagSemelleData { }
    public unsafe partial struct CVoute3DiagPiedData { }
    public unsafe partial struct CVoute3DiagRadierData { }
    public unsafe partial struct CVoute3DiagSemelleData { }
    public unsafe partial struct CVouteP120PiedData { }
    public unsafe partial struct CVouteP120RadierData { }
    public unsafe partial struct CVouteP120SemelleData { }
}
public unsafe partial struct CDAffichageSheet { }
public unsafe partial struct CDAfficheur { }
public unsafe partial struct CDC { }
public unsafe partial struct CDDL { }
public unsafe partial struct CDDLL { }
public unsafe partial struct CDDatabase { }
public unsafe partial struct CDDesignationFcd { }
public unsafe partial struct CDDocument { }
public unsafe partial struct CDGestionBD { }
public unsafe partial struct CDGestionData { }
public unsafe partial struct CDIterateur { }
public unsafe partial struct CDMenuBar { }
public unsafe partial struct CDNoeud
{
    public unsafe partial struct __l52
    {
        public unsafe partial struct CBidon
        {
            public CDNoeud* m_pn;
            public int m_sens;
        }
    }
}
public unsafe partial struct CDObjet { }
public unsafe partial struct CDObjetAff { }
public unsafe partial struct CDPreObjet { }
public unsafe partial struct CDProgressBar { }
public unsafe partial struct CDQuad { }
public unsafe partial struct CDSurface { }
public unsafe partial struct CDToolbar { }
public unsafe partial struct CDWinApp { }
public unsafe partial struct CDWinAppImpl { }
public unsafe partial struct CDataExchange { }
public unsafe partial struct CDatabase { }
public unsafe partial struct CDeckFacade { }
public unsafe partial struct CDepNoeud3DTHCh { }
public unsafe partial struct CDesignBetonPlaqueDlg { }
public unsafe partial struct CDessinDxf
{
    public CVisualDoc* _pDoc;
    public void* _pSC;
    public void* _pFichierOut;
    public bool m_bPourCollecteCarton;
}
public unsafe partial struct CDestructionResDlg
{
    public int m_bRupTrav;
    public int m_bRupComp;
    public int m_bGrilFer;
    public int m_bGlisCis;
    public int m_bTassMur;
    public int m_bGonFler;
    public int m_bRuptAx;
    public int m_bRuptExc;
}
public unsafe partial struct CDetGraphiqueObjet { }
public unsafe partial struct CDetObjet { }
public unsafe partial struct CDetailAffichageOption { }
public unsafe partial struct CDetailBetonModele { }
public unsafe partial struct CDetailBetonView { }
public unsafe partial struct CDetailFrameWnd { }
public unsafe partial struct CDetailSaveAsDlg { }
public unsafe partial struct CDetailSelectionFacade { }
public unsafe partial struct CDialog { }
public unsafe partial struct CDirXDlg { }
public unsafe partial struct CDirXVT { }
public unsafe partial struct CDirYDlg { }
public unsafe partial struct CDirYVT { }
public unsafe partial struct CDirZDlg { }
public unsafe partial struct CDirZVT { }
public unsafe partial struct CDlgData { }
public unsafe partial struct CDocument { }
public unsafe partial struct CDriveInDlg { }
public unsafe partial struct CDumpContext { }
public unsafe partial struct CDxfOptionDlg
{
    public int m_modeReperage;
}
public unsafe partial struct CEcritSolutionNoeudCombinJob { }
public unsafe partial struct CEcritSolutionNoeudTHEPJob { }
public unsafe partial struct CEcritSolutionNoeudTHJob { }
public unsafe partial struct CEffVsTempsNLCh { }
public unsafe partial struct CEtape { }
public unsafe partial struct CFactSupportFacade { }
public unsafe partial struct CFactTraveeFacade { }
public unsafe partial struct CFindResultat { }
public unsafe partial struct CFondationColonne { }
public unsafe partial struct CFondationCtn { }
public unsafe partial struct CFondationCuleeDlg { }
public unsafe partial struct CFondationSemelle { }
public unsafe partial struct CFont { }
public unsafe partial struct CFontePara { }
public unsafe partial struct CForfait { }
public unsafe partial struct CFormePliageFacade { }
public unsafe partial struct CFrameWnd { }
public unsafe partial struct CGdiObject { }
public unsafe partial struct CGestionBD
{
    public unsafe partial struct BD { }
}
public unsafe partial struct CGraphiquePoutreMixteDlg { }
public unsafe partial struct CGraphiquePrecontraintDlg { }
public unsafe partial struct CGroupeCableCh { }
public unsafe partial struct CGroupeCableFacade { }
public unsafe partial struct CGroupeCableFacadeUI { }
public unsafe partial struct CGroupeCablePerteCh { }
public unsafe partial struct CGroupeSection { }
public unsafe partial struct CGroupeSectionArray
{
    public int m_nSize;
    public CGroupeSection** m_pData;
}
public unsafe partial struct CGroupeSectionCtn { }
public unsafe partial struct CGroupeSectionIterateur
{
    public int m_nStep;
    public int m_nIndice;
    public CGroupeSectionArray* m_pSvTabGroupes;
    public int m_nSensRefAvantetArriere;
    public int m_nDebut;
    public int m_nFin;
}
public unsafe partial struct CGroupeSectionPtrArray
{
    public int m_nSize;
    public CGroupeSection** m_pData;
}
public enum CHARGE_M { M_DEAD = 0 }
public unsafe partial struct CHysteresisDlg
{
    public unsafe partial struct CMesMem { }
}
public unsafe partial struct CInfoChiffrier { }
public unsafe partial struct CInfoDynamique { }
public unsafe partial struct CInfoSurfaceCouleurCtn { }
public unsafe partial struct CLangueApp { }
public unsafe partial struct CLeader { }
public unsafe partial struct CLimiteSurCoteArray { }
public unsafe partial struct CListBox { }
public unsafe partial struct CListClefTri { }
public unsafe partial struct CListeTri { }
public unsafe partial struct CMDIChildWnd { }
public unsafe partial struct CMainFrame { }
public unsafe partial struct CMapStringToPtr { }
public unsafe partial struct CMasseNiveauFacade { }
public unsafe partial struct CMatSecCh { }
public unsafe partial struct CMatSecVT { }
public unsafe partial struct CMateriauCtn { }
public unsafe partial struct CMateriauFacade { }
public unsafe partial struct CMateriauIterateur { }
public unsafe partial struct CMatrice { }
public unsafe partial struct CMiseEnFormeMembrure { }
public unsafe partial struct CMiseEnFormeMur4N { }
public unsafe partial struct CMiseEnFormeNoeud { }
public unsafe partial struct CMiseEnFormePlancher4N { }
public unsafe partial struct CMiseEnFormePlancherNN { }
public unsafe partial struct CMiseEnFormePlaque3N { }
public unsafe partial struct CMiseEnFormePlaque4N { }
public unsafe partial struct CMiseEnFormeSupport { }
public unsafe partial struct CMiseEnFormeSysco { }
public unsafe partial struct CMobile { }
public unsafe partial struct CModeCurseurFacade
{
    public enum MODE_CURSEUR { ModeConsultation = 0, ModeModif = 1 }
}
public unsafe partial struct CModeVibration { }
public unsafe partial struct CModeVibrationFacade { }
public unsafe partial struct CMontantDlg { }
public unsafe partial struct CMontantVT { }
public unsafe partial struct CMurDlg { }
public unsafe partial struct CMurFacade { }
public unsafe partial struct CNiveauSismiqueFacade { }
public unsafe partial struct CNoeudDeplacement { }
public unsafe partial struct CObject { }
public unsafe partial struct CObjetCommun { }
public unsafe partial struct CObjetExterneCh { }
public unsafe partial struct CObjetExterneCtn
{
    public unsafe partial struct CObjetExterne { }
}
public unsafe partial struct CObjetExterneFacade { }
public unsafe partial struct CObjetMouvement { }
public unsafe partial struct CObservateur { }
public unsafe partial struct CPageAffCote
{
    public int m_unitesAffichage;
    public int m_cX1;
    public int m_cY1;
    public int m_cX2;
    public int m_cY2;
    public int m_cX3;
    public int m_cY3;
    public int m_cX4;
    public int m_cY4;
    public int m_cServltX1;
    public int m_cSerytY1;
    public int m_cSerytX4;
    public int m_cSerytY4;
    public int m_ddlServirX;
    public int m_LgMotif_F;
    public int m_xPointCour1;
    public int m_yPointCour1;
    public int m_xPointCour2;
    public int m_yPointCour2;
    public int m_xPointCour3;
    public int m_yPointCour3;
    public int m_xPointCour4;
    public int m_yPointCour4;
    public int m_xServitudePoint1;
    public int m_xServitudePoint4;
    public int m_yServitudePoint4;
    public int m_yServitudePoint1;
    public int m_right;
    public bool m_bModif;
    public int pControles;
}
public unsafe partial struct CPageAffElements
{
    public bool m_bModif;
    public int pControles;
    public unsafe partial struct CAffEle { }
}
public unsafe partial struct CPageAnalyse { }
public unsafe partial struct CPageAttribut
{
    public bool m_bModif;
    public int pControles;
}
public unsafe partial struct CPageCharge
{
    public int m_unitesAffichage;
    public int m_fonte;
    public bool m_bModif;
    public int pControles;
}
public unsafe partial struct CPageGraphique { }
public unsafe partial struct CPageInfoGenerale { }
public unsafe partial struct CPageLimite
{
    public int m_unitesAffichage;
    public int m_police;
    public int pControles;
}
public unsafe partial struct CPageObjets { }
public unsafe partial struct CPagePlancherBois { }
public unsafe partial struct CPagePoutreMixte { }
public unsafe partial struct CPagePrecontraint { }
public unsafe partial struct CPageProjetAcier { }
public unsafe partial struct CPageProjetBeton { }
public unsafe partial struct CPageProjetFond { }
public unsafe partial struct CPageProjetPhi { }
public unsafe partial struct CPageResultat { }
public unsafe partial struct CPageResultatEF
{
    public bool m_bModif;
    public int pControles;
}
public unsafe partial struct CPageSpecification { }
public unsafe partial struct CPaintDC { }
public unsafe partial struct CParametreSet { }
public unsafe partial struct CParoi4N { }
public unsafe partial struct CParoi4NCtn { }
public unsafe partial struct CPen { }
public unsafe partial struct CPhotoFissureArray
{
    public bool m_bOwnMemObj;
    public void* m_pData;
    public int m_nMaxSize;
    public int m_nSize;
}
public unsafe partial struct CPhotoFissureBaseArray { }
public unsafe partial struct CPictureVT { }
public unsafe partial struct CPileCuleeDlg { }
public unsafe partial struct CPileDlg { }
public unsafe partial struct CPoint { }
public unsafe partial struct CPoint2D { }
public unsafe partial struct CPointMrPr { }
public unsafe partial struct CPointVue { }
public unsafe partial struct CPolygone2D { }
public unsafe partial class CPonceauDlg
{
    public object m_pDlg;
    public float m_fB;
    public float m_fCoef;
    public CDDocument m_pDoc;
    public CPonceauDlg(CDDocument pDoc) { m_pDoc = pDoc; }
}
public unsafe partial struct CPositionCoteReference { }
public unsafe partial struct CPostTension { }
public unsafe partial struct CPostTensionFacade { }
public unsafe partial struct CPoubelleFac { }
public unsafe partial struct CPrintInfo { }
public unsafe partial struct CProfil { }
public unsafe partial struct CProfilCtn { }
public unsafe partial struct CProgressCtrl { }
public unsafe partial struct CProjetModifieDlg { }
public unsafe partial struct CProjetSet { }
public unsafe partial struct CProjetSet41 { }
public unsafe partial struct CProjetSet50 { }
public unsafe partial struct CPropertyPage { }
public unsafe partial struct CPropertySheet { }
public unsafe partial struct CRecordset { }
public unsafe partial struct CRect { }
public unsafe partial struct CRectElasDlg { }
public unsafe partial struct CRectElasSemelleDlg { }
public unsafe partial struct CRectGousElasDlg { }
public unsafe partial struct CRectGousElasSemelleDlg { }
public unsafe partial struct CRectGousRigDlg { }
public unsafe partial struct CRecupere { }
public unsafe partial struct CRecupereDeuxObjets { }
public unsafe partial struct CRecupereDeuxObjetsArray
{
    public int m_nSize;
    public CRecupereDeuxObjets** m_pData;
}
public unsafe partial struct CRecupereEdition { }
public unsafe partial struct CResultatEFAjusteDlg { }
public unsafe partial struct CResultatMembTHEPSet { }
public unsafe partial struct CResultatNoeudTHEPSet { }
public unsafe partial struct CResultatNoeudTHSet { }
public unsafe partial struct CResultatSupportSTSet { }
public unsafe partial struct CResultatSupportSet { }
public unsafe partial struct CRnBar { }
public unsafe partial struct CRnBarFacade { }
public unsafe partial struct CRuntimeClass { }
public unsafe partial struct CScenario { }
public unsafe partial struct CScenarioFacade { }
public unsafe partial struct CScrollBar { }
public unsafe partial struct CSection { }
public unsafe partial struct CSectionAjouree { }
public unsafe partial struct CSeismeCNBDlg { }
public unsafe partial struct CSelection { }
public unsafe partial struct CSelectionArray
{
    public CSelection** m_pData;
    public int m_nMaxSize;
    public int m_nSize;
}
public unsafe partial struct CSelectionFacade { }
public unsafe partial struct CSigma { }
public unsafe partial struct CSigmaVT { }
public unsafe partial struct CSize { }
public unsafe partial struct CSlabCtn { }
public unsafe partial struct CSol { }
public unsafe partial struct CSolFacade { }
public unsafe partial struct CSpecificationAcierCtn { }
public unsafe partial struct CSpecificationBetonCtn { }
public unsafe partial struct CSpecificationBois { }
public unsafe partial struct CSpecificationBoisCtn { }
public unsafe partial struct CSpecificationCtn { }
public unsafe partial struct CSpecificationFondPieuxCtn { }
public unsafe partial struct CSpecificationFondSupCtn { }
public unsafe partial struct CSpectraleDirection { }
public unsafe partial struct CSpectraleDirectionFacade { }
public unsafe partial struct CStructureFacade
{
    public bool m_bCreationBEton;
}
public unsafe partial struct CStudFacade { }
public unsafe partial struct CStyle { }
public unsafe partial struct CSupportKGlobaleSet { }
public unsafe partial struct CSystOrientPlqFacade { }
public unsafe partial struct CSystemeContinu { }
public unsafe partial struct CSystemeContinuAcier { }
public unsafe partial struct CSystemeContinuBetonFacadeUI { }
public unsafe partial struct CSystemeContinuCh { }
public unsafe partial struct CSystemeContinuCode { }
public unsafe partial struct CTabIterateur
{
    public int m_nIndice;
}
public unsafe partial struct CToolDlg { }
public unsafe partial struct CTopTieDlg { }
public unsafe partial struct CTopTieVT { }
public unsafe partial struct CToron { }
public unsafe partial struct CToronFacade { }
public unsafe partial struct CTraceCable { }
public unsafe partial struct CTraceCableCh { }
public unsafe partial struct CTraceCableModeleDlg { }
public unsafe partial struct CTranslationDetailDlg { }
public unsafe partial struct CTriCote { }
public unsafe partial struct CTrussFacade
{
    public unsafe partial struct CParam
    {
        public enum COTE {  }
    }
}
public unsafe partial struct CTypePatteDlg { }
public enum CULEE_CHAR { CULEE_CHAR_MUR = 0 }
public unsafe partial struct CUnite { }
public unsafe partial struct CUniteChoisie { }
public unsafe partial struct CUniteChoisieFacade
{
    public unsafe partial struct CUniteDefaut { }
}
public unsafe partial struct CUniteEdit { }
public unsafe partial struct CVTDepNoeud3DTH { }
public unsafe partial struct CVTHysteresis { }
public unsafe partial struct CVariableType { }
public unsafe partial struct CVecteurPropreSet { }
public unsafe partial struct CView { }
public unsafe partial struct CVisualApp
{
    public int fontePara;
}
public unsafe partial struct CVisualCtn { }
public unsafe partial struct CVisualDoc { }
public unsafe partial struct CVisualSecuriteFacade
{
    public enum FORFAITS { LectOriginale = 0, LectPlusUnAnOr = 1, LectPlusUnAnArgent = 2, FormaToutAFacettes = 3, RectoriqueBase = 4, RectoriquePlusPlus = 5, RectoriquePlusDebutant = 6, LyhtoMixed = 7, LyhtoPlus = 8, LyhtoDebutant = 9, LicenceDemo = 10, LicenceCommerciale1000000 = 11, LicenceIndividuelle = 12, LicenceEducation = 13 }
}
public unsafe partial struct CVisualView { }
public unsafe partial struct CVoute2DiagPiedDlg
{
    public float m_fHauteurPied;
    public float m_fHauteurTabliers;
    public float m_fH;
    public float m_fB;
    public float m_fEpaisseur1;
    public float m_fLargeurPiedestal;
    public float m_fEpaisseur;
    public float m_fHauteurKeyway;
    public float m_fLargeurTabliers;
    public float m_fE1;
    public float m_fE2;
    public float m_fE3;
}
public unsafe partial struct CVoute2DiagRadierDlg
{
    public float m_fHauteurCadre1;
    public float m_fH;
    public float m_fEpaisseur3;
    public float m_fEpaisseur1;
    public float m_fLargeurExtrados;
    public float m_fEpaisseur;
    public float m_fHauteurCadre2;
    public float m_fLargeur;
}
public unsafe partial struct CVoute2DiagSemelleDlg
{
    public float m_fHauteurCadre1;
    public float m_fH;
    public float m_fEpaisseur3;
    public float m_fEpaisseur1;
    public float m_fLargeur;
    public float m_fEpaisseur;
    public float m_fHauteurCadre2;
    public float m_fE1;
    public float m_fE2;
}
public unsafe partial struct CVoute3DiagPiedDlg
{
    public float m_fHauteurPied;
    public float m_fHauteurTabliers;
    public float m_fH;
    public float m_fEpaisseur1;
    public float m_fEpaisseur2;
    public float m_fLargeurPiedestal;
    public float m_fEpaisseur;
    public float m_fHauteurKeyway;
    public float m_fLargeurTabliers;
    public float m_fE1;
    public float m_fE2;
    public float m_fE3;
}
public unsafe partial struct CVoute3DiagRadierDlg
{
    public float m_fHauteurCadre1;
    public float m_fH;
    public float m_fEpaisseur1;
    public float m_fEpaisseur3;
    public float m_fLargeurExtrados;
    public float m_fEpaisseur;
    public float m_fHauteurCadre2;
    public float m_fLargeur;
}
public unsafe partial struct CVoute3DiagSemelleDlg
{
    public float m_fHauteurCadre1;
    public float m_fH;
    public float m_fEpaisseur1;
    public float m_fEpaisseur2;
    public float m_fLargeur;
    public float m_fEpaisseur;
    public float m_fHauteurCadre2;
    public float m_fE1;
    public float m_fE2;
}
public unsafe partial struct CVouteP120PiedDlg
{
    public float m_fRF;
    public float m_fRE;
    public float m_fHa;
    public float m_fEpaisseur3;
    public float m_fB;
    public float m_fLargeurPiedestal;
    public float m_fEpaisseur;
    public float m_fEpaisseur1;
    public float m_fHauteurKeyway;
    public float m_fEpaisseur2;
    public float m_fR;
    public float m_fH;
    public float m_fE1;
    public float m_fE2;
    public float m_fE3;
}
public unsafe partial struct CVouteP120RadierDlg
{
    public float m_fRB;
    public float m_fRA;
    public float m_fH;
    public float m_fEpaisseur2;
    public float m_fLargeurExtrados;
    public float m_fEpaisseur;
    public float m_fEpaisseur1;
    public float m_fHauteurKeyway;
    public float m_fEpaisseur3;
    public float m_fR;
    public float m_fLargeur;
}
public unsafe partial struct CVouteP120SemelleDlg
{
    public float m_fRC;
    public float m_fH;
    public float m_fHa;
    public float m_fEpaisseur1;
    public float m_fLargeur;
    public float m_fEpaisseur;
    public float m_fEpaisseur2;
    public float m_fHauteurKeyway;
    public float m_fEpaisseur3;
    public float m_fR;
    public float m_fE1;
    public float m_fE2;
}
public unsafe partial struct CWinApp { }
public unsafe partial struct CWnd { }
public unsafe partial struct CWorkItemBase { }
public unsafe partial struct CXAnaSta3D { }
public unsafe partial struct CXAnalyseFacade { }
public unsafe partial struct CXArmatureLong { }
public unsafe partial struct CXChargementFacade { }
public unsafe partial struct CXCombinaisonFacade { }
public unsafe partial struct CXEnvelopFacade { }
public unsafe partial struct CXFondation { }
public unsafe partial struct CXFondationFacade { }
public unsafe partial struct CXNoeudFacade { }
public unsafe partial struct CXPieux { }
public unsafe partial struct CXStructureFacade { }
public unsafe partial struct CXSystemeContinuBetonFacade { }
public unsafe partial struct CXTimeHisDlg { }
public unsafe partial struct CXVisualApp { }
public unsafe partial struct CXVisualCtns { }
public unsafe partial struct CXVisualSecuriteFacade
{
    public enum NOM_MODULE {  }
}
public unsafe partial struct ChiffrierCellList { }
public unsafe partial struct ChiffrierColumnList { }
public unsafe partial struct ChiffrierRowList { }
public unsafe partial struct ColonneArray { }
public unsafe partial struct ColonneChiffrierArray { }
public unsafe partial struct ColonneChiffrierList { }
namespace CrtDetails
{
    public unsafe partial struct LanguageSupport { }
    public unsafe partial struct Progress
    {
        public enum State { PS_Begin = 0 }
    }
    public unsafe partial struct ThisModule { }
}
namespace CrtImplementationDetails
{
    public unsafe partial struct LanguageSupport { }
    public unsafe partial struct Progress
    {
        public enum State { Uninitialized = 0 }
    }
    public unsafe partial struct ThisModule { }
}
public enum DI_TYPE {  }
public unsafe partial struct DirXArray { }
public unsafe partial struct DirXIterator { }
public unsafe partial struct DirXList { }
public unsafe partial struct DirXPtrArray { }
public unsafe partial struct DirXVTArray { }
public unsafe partial struct DirXVTArrayBase { }
public unsafe partial struct DirXVTSortedArray { }
public unsafe partial struct DirYArray { }
public unsafe partial struct DirYIterator { }
public unsafe partial struct DirYList { }
public unsafe partial struct DirYPtrArray { }
public unsafe partial struct DirZArray { }
public unsafe partial struct DirZIterator { }
public unsafe partial struct DirZList { }
public unsafe partial struct DirZPtrArray { }
public unsafe partial struct HBITMAP__ { }
public unsafe partial struct HDC__ { }
public unsafe partial struct HICON__ { }
public unsafe partial struct HINSTANCE__ { }
public unsafe partial struct HMENU__ { }
public unsafe partial struct HWND__ { }
public unsafe partial struct Handle { }
public unsafe partial struct HandleHolder { }
public unsafe partial struct IActionSurSelection { }
public unsafe partial struct IComboStringFormat { }
public unsafe partial struct ILicencesRepo { }
public unsafe partial struct IndexHolder { }
public unsafe partial struct IterableContainer { }
public enum MAJObjetApp { MAJ_SYSTEMECONTINUACIER = 0, MAJ_RN_BARRE = 1, MAJ_SECTION = 2, MAJ_TORON = 3, Modification = 4, MAJ_ANGLE = 5, MAJ_BOULON = 6, MAJ_MOBILE = 7, MAJ_GROUPEMATERIAU = 8, MAJ_POSTTENSION = 9, MAJ_MURMANUEL = 10, MAJ_STUD = 11, MAJ_MATERIAU = 12, MAJ_SOL = 13 }
public enum MODIF_STATUS {  }
public enum MUR_CHAR {  }
public unsafe partial struct MatSecArray { }
public unsafe partial struct MatSecIterator { }
public unsafe partial struct MatSecList { }
public unsafe partial struct MatSecPtrArray { }
public unsafe partial struct MessageArray { }
public unsafe partial struct MontantArray { }
public unsafe partial struct MontantIterator { }
public unsafe partial struct MontantList { }
public unsafe partial struct MontantPtrArray { }
public unsafe partial struct NativeBuffer { }
public unsafe partial struct NativeHandle { }
namespace NativeLayout
{
    public unsafe partial struct COleDateTime { }
    public unsafe partial struct IAtlStringMgr { }
    public unsafe partial struct StringBase { }
}
public unsafe partial struct NodeArray { }
public unsafe partial struct NodeArrayStorage { }
public unsafe partial struct NodeIterator { }
public unsafe partial struct ObjetAffArray { }
public enum PILE_CHAR {  }
public enum PONCEAU_CHAR {  }
public unsafe partial struct PictureArray { }
public unsafe partial struct PictureIterator { }
public unsafe partial struct PictureList { }
public unsafe partial struct PicturePtrArray { }
public unsafe partial struct PieuxArray { }
public unsafe partial struct PreObjetArray { }
public unsafe partial struct SectionArray { }
public unsafe partial struct SectionArrayStorage { }
public unsafe partial struct SectionIterator { }
public unsafe partial struct SortedListOwner
{
    public unsafe partial struct LocalScope
    {
        public unsafe partial struct CDirXVTListeTri { }
    }
}
public unsafe partial struct StringHandleRoot { }
public unsafe partial struct TopTieArray { }
public unsafe partial struct TopTieIterator { }
public unsafe partial struct TopTieList { }
public unsafe partial struct TopTiePtrArray { }
public unsafe partial struct VDirection { }
public unsafe partial struct VFind { }
public enum VType { vtSMALLINT = 0, vtUDOUBLE = 1, vtULTINYINT = 2, vtBOOL = 3, vtSTRING_REF = 4, vtUFLOAT = 5, vtLONG = 6, vtULINT = 7, vtDOUBLE = 8, vtBLOB = 9, vtWORD = 10, vtTINYINT = 11, vtENUM_XBARRE = 12, vtCHAR = 13, vtFLOAT = 14, vtVOID_PTR = 15, vtDATE = 16, vtENUM_XTYPE_MOMENT = 17, vtROWID = 18, vtBYTE = 19, vtINT = 20, vtSTRING = 21, vtENUM_XTYPE_CONDITION = 22, vtINT_PTR = 23, Byte = 24, Short = 25, UShort = 26, Int = 27, Long = 28, Float = 29, Double = 30, Bool = 31, UInt = 32, String = 33, Date = 34, Empty = 35, EnumValue = 36, Pointer = 37, ByteNull = 38, ShortNull = 39, UShortNull = 40, IntNull = 41, LongNull = 42, FloatNull = 43, DoubleNull = 44, StringNull = 45, Blob = 46, Array = 47, VT_UInt8 = 48, VT_Bool8 = 49, VT_Int16 = 50, VT_UInt16 = 51, VT_Int32 = 52, VT_UInt32 = 53, VT_Index = 54, VT_Real32 = 55, VT_Real64 = 56, VT_Bool32 = 57, VT_String = 58, VT_DateTime = 59, VT_Empty = 60, VT_Pointer = 61, VT_NullableUInt8 = 62, VT_NullableInt16 = 63, VT_NullableUInt16 = 64, VT_NullableInt32 = 65, VT_NullableUInt32 = 66, VT_NullableReal32 = 67, VT_NullableReal64 = 68, VT_NullableString = 69, VT_Binary = 70, VT_Blob = 71 }
public unsafe partial struct _EXCEPTION_POINTERS { }
public unsafe partial struct __POSITION { }
public unsafe partial struct __enative_startup_state
{
    public static int __uninitialized;
}
public unsafe partial struct aa
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CFiltre { }
    }
}
public unsafe partial struct aax { }
public unsafe partial struct aaz { }
public unsafe partial struct ab
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CFiltre { }
    }
}
public unsafe partial struct aba { }
public unsafe partial struct abh { }
public unsafe partial struct abi { }
public unsafe partial struct abj { }
public unsafe partial struct abk { }
public unsafe partial struct ac
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CFiltre { }
    }
}
public unsafe partial struct ad
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CFiltre { }
    }
}
public unsafe partial struct ae
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CFiltre { }
    }
}
public unsafe partial struct aec { }
public unsafe partial struct aeh { }
public unsafe partial struct aei { }
public unsafe partial struct aej { }
public unsafe partial struct af
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CFiltre { }
    }
}
public unsafe partial struct bw { }
public unsafe partial struct bz { }
public unsafe partial struct ca { }
public unsafe partial struct cd { }
public unsafe partial struct ch { }
public unsafe partial struct f
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CCadLienListeTri { }
    }
}
public unsafe partial struct fk { }
public unsafe partial struct fl { }
public unsafe partial struct fp { }
public unsafe partial struct fq { }
public unsafe partial struct fu { }
public unsafe partial struct fv { }
public unsafe partial struct fw { }
public unsafe partial struct g
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CCadNoListeTri { }
    }
}
public unsafe partial struct gb { }
public unsafe partial struct ge { }
public unsafe partial struct gg { }
public unsafe partial struct gi { }
public unsafe partial struct gj { }
public unsafe partial struct gl { }
public unsafe partial struct gm { }
public unsafe partial struct gn { }
public unsafe partial struct gq { }
public unsafe partial struct gr { }
public unsafe partial struct gt { }
public unsafe partial struct gv { }
public unsafe partial struct ho { }
public unsafe partial struct hy { }
public unsafe partial struct ig { }
public unsafe partial struct ii { }
public unsafe partial struct ik { }
public unsafe partial struct j
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CCadPlaqueListeTri { }
    }
}
public unsafe partial struct jq { }
public unsafe partial struct jr { }
public unsafe partial struct jt { }
public unsafe partial struct ju { }
public unsafe partial struct jv { }
public unsafe partial struct jy { }
public unsafe partial struct jz { }
public unsafe partial struct k { }
public unsafe partial struct ka { }
public unsafe partial struct kb { }
public unsafe partial struct ke { }
public unsafe partial struct kf { }
public unsafe partial struct kr { }
public unsafe partial struct ks { }
public unsafe partial struct kt { }
public unsafe partial struct ku { }
public unsafe partial struct kx { }
public unsafe partial struct ky { }
public unsafe partial struct la { }
public unsafe partial struct lc { }
public unsafe partial struct le { }
public unsafe partial struct lf { }
public unsafe partial struct lg { }
public unsafe partial struct lh { }
public unsafe partial struct li { }
public unsafe partial struct ll { }
public unsafe partial struct lm { }
public unsafe partial struct lx { }
public unsafe partial struct ly { }
public unsafe partial struct lz { }
public unsafe partial struct ma { }
public unsafe partial struct mb { }
public unsafe partial struct mc { }
public unsafe partial struct md { }
public unsafe partial struct mg { }
public unsafe partial struct mq { }
public unsafe partial struct mv { }
public unsafe partial struct mw { }
public unsafe partial struct n
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CObjetExterneVTListeTri { }
    }
}
public unsafe partial struct nd { }
public unsafe partial struct nf { }
public unsafe partial struct ng { }
public unsafe partial struct nh { }
public unsafe partial struct ni { }
public unsafe partial struct nj { }
public unsafe partial struct nk { }
public unsafe partial struct nn { }
public unsafe partial struct no { }
public unsafe partial struct np { }
public unsafe partial struct ns { }
public unsafe partial struct nv { }
public unsafe partial struct ny { }
public unsafe partial struct nz { }
public unsafe partial struct o
{
    public unsafe partial struct __l2
    {
        public unsafe partial struct CObjetMouvementListeTri { }
    }
}
public unsafe partial struct oa { }
public unsafe partial struct oc { }
public unsafe partial struct ot { }
public unsafe partial struct ou { }
public unsafe partial struct ov { }
public unsafe partial struct ow { }
public unsafe partial struct ox { }
public unsafe partial struct oy { }
public unsafe partial struct oz { }
public unsafe partial struct pa { }
public unsafe partial struct pc { }
public unsafe partial struct pi { }
public unsafe partial struct pk { }
public unsafe partial struct pw { }
public unsafe partial struct q { }
public unsafe partial struct qb { }
public unsafe partial struct qh { }
public unsafe partial struct qi { }
public unsafe partial struct qj { }
public unsafe partial struct ql { }
public unsafe partial struct qn { }
public unsafe partial struct qo { }
public unsafe partial struct qp { }
public unsafe partial struct rq { }
public unsafe partial struct sh { }
public unsafe partial struct sn { }
public unsafe partial struct sq { }
public unsafe partial struct sr { }
namespace std
{
    public unsafe partial struct aae
    {
        public unsafe partial struct const_iterator { }
    }
    public unsafe partial struct aah { }
    public unsafe partial struct aak { }
    public unsafe partial struct aal { }
    public unsafe partial struct aam { }
    public unsafe partial struct aan { }
    public unsafe partial struct aao
    {
        public unsafe partial struct _Node { }
    }
    public unsafe partial struct aaq { }
    public unsafe partial struct abb { }
    public unsafe partial struct abd { }
    public unsafe partial struct abf { }
    public unsafe partial struct abg { }
    public unsafe partial struct bq { }
    public unsafe partial struct fs { }
    public unsafe partial struct jx { }
    public unsafe partial struct logic_error { }
    public unsafe partial struct xb { }
    public unsafe partial struct xd { }
    public unsafe partial struct yl { }
    public unsafe partial struct yn { }
}
public unsafe partial struct sv { }
public unsafe partial struct sy { }
public unsafe partial struct ta { }
public unsafe partial struct tagCREATESTRUCTW { }
public unsafe partial struct tagHELPINFO { }
public unsafe partial struct tagLOGPEN { }
public unsafe partial struct tagMSG
{
    public HWND__* hwnd;
    public uint message;
    /// <summary>
    /// wParam and lParam are 32-bit fields in this stub, while in the Win32 MSG structure WPARAM
    /// and LPARAM are pointer-sized, so this struct lays out like the system's only in a 32-bit
    /// process.
    /// </summary>
    public uint wParam;
    public int lParam;
    public uint time;
    public tagPOINT pt;
}
public unsafe partial struct tagNMHDR { }
public unsafe partial struct tagPOINT
{
    public int x;
    public int y;
}
public unsafe partial struct tagRECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}
public unsafe partial struct tagWINDOWPLACEMENT { }
public unsafe partial struct tb { }
public unsafe partial struct tc { }
public unsafe partial struct th { }
public unsafe partial struct tp { }
public unsafe partial struct tq { }
public unsafe partial struct tr { }
public unsafe partial struct ts { }
public unsafe partial struct tw { }
public unsafe partial struct u { }
public unsafe partial struct ud { }
public unsafe partial struct ue { }
public unsafe partial struct uf { }
public unsafe partial struct ug { }
public unsafe partial struct uh { }
public unsafe partial struct ui { }
public unsafe partial struct un { }
public unsafe partial struct up { }
public unsafe partial struct vo { }
public unsafe partial struct vp { }
public unsafe partial struct vq { }
public unsafe partial struct vt { }
public unsafe partial struct wd { }
public unsafe partial struct we { }
public unsafe partial struct wo { }
public unsafe partial struct ww { }
public unsafe partial struct wz { }
public unsafe partial struct xe { }
public unsafe partial struct xh { }
public unsafe partial struct xy { }
public unsafe partial struct yi { }
public unsafe partial struct yo { }
public unsafe partial struct yp { }
