/*
 * Holds one structural member between two nodes, with its material, section, stud, slabs, end
 * assemblies, code spec, group and many design settings in public fields, and exposes part of them
 * through IMembrure. The point properties go through the referenced CNoeudX objects, so moving an
 * end moves it for every member sharing that node. Reference setters accept only their own wrapper
 * classes: null clears the field, and any other implementation is ignored. The Set methods build
 * wrappers around native pointers, and Clone is shallow, sharing nodes and wrappers with the
 * source.
 */
using LanteNor.Maths.Points;
using LanteNor.ADACAD;
using System;
using System.Collections.Generic;
namespace LanteNor.ADA.VDStructWrappers
{
  public class CMembrureX : CObjetX, IMembrure, ICloneable
  {
    public CMembrureX()
      : base()
    {
      // Fields not listed here, such as m_nComportement, m_nCourbeKx to m_nCourbeKz,
      // m_pDalleComposite and both assemblies, keep the language defaults of zero and null.
      m_pNi = null;
      m_pNj = null;
      m_nUsage = 0;
      m_fAng = 0;
      m_fFr = -1;
      m_fPretension = 0;
      // Both flexural conditions start at CLM_FLEX.FIX_FIX, while m_nCondiMz and m_nCondiFz are
      // plain bytes that start at 0.
      m_nCondiMx = CLM_FLEX.FIX_FIX;
      m_nCondiMy = CLM_FLEX.FIX_FIX;
      m_nCondiMz = 0;
      m_nCondiFz = 0;
      m_nComposition = 0;
      m_fBeff = 0;
      m_fBreal = 0;
      m_fFQr = 1;
      m_ix_mixte = false;
      m_auto_d = false;
      m_rod_mrn = false;
      m_rod_mrp = false;
      m_torsion = false;
      m_nbrStud = 0;
      m_nNumeroAxeMobile = 0;
      m_pSpec = null;
      m_pGroupe = null;
      m_nAligneHor = 0;
      m_nAligneVer = 0;
      m_nAligneLonI = 0;
      m_nAligneLonJ = 0;
      m_fEzi = 0;
      m_fEzj = 0;
      m_bMasseNoi = false;
      m_bMasseNoj = false;
      m_nFlecheAdmMx = 0;

      m_pMateriau = null;
      m_pSection = null;
      m_pStud = null;
      m_pSlab = null;
      m_fKxCompress = 0;
      m_fKyCompress = 0;
      m_fKzCompress = 0;
      m_fKtCompress = 0;
      // Starts at 39, unlike the K compression values, which all start at 0.
      m_nKxKyAuto = 39;
      m_fHi = 0;
      m_fHj = 0;
      m_nVyDvFace = 0;
      m_nConsMomMaxSeul = 1;
      m_bArmatureIntrinseque = true;
      m_bPreFabrication = false;
      m_bSuperieurRemblayee = false;
      m_bInferieurRemblayee = false;
      m_nPieces = 1;
      m_fDistance2L = 0;
      m_fDimentionb1 = 0;
      m_fElancementMax = 200;
      m_fAnex = 1;
      m_bRecuit = false;
      m_nNbAttacheReprise = 0;
      m_fkm = 1;
      // A null ValueType: nothing is boxed until an alignment point is assigned.
      m_ptAlignement = null;
      m_fAngle = 0;
      m_bAligner = false;
    }

    public virtual object Clone()
    {
      // The clone refers to the same CNoeudX objects, so moving an end of the copy moves the
      // original too.
      return base.MemberwiseClone();
    }

    #region IMembrure Members

    public virtual string Numero
    {
      get
      {
        return base.Text;
      }
      set
      {
        base.Text = value;
      }
    }

    public virtual Point3D PointI
    {
      get
      {
        // Throws NullReferenceException while m_pNi is still null, as the constructor leaves it;
        // otherwise it returns a new Point3D built from the node's stored point.
        return new Point3D((IPoint3D)m_pNi.m_pt);
      }
      set
      {
        // Writes into the shared node, so every object holding this CNoeudX sees the new position.
        m_pNi.m_pt = value;
      }
    }

    public virtual Point3D PointJ
    {
      get
      {
        return new Point3D((IPoint3D)m_pNj.m_pt);
      }
      set
      {
        m_pNj.m_pt = value;
      }
    }

    public virtual IMateriau Materiau
    {
      get
      {
        return m_pMateriau;
      }
      set
      {
        MateriauWrapper? mt = value as MateriauWrapper;
        if (mt == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pMateriau = mt;
      }
    }

    public virtual ISlab Slab
    {
      get
      {
        return m_pSlab;
      }
      set
      {
        SlabWrapper? sl = value as SlabWrapper;
        if (sl == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pSlab = sl;
      }
    }

    public virtual ISlab DalleComposite
    {
      get
      {
        return m_pDalleComposite;
      }
      set
      {
        // The composite slab keeps only CSlabX instances, whereas Slab keeps only SlabWrapper
        // instances; anything else is ignored, and null clears the field.
        CSlabX? dc = value as CSlabX;
        if (dc == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pDalleComposite = dc;
      }
    }

    public virtual IAssemblage AssemblageI
    {
      get
      {
        return m_pAssemblageI;
      }
      set
      {
        // Only a CAssemblageX is kept; AssemblageJ applies the same rule to the other end.
        CAssemblageX? cp = value as CAssemblageX;
        if (cp == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pAssemblageI = cp;
      }
    }

    public virtual IAssemblage AssemblageJ
    {
      get
      {
        return m_pAssemblageJ;
      }
      set
      {
        CAssemblageX? cp = value as CAssemblageX;
        if (cp == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pAssemblageJ = cp;
      }
    }

    public virtual ISection Section
    {
      get
      {
        return m_pSection;
      }
      set
      {
        SectionWrapper? sct = value as SectionWrapper;
        if (sct == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pSection = sct;
      }
    }

    public virtual IStud Stud
    {
      get
      {
        return m_pStud;
      }
      set
      {
        StudWrapper? cp = value as StudWrapper;
        if (cp == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pStud = cp;
      }
    }

    public virtual ISpecCode SpecCode
    {
      get
      {
        return m_pSpec;
      }
      set
      {
        CSpecCodeX? cp = value as CSpecCodeX;
        if (cp == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pSpec = cp;
      }
    }

    /// <summary>
    /// The generator's member carries no outline: both lists come back empty, whatever the extra
    /// thickness.
    /// </summary>
    public virtual void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
    {
      // Out parameters must be assigned before the method returns, so both get fresh empty lists
      // rather than null.
      faceI = new List<List<Point3D>>();
      faceJ = new List<List<Point3D>>();
    }

    /// <summary>
    /// Always 0, as for the generators' own members.
    /// </summary>
    public virtual double Diametre
    {
      get { return 0; }
    }
    public unsafe void SetMateriau(CMateriau* pMateriau)
    {
      // A null pointer clears the material; any other pointer is wrapped in a new MateriauWrapper
      // on each call, and the previous wrapper is dropped from this member.
      if (pMateriau == null)
        m_pMateriau = null;
      else
        m_pMateriau = new(pMateriau);
    }

    public unsafe void SetSection(CXSection* pSection)
    {
      // Same rule as SetMateriau: null clears the field, and any other pointer gets a new
      // SectionWrapper.
      if (pSection == null)
        m_pSection = null;
      else
        m_pSection = new(pSection);
    }

    public unsafe void SetSlab(CSlab* pSlab)
    {
      // Same rule for the slab; it fills m_pSlab, not the m_pDalleComposite read by
      // DalleComposite.
      if (pSlab == null)
        m_pSlab = null;
      else
        m_pSlab = new(pSlab);
    }
    #endregion

    public CNoeudX m_pNi;

    public CNoeudX m_pNj;

    public float m_fAng;

    public byte m_nUsage;

    public MateriauWrapper? m_pMateriau;

    public SectionWrapper? m_pSection;

    public StudWrapper? m_pStud;

    public SlabWrapper? m_pSlab;

    public CSpecCodeX? m_pSpec;

    public CGroupeX? m_pGroupe;

    public float m_fPretension;

    public CLM_FLEX m_nCondiMx;

    public CLM_FLEX m_nCondiMy;

    public byte m_nCondiMz;

    public byte m_nCondiFz;

    public byte m_nComposition;

    public byte m_nComportement;

    public float m_fBeff;

    public float m_fBreal;

    public float m_fFQr;

    public bool m_ix_mixte;

    public bool m_auto_d;

    public bool m_rod_mrn;

    public bool m_rod_mrp;

    public bool m_torsion;

    public byte m_nbrStud;

    public byte m_nNumeroAxeMobile;

    public byte m_nAligneHor;

    public byte m_nAligneVer;

    public byte m_nAligneLonI;

    public byte m_nAligneLonJ;

    public float m_fEzi;

    public float m_fEzj;

    public bool m_bMasseNoi;

    public bool m_bMasseNoj;

    public float m_fFr;

    public short m_nFlecheAdmMx;

    public float m_fKxCompress;

    public float m_fKyCompress;

    public float m_fKzCompress;

    public float m_fKtCompress;

    public byte m_nKxKyAuto;

    public float m_fHi;

    public float m_fHj;

    public byte m_nVyDvFace;

    public byte m_nConsMomMaxSeul;

    public bool m_bArmatureIntrinseque;

    public bool m_bPreFabrication;

    public bool m_bSuperieurRemblayee;

    public bool m_bInferieurRemblayee;

    public int m_nPieces;

    public float m_fDistance2L;

    public float m_fDimentionb1;

    public float m_fElancementMax;

    public float m_fAnex;

    public bool m_bRecuit;

    public int m_nNbAttacheReprise;

    public float m_fkm;

    public ValueType m_ptAlignement;

    public float m_fAngle;

    public bool m_bAligner;

    public byte m_nCourbeKx;
    public byte m_nCourbeKy;
    public byte m_nCourbeKz;

    public CAssemblageX? m_pAssemblageI;
    public CAssemblageX? m_pAssemblageJ;

    public CSlabX? m_pDalleComposite;
  } // End of class CMembrureX
} //End of namespace VdStructWrappers
