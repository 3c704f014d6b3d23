/*
 * Builds a structural analysis model of a tower and hands every node, member, support and guy to
 * an IExportTourFcd façade. Transfere calls CreerObjetVisual, which first derives the corner
 * angles from NombreDeCotes and then adds, in this order, the base supports, the panel members,
 * the torsion stabilizers, the guy anchors and the guys, before the façade's Transfert runs. Each
 * member is defined once in face-local coordinates, then copied onto every side by a UCS placed at
 * the middle of the first face and rotated about the gravity axis by one corner angle per face.
 * The stabilizer and panel passes fill AttacheHauban lists that the guy pass reads later, so that
 * order must stay. The four angle fields are shared state, set at the start of each build and read
 * by every generator method.
 */
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LanteNor.ADAGTower.Modele
{
  internal class Export
  {
    /// <summary>
    /// Every object this class creates goes through the façade given here, and a null argument
    /// throws ArgumentNullException at once.
    /// </summary>
    internal Export(IExportTourFcd fcd)
    {
      if (fcd == null) throw new ArgumentNullException("fcd");
      this._fcd = fcd;

    }

    /// <summary>
    /// Only the façade is cleared; the angle fields and the properties keep their values, and the
    /// angle fields are recomputed at the start of the next build.
    /// </summary>
    internal void Clear()
    {
      _fcd.Clear();
    }

    /// <summary>
    /// Must be set before Transfere, because every angle and every per-face loop derives from it;
    /// with 0, 360.0 / 0 gives infinity and the per-face loops make no pass.
    /// </summary>
    public int NombreDeCotes { get; set; } 
    /// <summary>
    /// True puts one support node at each bottom corner; false joins each bottom corner by a member
    /// to a single support on the gravity axis.
    /// </summary>
    public bool Autoportante { get; set; }
    /// <summary>
    /// Drives point placement and UCS rotation; only Y and Z can finish a build, since MakeUCS
    /// throws for X and returns null for any other value.
    /// </summary>
    public Maths.Constant.GravityAxis AxeGravitaire { get; set; }

    /// <summary>
    /// The whole model is built before Transfert is called, so the façade gets a complete set of
    /// objects in one step.
    /// </summary>
    internal void Transfere(GeometrieTour tour)
    {
      this.CreerObjetVisual(tour);
      this._fcd.Transfert();
    }

    #region fonction d'ajout

    /// <summary>
    /// Uses the end points of the geometric member; all member properties come from tourmem.
    /// </summary>
    private CMembrureX CreeMembrureX(Membrure mem, TourMembrure tourmem)
    {
      return this.CreeMembrureX(mem.PointI, mem.PointJ, tourmem);
    }
    /// <summary>
    /// Returns null when both ends compare equal. With a null tourmem only the two end nodes are
    /// set, which is how the guyed-base legs are made.
    /// </summary>
    private CMembrureX CreeMembrureX(Point3D pNi, Point3D pNj, TourMembrure tourmem)
    {
      if (pNi == pNj) {
        return null;
      }
      CMembrureX memX = new ADA.VDStructWrappers.CMembrureX();
      // End nodes are looked up through the façade by their X, Y and Z coordinates, so the points
      // passed here decide which nodes the member uses.
      memX.m_pNi = this.GetNoeud(pNi);
      memX.m_pNj = this.GetNoeud(pNj);
      if (tourmem != null) {
        memX.Numero = tourmem.membrureNumber;
        this.UsageMapping(ref memX.m_nUsage, tourmem.Usage);
        memX.Section = tourmem.IProfile;
        memX.Materiau = tourmem.IMateriau;
        this.SetPositionSection(memX, tourmem);
        memX.m_fPretension = (float)tourmem.Pretension;
        this.ConditionLimitMapping(ref memX.m_nCondiMx, tourmem.FlexionMx);
        this.ConditionLimitMapping(ref memX.m_nCondiMy, tourmem.FlexionMy);
        this.ConditionLimitMapping(ref memX.m_nCondiMz, tourmem.TorsionMz);
        this.ConditionLimitMapping(ref memX.m_nCondiFz, tourmem.AxialFz);
        memX.SpecCode = tourmem.ObjSpecAcier;
        memX.m_fDistance2L = (float)tourmem.Distance2L;
        memX.m_fDimentionb1 = (float)tourmem.Dimentionb1;
        // Each flag gets its own bit: KxAuto 1, KyAuto 2, KzAuto 4, TC_KLxr 8, TC_KLyr 16, KtAuto
        // 32. The OR below packs them into one byte, so KxAuto and KtAuto alone give 33.
        byte kxauto = (byte)((tourmem.KxAuto) ? 1 << 0 : 0);
        byte kyauto = (byte)((tourmem.KyAuto) ? 1 << 1 : 0);
        byte kzauto = (byte)((tourmem.KzAuto) ? 1 << 2 : 0);
        byte xLrTC = (byte)((tourmem.TC_KLxr) ? 1 << 3 : 0);
        byte yLrTC = (byte)((tourmem.TC_KLyr) ? 1 << 4 : 0);
        byte ktauto = (byte)((tourmem.KtAuto) ? 1 << 5 : 0);
        memX.m_nKxKyAuto = (byte)(kxauto | kyauto | kzauto | xLrTC | yLrTC | ktauto);
        memX.m_fKxCompress = (float)tourmem.Kx;
        memX.m_fKyCompress = (float)tourmem.Ky;
        memX.m_fKzCompress = (float)tourmem.Kz;
        memX.m_fKtCompress = (float)tourmem.Kt;
        memX.m_fElancementMax = (float)tourmem.ElancementMax;
        memX.m_fAnex = (float)tourmem.anex;
        memX.m_bRecuit = tourmem.relaxationContraintes;
        memX.m_nNbAttacheReprise = tourmem.nbAttacheReprise;
        memX.m_fkm = (float)tourmem.km;
        this.EquationsCourbeMapping(ref memX.m_nCourbeKx,tourmem.m_nCourbeKx);
        this.EquationsCourbeMapping(ref memX.m_nCourbeKy,tourmem.m_nCourbeKy);
        this.EquationsCourbeMapping(ref memX.m_nCourbeKz,tourmem.m_nCourbeKz);
        //Assemblage masse
        if ((memX.Section != null) && (tourmem.ObjAssemblage != null))
        {
          // End assemblies are built only when both a section and an assembly are set, and section
          // types 18, 16 and 33 get none.
          int iSectionType = memX.Section.GetSectionType();
          if (iSectionType != 18 &&
            iSectionType != 16 &&
            iSectionType != 33)
          {
            CAssemblageX assemblageICv = CreerAssemblageX(tourmem);
            memX.m_pAssemblageI = assemblageICv;
            CAssemblageX assemblageICvHz = CreerAssemblageX(tourmem);
            memX.m_pAssemblageJ = assemblageICvHz;
          }
        }
      }
      return memX;
    }

    /// <summary>
    /// The roll angle starts from AngleBeta. Horizontal and diagonal members (redundant ones
    /// included) with a double-angle section are turned a half turn: AngleBeta 0.5 becomes about
    /// 3.6416. Single-angle sections keep AngleBeta.
    /// </summary>
    private void SetPositionSection(CMembrureX memX, TourMembrure tourmem)
    {
      memX.m_fAngle = (float)tourmem.AngleBeta;
      if (tourmem.IProfile == null) return;
      if ((tourmem.Usage == TourMembrure.TypeUsage.Horizontale) ||
        (tourmem.Usage == TourMembrure.TypeUsage.Diagonale) ||
        (tourmem.Usage == TourMembrure.TypeUsage.HorizontaleRedondante) ||
        (tourmem.Usage == TourMembrure.TypeUsage.DiagonaleRedondante))
      {
        if ((tourmem.IProfile.GetFamille() == Constants.ProfileFamily.TF_SECTION_L) ||
            (tourmem.IProfile.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L))
        {
          //doublecornier
          if (tourmem.IProfile.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L)
          { //Retournement de l'article pour qu'il soit longue jambe sur le haut.
            memX.m_fAngle += (float)(Math.PI);
          }
        }
      }
    }

    /// <summary>
    /// Swaps the two end nodes of a member in place, leaving every other property as it is.
    /// </summary>
    private void InversionNoeud(CMembrureX memX)
    {
      CNoeudX n = memX.m_pNi;
      memX.m_pNi = memX.m_pNj;
      memX.m_pNj = n;
    }

    /// <summary>
    /// Maps FIX_FIX, FIX_ROT, ROT_FIX and ROT_ROT to 0 to 3; any other value also gives 0, the same
    /// as FIX_FIX.
    /// </summary>
    private void ConditionLimitMapping(ref byte dest, TourMembrure.EnumConditionsLimites org)
    {  // {0:FixFix;1:FixRot;2:RotFix;3:RotRot}
      if (org == TourMembrure.EnumConditionsLimites.FIX_FIX)
        dest = 0;
      else if (org == TourMembrure.EnumConditionsLimites.FIX_ROT)
        dest = 1;
      else if (org == TourMembrure.EnumConditionsLimites.ROT_FIX)
        dest = 2;
      else if (org == TourMembrure.EnumConditionsLimites.ROT_ROT)
        dest = 3;
      else
        dest = 0;
    }
    /// <summary>
    /// The bending conditions of the wrapper are typed CLM_FLEX, whose values are the same bytes.
    /// </summary>
    private void ConditionLimitMapping(ref CLM_FLEX dest, TourMembrure.EnumConditionsLimites org)
    {
      // Round-trips through byte so the byte overload's mapping is reused; this works only while
      // CLM_FLEX shares those byte values.
      byte value = (byte)dest;
      this.ConditionLimitMapping(ref value, org);
      dest = (CLM_FLEX)value;
    }
    /// <summary>
    /// TEN_COM, TENSION and COMPRESSION give 0, 1 and 2; any other value leaves dest as it was.
    /// </summary>
    private void ConditionLimitMapping(ref byte dest, TourMembrure.EnumConditionsLimitesAxial org)
    {
      if (org == TourMembrure.EnumConditionsLimitesAxial.TEN_COM)
        dest = 0;
      else if (org == TourMembrure.EnumConditionsLimitesAxial.TENSION)
        dest = 1;
      else if (org == TourMembrure.EnumConditionsLimitesAxial.COMPRESSION)
        dest = 2;
    }
    /// <summary>
    /// Usages not listed leave dest unchanged, so the member keeps the wrapper's initial m_nUsage;
    /// 39 is never produced here.
    /// </summary>
    private void UsageMapping(ref byte dest, TourMembrure.TypeUsage org)
    {// {33-Montant;34=Hauban;35=Horizontale;36=Diagonale;37=Redondante;38=DiagonaleR;40=Stabilisateur;41=Contreventement_Int};
      if (org == TourMembrure.TypeUsage.Montant)
        dest = 33;
      else if (org == TourMembrure.TypeUsage.Hauban)
        dest = 34;
      else if (org == TourMembrure.TypeUsage.Horizontale)
        dest = 35;
      else if (org == TourMembrure.TypeUsage.Diagonale)
        dest = 36;
      else if (org == TourMembrure.TypeUsage.HorizontaleRedondante)
        dest = 37;
      else if (org == TourMembrure.TypeUsage.DiagonaleRedondante)
        dest = 38;
      else if (org == TourMembrure.TypeUsage.Stabilisateur)
        dest = 40;
      else if (org == TourMembrure.TypeUsage.Contreventement_Interieur)
        dest = 41;
    }

    /// <summary>
    /// Convert l'enum en Byte correspondant aux valeurs dans le code Fortran de ADAG.
    /// </summary>
    /// <param name="dest">Format Byte pour le FCD ADAG</param>
    /// <param name="org">Format enum du SetupMembrureDialog</param>
    private void EquationsCourbeMapping(ref byte dest, TourMembrure.EnumEquationsCourbe org)
    {      //{0:Standard;1:Automatique;2:CNR-CNR;3:CNR-ENR;4:CNR-EPR;
      //5:CPR-CNR;6:CPR-CPR;7:CPR-ENR;8:CPR-EPR;9:ENR-ENR;10:EPR-ENR;
      //11:EPR-EPR;12:BARRE_DROITE;13:BARRE_PLIEE;14:BARRE_XA;15:BARRE_XB;16:BARRE_XC;17:BARRE_HSS}
      if (org == TourMembrure.EnumEquationsCourbe.FORMULE_STANDARD)
        dest = 0;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE)
        dest = 1;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CNR_CNR)
        dest = 2;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CNR_ENR)
        dest = 3;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CNR_EPR)
        dest = 4;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CPR_CNR)
        dest = 5;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CPR_CPR)
        dest = 6;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CPR_ENR)
        dest = 7;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_CPR_EPR)
        dest = 8;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_ENR_ENR)
        dest = 9;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_EPR_ENR)
        dest = 10;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_EPR_EPR)
        dest = 11;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_DROITE)
        dest = 12;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_PLIEE)
        dest = 13;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_XA)
        dest = 14;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_XB)
        dest = 15;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_BARRE_XC)
        dest = 16;
      else if (org == TourMembrure.EnumEquationsCourbe.FORMULE_HSS)
        dest = 17;
    }

    /// <summary>
    /// The only call in this class passes DISPO_RECTANGULAIRE, so assemblies built here always get
    /// position 0.
    /// </summary>
    private void EquationsDispoitionBoulon(ref byte dest, TourMembrure.EnumDispositionBoulon org)
    {
      //{0=Rectangulaire; 1=Quinconcé intérieur-extérierur; 2= Quinconcé extérierur-intériuer}
      if (org == TourMembrure.EnumDispositionBoulon.DISPO_RECTANGULAIRE)
        dest = 0;
      else if (org == TourMembrure.EnumDispositionBoulon.DISPO_QUINCONCE_I)
        dest = 1;
      else if (org == TourMembrure.EnumDispositionBoulon.DISPO_QUINCONCE_P)
        dest = 2;
    }

    #endregion

    #region Tower Generator

    /// <summary>
    /// Sets the four shared angle fields first, because every generator method below reads them.
    /// </summary>
    private void CreerObjetVisual(GeometrieTour tour)
    {
      // For a square tower (4 sides): 90° between corners, first-corner offset (4 - 1) / 2 × 90 =
      // 135°, giving about 2.356 rad and 1.571 rad. For a triangle: 120° and 120°.
      this.AngleEntreCoinsTour = 360.0 / this.NombreDeCotes;
      this.DecalagePremierCoin = (this.NombreDeCotes - 1) / 2.0 * this.AngleEntreCoinsTour;
      this.AngleRadianDecalagePremierCoin = this.DecalagePremierCoin / (180 / Math.PI);//convertion en radian.
      this.AngleRadianEntreCoinsTour = this.AngleEntreCoinsTour / (180 / Math.PI);//convertion en radian

      // Exactly one base variant runs per build, chosen by Autoportante.
      if (this.Autoportante)
        this.AddTowerSupportAutoportanteToFcd(tour);
      else
        this.AddTowerSupportHaubanneToFcd(tour);

      this.AddTowerMemberToFcd(tour);

      this.AddTowerStabTorsionToFcd(tour);

      this.AddAncrageHaubanToFcd(tour);

      this.AddHaubanToFcd(tour);
    }

    /// <summary>
    /// Guyed base: a single support on the gravity axis at Support.Elevation, with one leg from
    /// each bottom corner of the lowest panel down to it.
    /// </summary>
    private void AddTowerSupportHaubanneToFcd(GeometrieTour tour)
    {
      Point3D pt;
      switch (this.AxeGravitaire)
      {
        case Maths.Constant.GravityAxis.X:
          pt = new Point3D(tour.Support.Elevation, 0, 0);
          break;
        case Maths.Constant.GravityAxis.Y:
          pt = new Point3D(0, tour.Support.Elevation, 0);
          break;
        default:
        case Maths.Constant.GravityAxis.Z:
          pt = new Point3D(0, 0, tour.Support.Elevation);
          break;
      }


      //centre d'inertie

      CNoeudX ptn = _fcd.GetSupport(pt.X, pt.Y, pt.Z);
      // Each restraint flag is copied as 1 when set and 0 otherwise.
      ptn.m_nCondiMx = (byte)((tour.Support.Mx) ? 1 : 0);
      ptn.m_nCondiMy = (byte)((tour.Support.My) ? 1 : 0);
      ptn.m_nCondiMz = (byte)((tour.Support.Mz) ? 1 : 0);
      ptn.m_nCondiRx = (byte)((tour.Support.Rx) ? 1 : 0);
      ptn.m_nCondiRy = (byte)((tour.Support.Ry) ? 1 : 0);
      ptn.m_nCondiRz = (byte)((tour.Support.Rz) ? 1 : 0);

      // Throws NullReferenceException on the next line when the tower has no panels, because
      // FindNearestPanelToGround then returns null.
      TourPanneau panel = this.FindNearestPanelToGround(tour);
      // Turns the bottom face width into the circumscribed radius: a 2-wide square gives 1 /
      // sin(135°) ≈ 1.414, and a 2-wide triangle gives 1 / sin(120°) ≈ 1.155.
      double rayon = Math.Abs(panel.WidthBottom / 2.0 / Math.Sin(this.AngleRadianDecalagePremierCoin));

      for (int i = 0; i < this.NombreDeCotes; i++)
      {
        // i and NombreDeCotes are both int, so i / NombreDeCotes is 0 for every pass. The origin
        // is therefore the same each time, and only the UCS rotation changes from face to face.
        double angl1Rad = (Math.PI * (i / NombreDeCotes) / 180) + this.AngleRadianDecalagePremierCoin;
        double angl2Rad = angl1Rad + AngleEntreCoinsTour / (180 / Math.PI);

        Point3D pOrigine = new Point3D(
            ((Math.Cos(angl1Rad) * rayon) + (Math.Cos(angl2Rad) * rayon)) / 2.0,
            ((Math.Sin(angl1Rad) * rayon) + (Math.Sin(angl2Rad) * rayon)) / 2.0,
            0);
        // The UCS is rotated by i corner angles, so face i gets the first face's local geometry
        // turned into place.
        Maths.Ucs ucs = MakeUCS(pOrigine);
        this.RotateSelonAxe(ucs, this.AxeGravitaire, i * this.AngleRadianEntreCoinsTour);
        Point3D pt2 = panel.ptBottomLeft;
        ucs.TransformFromLocal(ref pt2);

        // The leg has no TourMembrure, so it carries only its two end nodes and no section,
        // material or assemblies.
        CMembrureX memX = CreeMembrureX(pt2, pt, null);

        _fcd.Add(memX);
      }
    }

    /// <summary>
    /// Self-supporting base: one support node at the bottom-left corner of the lowest panel, placed
    /// once per face.
    /// </summary>
    private void AddTowerSupportAutoportanteToFcd(GeometrieTour tour)
    {
      TourPanneau panel = this.FindNearestPanelToGround(tour);
      // Gives the same circumscribed radius as the guyed variant: for a 2-wide square, |2 /
      // sin(135°)| / 2 ≈ 1.414.
      double rayon = Math.Abs(panel.WidthBottom / Math.Sin(this.AngleRadianDecalagePremierCoin)) / 2.0;
      double angl1Rad = this.AngleRadianDecalagePremierCoin;
      double angl2Rad = this.AngleRadianEntreCoinsTour + this.AngleRadianDecalagePremierCoin;

      // Midpoint of the first two corners, which is the middle of the first face. For that square
      // the corners at 135° and 225° are (-1, 1) and (-1, -1), so the origin is (-1, 0).
      Point3D pOrigine = new Point3D(
          ((Math.Cos(angl1Rad) * rayon) + (Math.Cos(angl2Rad) * rayon)) / 2.0,
          ((Math.Sin(angl1Rad) * rayon) + (Math.Sin(angl2Rad) * rayon)) / 2.0,
          0);

      for (int i = 0; i < this.NombreDeCotes; i++)
      {
        Maths.Ucs ucs = MakeUCS(pOrigine);
        this.RotateSelonAxe(ucs, this.AxeGravitaire, i * this.AngleRadianEntreCoinsTour);
        Point3D pt2 = new Point3D(panel.ptBottomLeft);
        ucs.TransformFromLocal(ref pt2);

        // One support per corner, each getting the tower's restraint flags.
        CNoeudX ptn = _fcd.GetSupport(pt2.X, pt2.Y, pt2.Z);
        ptn.m_nCondiMx = (byte)((tour.Support.Mx) ? 1 : 0);
        ptn.m_nCondiMy = (byte)((tour.Support.My) ? 1 : 0);
        ptn.m_nCondiMz = (byte)((tour.Support.Mz) ? 1 : 0);
        ptn.m_nCondiRx = (byte)((tour.Support.Rx) ? 1 : 0);
        ptn.m_nCondiRy = (byte)((tour.Support.Ry) ? 1 : 0);
        ptn.m_nCondiRz = (byte)((tour.Support.Rz) ? 1 : 0);
      }
    }

    /// <summary>
    /// Returns the panel with the smallest Elevation. The strict comparison keeps the first panel
    /// on ties, and an empty list returns null.
    /// </summary>
    private TourPanneau FindNearestPanelToGround(GeometrieTour tour)
    {
      double hauteurMin = double.PositiveInfinity;
      TourPanneau panel = null;
      foreach (TourPanneau tp in tour.Panneaux)
      {
        if (hauteurMin > tp.Elevation)
        {
          hauteurMin = tp.Elevation;
          panel = tp;
        }
      }
      return panel;
    }

    /// <summary>
    /// Pairs each panel with the TourMembrure entries whose Section and Panel match it, then adds
    /// that panel's geometric members whose Groupe text equals the entry's membrureID.
    /// </summary>
    private void AddTowerMemberToFcd(GeometrieTour tour)
    {
      foreach (TourPanneau panel in tour.Panneaux)
      {
        foreach (TourMembrure tourmem in tour.Membrures)
        {
          // Both tests compare references, so a TourMembrure applies only to the exact panel
          // object and section object it holds.
          if ((tourmem.Section == panel.Section) && (tourmem.Panel == panel))
          {
            foreach (Membrure mem in panel.Membrures)
            {
              // Regular members have an empty Usage string and are never interior bracing;
              // interior bracing is matched instead by Usage equal to the usage's Description.
              if (tourmem.Usage != TourMembrure.TypeUsage.Contreventement_Interieur && mem.Usage == "")
              {
                if (mem.Groupe == tourmem.membrureID.ToString())
                {
                  this.AddMembrureToFcd(mem, tourmem, panel);
                }
              }
              else if (tourmem.Usage == TourMembrure.TypeUsage.Contreventement_Interieur && mem.Usage == tourmem.Usage.Description)
              {
                if (mem.Groupe == tourmem.membrureID.ToString())
                {
                  // The width is read at the member's local Z coordinate, before any transform.
                  this.AddContreventementToFcd(mem, tourmem, tour.GetWidthAt(mem.PointI.Z));
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// For each stabilizer config, adds four members per face from the face corners at two
    /// elevations to a common tip point, then records that tip as a guy attachment.
    /// </summary>
    private void AddTowerStabTorsionToFcd(GeometrieTour tour)
    {
      foreach (TourStabilisateurTorsionConfig stabConfig in tour.StabilisateurTorsionConfig)
      {
        // Elevation of the stabilizer tip, used as the local Z of the tip point.
        double boutStabElevation = stabConfig.GetBoutStabElevation();
        double distHorzStab = this.GetStabDistHorz(tour, stabConfig);
        TourStabilisateurTorsionMembrure tourMemStabTorsion1 = null;
        TourStabilisateurTorsionMembrure tourMemStabTorsion2 = null;
        // Member properties come from the Stabilisateur usage entries with membrureID 1 and 2 for
        // this config. When none is found the reference stays null, and those members carry only
        // their nodes.
        foreach (TourStabilisateurTorsionMembrure u in tour.StabilisateurTorsionMembrure)
        {
          if (u.Usage == TourMembrure.TypeUsage.Stabilisateur &&
            u.Stabilisateur == stabConfig)
          {
            if (u.membrureID == 1)
              tourMemStabTorsion1 = u;
            else if (u.membrureID == 2)
              tourMemStabTorsion2 = u;
          }
        }
        // Circumscribed radii at the two elevations, derived as in the support methods; the bottom
        // one places the face origin.
        double memHautDemiLargeur1 = Math.Abs(tour.GetWidthAt(stabConfig.ElevationHaut) / Math.Sin(this.AngleRadianDecalagePremierCoin)) / 2;
        double memBasDemiLargeur1 = Math.Abs(tour.GetWidthAt(stabConfig.ElevationBas) / Math.Sin(this.AngleRadianDecalagePremierCoin)) / 2.0;
        double angl1Rad = this.AngleRadianDecalagePremierCoin;
        double angl2Rad = this.AngleRadianEntreCoinsTour + this.AngleRadianDecalagePremierCoin;
        Point3D pOrigine = new Point3D(
            ((Math.Cos(angl1Rad) * memBasDemiLargeur1) + (Math.Cos(angl2Rad) * memBasDemiLargeur1)) / 2.0,
            ((Math.Sin(angl1Rad) * memBasDemiLargeur1) + (Math.Sin(angl2Rad) * memBasDemiLargeur1)) / 2.0,
            0);
        // Horizontal setback of the face between the two elevations: a square tapering from width
        // 2 to width 1 gives cos(135°) × (0.707 − 1.414) = 0.5.
        double inclinaison = Math.Cos(angl1Rad) * memHautDemiLargeur1 - Math.Cos(angl1Rad) * memBasDemiLargeur1;

        for (int i = 0; i < this.NombreDeCotes; i++)
        {
          Maths.Ucs ucs = MakeUCS(pOrigine);
          this.RotateSelonAxe(ucs, this.AxeGravitaire, i * this.AngleRadianEntreCoinsTour);
          // The first pair sits at ElevationHaut with that width and uses membrure 1; the second
          // pair sits at ElevationBas and uses membrure 2. All four start on the face plane, Y =
          // 0.
          Point3D pBasLeft = new Point3D(-tour.GetWidthAt(stabConfig.ElevationHaut) / 2.0, 0, stabConfig.ElevationHaut);
          Point3D pBasRight = new Point3D(tour.GetWidthAt(stabConfig.ElevationHaut) / 2.0, 0, stabConfig.ElevationHaut);
          Point3D pHautLeft = new Point3D(-tour.GetWidthAt(stabConfig.ElevationBas) / 2.0, 0, stabConfig.ElevationBas);
          Point3D pHautRight = new Point3D(tour.GetWidthAt(stabConfig.ElevationBas) / 2.0, 0, stabConfig.ElevationBas);
          // The tip sits distHorzStab along local Y from the face middle, at the tip elevation.
          Point3D ptCoteStab = new Point3D(0, distHorzStab, boutStabElevation);
          // Members are created from the local points, and their final positions are assigned
          // through PointI and PointJ once the points are transformed.
          CMembrureX membrX0 = CreeMembrureX(pBasLeft, ptCoteStab, tourMemStabTorsion1);
          CMembrureX membrX1 = CreeMembrureX(pBasRight, ptCoteStab, tourMemStabTorsion1);
          CMembrureX membrX2 = CreeMembrureX(pHautLeft, ptCoteStab, tourMemStabTorsion2);
          CMembrureX membrX3 = CreeMembrureX(pHautRight, ptCoteStab, tourMemStabTorsion2);
          // Shifts each corner onto the sloping face: Y is 0 at ElevationBas and −inclinaison at
          // ElevationHaut. Equal elevations divide by zero here.
          pBasLeft.Y = -((pBasLeft.Z - stabConfig.ElevationBas) / (stabConfig.ElevationHaut - stabConfig.ElevationBas)) * inclinaison;
          pBasRight.Y = -((pBasRight.Z - stabConfig.ElevationBas) / (stabConfig.ElevationHaut - stabConfig.ElevationBas)) * inclinaison;
          pHautLeft.Y = -((pHautLeft.Z - stabConfig.ElevationBas) / (stabConfig.ElevationHaut - stabConfig.ElevationBas)) * inclinaison;
          pHautRight.Y = -((pHautRight.Z - stabConfig.ElevationBas) / (stabConfig.ElevationHaut - stabConfig.ElevationBas)) * inclinaison;
          ucs.TransformFromLocal(ref pBasLeft);
          ucs.TransformFromLocal(ref pBasRight);
          ucs.TransformFromLocal(ref pHautLeft);
          ucs.TransformFromLocal(ref pHautRight);
          ucs.TransformFromLocal(ref ptCoteStab);
          membrX0.PointI = pBasLeft;
          membrX0.PointJ = ptCoteStab;
          // The roll angle of stabilizer members is forced to 0, whatever their section.
          membrX0.m_fAng = 0;
          _fcd.Add(membrX0);
          membrX1.PointI = pBasRight;
          membrX1.PointJ = ptCoteStab;
          membrX1.m_fAng = 0;
          _fcd.Add(membrX1);
          membrX2.PointI = pHautLeft;
          membrX2.PointJ = ptCoteStab;
          membrX2.m_fAng = 0;
          _fcd.Add(membrX2);
          membrX3.PointI = pHautRight;
          membrX3.PointJ = ptCoteStab;
          membrX3.m_fAng = 0;
          _fcd.Add(membrX3);
          // The transformed tip is stored once per face, so AddHaubanToFcd can later choose the
          // two tips nearest each anchor.
          this.AjouteSiAbsent(stabConfig.AttacheHauban, ptCoteStab);
        }
      }
    }

    /// <summary>
    /// Adds point only when no list item compares equal to it with the Point3D == operator; the
    /// flag is set when a match is found.
    /// </summary>
    private void AjouteSiAbsent(System.Collections.Generic.List<Point3D> list, Point3D point)
    {
      bool bAbsent = false;
      foreach (var item in list)
      {
        if (item == point) bAbsent = true;
      }
      if (!bAbsent)
        list.Add(point);
    }

    /// <summary>
    /// EnvergureNezANez takes the difference between the circumscribed radius for ValeurDistance
    /// and the one for half the width at ElevationHaut. DistanceDeLaFace uses ValeurDistance as
    /// given, and any other type gives 0.
    /// </summary>
    private double GetStabDistHorz(GeometrieTour tour, TourStabilisateurTorsionConfig stabConfig)
    {
      if (stabConfig.typeCalcul == TourStabilisateurTorsionConfig.TypeCalcul.EnvergureNezANez)
      {
        return GeoFunctions.GetRayonCercleCirconscrit(stabConfig.ValeurDistance, NombreDeCotes) -
          GeoFunctions.GetRayonCercleCirconscrit(tour.GetWidthAt(stabConfig.ElevationHaut) / 2.0, NombreDeCotes);
      }
      else if (stabConfig.typeCalcul == TourStabilisateurTorsionConfig.TypeCalcul.DistanceDeLaFace)
      {
        return stabConfig.ValeurDistance;
      }
      else
      {
        return 0;
      }
    }
    /// <summary>
    /// Places one geometric member on every face: it shifts the member's local Y to follow the
    /// panel's taper, transforms it with the per-face UCS, sets alignment by section family, and
    /// records the panel's top corner as a guy attachment.
    /// </summary>
    private void AddMembrureToFcd(Membrure mem, TourMembrure tourmem, TourPanneau panel)
    {
      if (mem == null) return;
      // Circumscribed radii at the panel's top and bottom; only the bottom one places the face
      // origin.
      double memHautDemiLargeur1 = Math.Abs((panel.WidthTop / 2.0) / Math.Sin(this.AngleRadianDecalagePremierCoin));
      double memBasDemiLargeur1 = Math.Abs((panel.WidthBottom / 2.0) / Math.Sin(this.AngleRadianDecalagePremierCoin));
      double angl1Rad = this.AngleRadianDecalagePremierCoin;
      double angl2Rad = this.AngleRadianEntreCoinsTour + this.AngleRadianDecalagePremierCoin;
      Point3D pOrigine = new Point3D(
          ((Math.Cos(angl1Rad) * memBasDemiLargeur1) + (Math.Cos(angl2Rad) * memBasDemiLargeur1)) / 2.0,
          ((Math.Sin(angl1Rad) * memBasDemiLargeur1) + (Math.Sin(angl2Rad) * memBasDemiLargeur1)) / 2.0,
          0);
      // Face setback over the panel height: a square panel from width 2 at the bottom to 1 at the
      // top gives 0.5.
      double inclinaison = Math.Cos(angl1Rad) * memHautDemiLargeur1 - Math.Cos(angl1Rad) * memBasDemiLargeur1;
      for (int i = 0; i < this.NombreDeCotes; i++)
      {
        Maths.Ucs ucs = MakeUCS(pOrigine);
        this.RotateSelonAxe(ucs, this.AxeGravitaire, i * this.AngleRadianEntreCoinsTour);
        // Top corner of the face, at half the top width, pulled back by the full setback and at
        // the panel's top elevation; AjouteSiAbsent keeps each transformed corner once, however
        // many members the panel has.
        Point3D pAttacheHaubanTemp = new Point3D(panel.WidthTop / 2.0
          , -inclinaison
          , panel.Height + panel.Elevation
          );
        ucs.TransformFromLocal(ref pAttacheHaubanTemp);
        this.AjouteSiAbsent(panel.AttacheHauban, pAttacheHaubanTemp);
        // A new wrapper is made for each face, from the untransformed geometric member.
        CMembrureX memX = this.CreeMembrureX(mem, tourmem);
        Point3D pi = new Point3D(memX.PointI);
        Point3D pj = new Point3D(memX.PointJ);
        // Point one unit below the panel base, on the face; after the taper shift its Y is
        // +inclinaison / Height. Angle sections align to it.
        Point3D pAlignement = new Point3D(0, 0, panel.Elevation - 1);

        // Linear taper: with setback 0.5 and height 10, a point 4 above the panel base gets Y =
        // −0.2.
        pi.Y = -((pi.Z - panel.Elevation) / panel.Height) * inclinaison;
        pj.Y = -((pj.Z - panel.Elevation) / panel.Height) * inclinaison;

        pAlignement.Y = -((pAlignement.Z - panel.Elevation) / panel.Height) * inclinaison;

        ucs.TransformFromLocal(ref pi);
        ucs.TransformFromLocal(ref pj);

        ucs.TransformFromLocal(ref pAlignement);

        memX.PointI = pi;
        memX.PointJ = pj;
        if (memX.Section != null)
        {
          // V sections are aligned on the local origin point (0, 0, 0) with a quarter-turn roll,
          // replacing the angle SetPositionSection gave.
          if (memX.Section.GetFamille() == Constants.ProfileFamily.TF_SECTION_V)
          {
            // m refers to the same object as memX, so these settings apply to the member added
            // below.
            CMembrureX m = memX;
            m.m_bAligner = true;
            m.m_ptAlignement = new Point3D(0, 0, 0);
            m.m_fAngle = (float)Math.PI / 2f;
          }
          else if ((memX.Section.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L) ||
              (memX.Section.GetFamille() == Constants.ProfileFamily.TF_SECTION_L))
          {
            // Single and double angles align toward the point below the face, which sets their leg
            // orientation.
            memX.m_bAligner = true;
            memX.m_ptAlignement = pAlignement;
          }
        }
        // Diagonals of panels whose section type reports continuous cross-bracing go to the
        // cross-bracing list; every other member uses the plain Add.
        if (tourmem.Usage == TourMembrure.TypeUsage.Diagonale
            && panel.typeSection.IsContinuousCrossBracing())
          _fcd.AddCrossBracing(memX);
        else
          _fcd.Add(memX);

        // Both end positions are tagged with the panel section's description after the member is
        // added.
        _fcd.AddSelectionNoeudSection(memX.PointI, panel.Section.description);
        _fcd.AddSelectionNoeudSection(memX.PointJ, panel.Section.description);
      }
    }

    /// <summary>
    /// Adds interior bracing on every face at the given width. No taper shift is applied, so the
    /// member's local Y is used as it is.
    /// </summary>
    private void AddContreventementToFcd(Membrure mem, TourMembrure tourmem, double width)
    {
      if (mem == null)
      {
        return;
      }
      // The face origin comes from the width passed in, not from panel widths, and is computed
      // like the other generators.
      double memHautDemiLargeur1 = Math.Abs((width / 2.0) / Math.Sin(AngleRadianDecalagePremierCoin));
      double angl1Rad = AngleRadianDecalagePremierCoin;
      double angl2Rad = AngleRadianEntreCoinsTour + AngleRadianDecalagePremierCoin;
      Point3D pOrigine = new Point3D(
          ((Math.Cos(angl1Rad) * memHautDemiLargeur1) + (Math.Cos(angl2Rad) * memHautDemiLargeur1)) / 2.0,
          ((Math.Sin(angl1Rad) * memHautDemiLargeur1) + (Math.Sin(angl2Rad) * memHautDemiLargeur1)) / 2.0,
          0);
      for (int i = 0; i < NombreDeCotes; i++)
      {
        Maths.Ucs ucs = MakeUCS(pOrigine);
        RotateSelonAxe(ucs, AxeGravitaire, i * AngleRadianEntreCoinsTour);
        // A fresh wrapper per face from the untransformed member; only its end points are then
        // moved by the UCS.
        CMembrureX memX = CreeMembrureX(mem, tourmem);
        Point3D pi = new Point3D(memX.PointI);
        Point3D pj = new Point3D(memX.PointJ);
        ucs.TransformFromLocal(ref pi);
        ucs.TransformFromLocal(ref pj);
        memX.PointI = pi;
        memX.PointJ = pj;
        _fcd.AddContreventement(memX);
      }
    }

    /// <summary>
    /// The rotation axis comes from the AxeGravitaire property, and the axe argument does not
    /// change the result. A value other than X, Y or Z leaves the UCS unrotated.
    /// </summary>
    private void RotateSelonAxe(Maths.Ucs ucs, Maths.Constant.GravityAxis axe, double AngleRadian)
    {
      switch (this.AxeGravitaire)
      {
        case Maths.Constant.GravityAxis.X:
          ucs.RotateUCSAxeX(AngleRadian);
          break;
        case Maths.Constant.GravityAxis.Y:
          ucs.RotateUCSAxeY(AngleRadian);
          break;
        case Maths.Constant.GravityAxis.Z:
          ucs.RotateUCSAxeZ(AngleRadian);
          break;
      }
    }

    /// <summary>
    /// Builds the face frame at Origine from three fixed unit vectors chosen by gravity axis; X
    /// throws and an unknown axis returns null, so every per-face generator fails for those.
    /// </summary>
    private Maths.Ucs MakeUCS(Point3D Origine)
    {
      switch (this.AxeGravitaire)
      {
        case Maths.Constant.GravityAxis.X://c'est une tour axe X on met l'UCS comme un plan YZ
          throw new NotImplementedException("Axe Grativaire X générateur de tour");
        case Maths.Constant.GravityAxis.Y://c'est une tour axe Y on met l'UCS comme un plan ZX
          {
            Point3D pnt1 = new Point3D(0, 0, 1);
            Point3D pnt2 = new Point3D(0, 1, 0);
            Point3D pnt3 = new Point3D(-1, 0, 0);
            return new LanteNor.Maths.Ucs(Origine, pnt1, pnt2, pnt3);
          }
        case Maths.Constant.GravityAxis.Z://Tour classe Z donc UCS comme un plan XY
          {
            Point3D pnt1 = new Point3D(0, 1, 0);
            Point3D pnt2 = new Point3D(-1, 0, 0);
            Point3D pnt3 = new Point3D(0, 0, 1);
            return new LanteNor.Maths.Ucs(Origine, pnt1, pnt2, pnt3);
          }
        default:
          return null;
      }
    }

    /// <summary>
    /// Each anchor becomes a support node with its own restraint flags, labelled with the anchor's
    /// name.
    /// </summary>
    private void AddAncrageHaubanToFcd(GeometrieTour tour)
    {
      foreach (TourAncrage ancht in tour.Ancrages)
      {
        Point3D pBas = this.AncragePosition(ancht);

        CNoeudX ptBasN = _fcd.GetSupport(pBas.X, pBas.Y, pBas.Z);
        ptBasN.m_nCondiMx = (byte)((ancht.Mx) ? 1 : 0);
        ptBasN.m_nCondiMy = (byte)((ancht.My) ? 1 : 0);
        ptBasN.m_nCondiMz = (byte)((ancht.Mz) ? 1 : 0);
        ptBasN.m_nCondiRx = (byte)((ancht.Rx) ? 1 : 0);
        ptBasN.m_nCondiRy = (byte)((ancht.Ry) ? 1 : 0);
        ptBasN.m_nCondiRz = (byte)((ancht.Rz) ? 1 : 0);
        ptBasN.Text = ancht.Name;
      }
    }

    /// <summary>
    /// Gives the anchor's base point. Polar anchors are first converted to X and Y, and the
    /// elevation is placed on the gravity axis.
    /// </summary>
    private Point3D AncragePosition(TourAncrage ancrage)
    {
      if (ancrage.enumCoordonnees == TourAncrage.EnumCoordonnees.COORD_POLAIRE)
      {
        // Azimuths are passed straight to Math.Cos and Math.Sin, so they are taken as radians,
        // relative to the model azimuth.
        double azimutModele = TowerGeneratorApplication.Current.Context.AzimutConfig;
        // Subtracting from 2π reverses the direction of the angle: an anchor at the model azimuth
        // gets angle 2π, so X = Rayon and Y ≈ 0.
        double angl = (2 * Math.PI) - (ancrage.Azimut - azimutModele);
        // The converted coordinates are written back into the anchor object, and later reads of
        // CoordonneeX and CoordonneeY see them.
        ancrage.CoordonneeX = ancrage.Rayon * Math.Cos(angl);
        ancrage.CoordonneeY = ancrage.Rayon * Math.Sin(angl);
      }
      double valX = ancrage.CoordonneeX;
      double valY = ancrage.CoordonneeY;
      Point3D pBas;
      // The anchor's plan coordinates fill the two axes other than gravity: for Z, (X, Y,
      // Elevation); for Y, (X, Elevation, Y).
      switch (this.AxeGravitaire)
      {
        case Maths.Constant.GravityAxis.X:
          pBas = new Point3D(ancrage.Elevation, valX, valY);
          break;
        case Maths.Constant.GravityAxis.Y:
          pBas = new Point3D(valX, ancrage.Elevation, valY);
          break;
        default:
        case Maths.Constant.GravityAxis.Z:
          pBas = new Point3D(valX, valY, ancrage.Elevation);
          break;
      }
      return pBas;
    }

    /// <summary>
    /// For each guy with both an anchor and an elevation, it links the anchor to the nearest
    /// attachment points: two stabilizer tips, or one panel corner.
    /// </summary>
    private void AddHaubanToFcd(GeometrieTour tour)
    {
      foreach (TourHauban ht in tour.Haubans)
      {
        if (ht.ObjAncrage != null && ht.ObjElevation != null)
        {
          Point3D pBas = this.AncragePosition(ht.ObjAncrage);
          List<Point3D> plist;
          int number = 0;
          // A stabilizer at the guy's elevation takes precedence over the panel's top corners.
          if (ht.ObjElevation.HasStabilisateur)
          {
            plist = ht.ObjElevation.Stabilisateur.AttacheHauban;
            number = 2;
          }
          else
          {
            plist = ht.ObjElevation.Panneau.AttacheHauban;
            number = 1;
          }
          // Relies on the earlier stabilizer and panel passes having filled these lists; an empty
          // list yields no guy members.
          List<Point3D> shorterThan = this.GetShortest(plist, pBas, number);
          foreach (Point3D p in shorterThan)
          {
            // An attachment point that coincides with the anchor is skipped, because CreeMembrureX
            // would return null for it.
            if (!p.Equals(pBas))
            {
              CMembrureX memX = CreeMembrureX(p, pBas, ht);
              // The guy's name replaces the membrureNumber that CreeMembrureX assigned.
              memX.Numero = ht.haubanName;
              // The guy goes to its own façade list together with the height of its elevation.
              _fcd.AddHauban(memX, ht.ObjElevation.Height);
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns up to number points from pts that are nearest to First, in pts order. Distances 5, 3
    /// and 4 with number 1 keep the point at 3; with number 2 they keep the points at 3 and 4.
    /// </summary>
    private List<Point3D> GetShortest(List<Point3D> pts, Point3D First, int number)
    {
      List<double> distshort = new List<double>();
      foreach (Point3D p in pts)
      {
        double myoldDist = First.GetDistanceWith(p);
        if (distshort.Count < number)
        {
          distshort.Add(myoldDist);
        }
        else
        {
          // Once full, each new distance is swapped into the first kept slot that is larger and
          // carried onward, so the largest value drops out. For example, [5, 3] with a new 4
          // becomes [4, 3].
          for (int i = 0; i < distshort.Count; i++)
          {
            if (distshort[i] > myoldDist)
            {
              double mem = distshort[i];
              distshort[i] = myoldDist;
              myoldDist = mem;
            }
          }
        }
      }
      List<Point3D> LesUsefulll = new List<Point3D>();
      foreach (Point3D p in pts)
      {
        double myDist = First.GetDistanceWith(p);
        bool used = false;
        // A point qualifies when its distance is within any kept value, and qualifying stops once
        // number points are collected, so ties beyond the limit are left out.
        for (int i = 0; i < distshort.Count && LesUsefulll.Count < number; i++)
        {
          if (myDist <= distshort[i])
          {
            used = true;
            break;
          }
        }
        if (used)
        {
          LesUsefulll.Add(p);
        }
      }
      return LesUsefulll;
    }

    #endregion

    #region operations fortran structure
    /// <summary>
    /// Both overloads ask the façade for the node at the point's coordinates.
    /// </summary>
    private CNoeudX GetNoeud(Maths.Points.Point3D pt)
    {
      return this.GetNoeud(ref pt);
    }
    private CNoeudX GetNoeud(ref Maths.Points.Point3D pt)
    {
      return this._fcd.GetNoeud(pt.X, pt.Y, pt.Z);
    }
    /// <summary>
    /// Builds one end assembly from the member's assembly, plate and bolt data. g1 is the section
    /// height minus Membrureg1 minus (lines − 1) × Membrureg2: height 100, g1 30, two lines and g2
    /// 40 give 30.
    /// </summary>
    private CAssemblageX CreerAssemblageX(TourMembrure tourmem)
    {
      CAssemblageX assemblageICv = new ADA.VDStructWrappers.CAssemblageX();
      byte nAssemblageModele = DefinirModeleAssemblage(tourmem);
      assemblageICv.Materiau = tourmem.ObjMateriauPlaque;
      assemblageICv.m_ft = (float)tourmem.plaquet;
      LanteNor.Units.UnitCollection units = Units.UnitContainer.Instance.GetUnitGroup("Width");
      string txtepaiss = units.FormatInCurrentUnit(tourmem.plaquet, false);
      // The name joins the assembly name, the model number, the bolt count and the formatted plate
      // thickness, for example "Name-2_4_" followed by the thickness.
      assemblageICv.Numero = tourmem.ObjAssemblage.Name + "-" + nAssemblageModele.ToString() + "_" + tourmem.NbBoulon.ToString() + "_" + txtepaiss;
      assemblageICv.m_nNbrVerti = (byte)tourmem.ObjAssemblage.NbLigneLongitudinale;
      // Integer division: 5 bolts on 2 lines gives 2 rows. A zero line count throws
      // DivideByZeroException.
      assemblageICv.m_nNbrHoriz = (byte)(tourmem.nbBoulon / assemblageICv.m_nNbrVerti);
      assemblageICv.Boulon = tourmem.ObjAssemblage.ObjBoulon;
      assemblageICv.m_bThread = tourmem.ObjAssemblage.FiletsInterceptes;
      assemblageICv.m_fep = (float)tourmem.ObjAssemblage.Plaqueep;
      // With a single bolt, pitch and gauge g2 are 0. The g1 formula still reads the assembly's
      // Membrureg2.
      if (tourmem.NbBoulon == 1)
      {
        assemblageICv.m_fp = 0;
        assemblageICv.m_fg2 = 0;
      }
      else
      {
        assemblageICv.m_fp = (float)tourmem.ObjAssemblage.Membrurep;
        assemblageICv.m_fg2 = (float)tourmem.ObjAssemblage.Membrureg2;
      }
      assemblageICv.m_fem = (float)tourmem.ObjAssemblage.Membrureem;
      //calcul de g1
      assemblageICv.m_fg1 = (float)(tourmem.IProfile.GetSectionHauteur()
          - tourmem.ObjAssemblage.Membrureg1
          - (tourmem.ObjAssemblage.NbLigneLongitudinale - 1) * tourmem.ObjAssemblage.Membrureg2);

      //Assemblages modèle
      assemblageICv.AssemblageModele = GetAssemblageModele(nAssemblageModele);
      // Double angles get two planes for bolts, member and plate; every other family gets one.
      if (tourmem.IProfile.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L)
      {
        assemblageICv.m_nNbrPlanBou = 2;
        assemblageICv.m_nNbrPlanMem = 2;
        assemblageICv.m_nNbrPlanPla = 2;
      }
      else
      {
        assemblageICv.m_nNbrPlanBou = 1;
        assemblageICv.m_nNbrPlanMem = 1;
        assemblageICv.m_nNbrPlanPla = 1;
      }
      this.EquationsDispoitionBoulon(ref assemblageICv.m_nPosition,
        TourMembrure.EnumDispositionBoulon.DISPO_RECTANGULAIRE);
      return assemblageICv;
    }

    /// <summary>
    /// Picks the assembly model number: 2 for double angles, or 7 for the listed section types
    /// oriented LLH. Single angles of those types get 1 for LLH and 7 otherwise, and anything else
    /// stays 1.
    /// </summary>
    private static byte DefinirModeleAssemblage(TourMembrure tourmem)
    {
      ADACAD.ISection section = tourmem.IProfile;
      bool bBillonCarre = (section.GetSectionType() == Constants.ProfileType.TS_SECTION_L_INEGAL)
          || (section.GetSectionType() == Constants.ProfileType.TS_SECTION_2L_COURT)
          || (section.GetSectionType() == Constants.ProfileType.TS_SECTION_2L_LONG);
      byte nAssemblageModele = 1;
      if (tourmem.IProfile.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L)
      {
        nAssemblageModele = 2;
        if (bBillonCarre && (tourmem.m_nOrientationProfile == TourMembrure.EnumOrientationProfile.LLH))
          nAssemblageModele = 7;
      }
      else if (tourmem.IProfile.GetFamille() == Constants.ProfileFamily.TF_SECTION_L)
      {
        if (bBillonCarre)
        {
          if (tourmem.m_nOrientationProfile == TourMembrure.EnumOrientationProfile.LLH)
            nAssemblageModele = 1;
          else
            nAssemblageModele = 7;
        }
      }
      return nAssemblageModele;
    }

    /// <summary>
    /// Returns the first model whose ID matches, or null when none does.
    /// </summary>
    private ADACAD.IAssemblageModele GetAssemblageModele(byte nAssemblageModele)
    {
      foreach (var item in TourMembrure.LesModelesAssemblage)
      {
        if (item.ID == nAssemblageModele)
          return (item);
      }
      return null;
    }

    #endregion


    #region Membres

    /// <summary>
    /// Degrees between adjacent corners; this and the three fields below are set only by
    /// CreerObjetVisual.
    /// </summary>
    private double AngleEntreCoinsTour;
    private double DecalagePremierCoin;
    private double AngleRadianDecalagePremierCoin;
    private double AngleRadianEntreCoinsTour;
    /// <summary>
    /// Set once in the constructor and never reassigned.
    /// </summary>
    private IExportTourFcd _fcd;

    #endregion

    /// <summary>
    /// Executer seulement si le compilateur rencontre "DEBUG".
    /// Break the execution when the debugger is attached. This method has no effect if the debugger is not attached.
    /// </summary>
    [Conditional("DEBUG")]
    private void DebuggerBreak()
    {
      if (System.Diagnostics.Debugger.IsAttached)
      {
        System.Diagnostics.Debugger.Break();
      }
    }
  }
}
