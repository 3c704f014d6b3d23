using System;
using LanteNor.ADACAD;
using LanteNor.Maths;

namespace LanteNor.ADA.VDStructWrappers
{
  /// <summary>
  /// Connection data exposed as IAssemblage. The constructor defaults are 2 planes for bolts and
  /// for members, and 1 for plate planes, horizontal, vertical and position.
  /// </summary>
  public class CAssemblageX : CObjetX, IAssemblage, ICloneable
  {
    public CAssemblageX()
      : base()
    {
      m_bThread = false;
      m_nNbrPlanBou = 2;
      m_nNbrPlanMem = 2;
      m_nNbrPlanPla = 1;
      m_nNbrHoriz = 1;
      m_nNbrVerti = 1;
      m_nPosition = 1;
      m_fp = 0;
      m_fep = 0;
      m_fem = 0;
      m_fg1 = 0;
      m_fg2 = 0;
      m_ft = 0;
    }

    /// <summary>
    /// Shallow copy: the clone shares the model, bolt and material wrappers.
    /// </summary>
    public virtual object Clone()
    {
      object clone = base.MemberwiseClone();
      return clone;
    }

    /// <summary>
    /// Always returns 1.
    /// </summary>
    public virtual int ID
    {
      get
      {
        int nID = 1;
        return nID;
      }
    }

    public virtual string Numero
    {
      get
      {
        string sMat = base.Text;
        return sMat;
      }
      set
      {
        base.Text = value;
      }
    }

    public virtual IAssemblage Self
    {
      get
      {
        IAssemblage self = (IAssemblage)this;
        return self;
      }
    }

    public virtual IMateriau Materiau
    {
      get
      {
        IMateriau mat = m_pMateriau;
        return mat;
      }
      // A value of another IMateriau type is silently dropped. Null clears the field.
      set
      {
        MateriauWrapper? mt = null;
        mt = value as MateriauWrapper;
        if (mt == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pMateriau = mt;
      }
    }

    public virtual IBoulon Boulon
    {
      get
      {
        IBoulon bou = m_pBoulon;
        return bou;
      }
      // Only a BoulonWrapper or null is stored; other IBoulon values leave the field unchanged.
      set
      {
        BoulonWrapper? mt = null;
        mt = value as BoulonWrapper;
        if (mt == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pBoulon = mt;
      }
    }

    public virtual IAssemblageModele AssemblageModele
    {
      get
      {
        IAssemblageModele amod = m_pModele;
        return amod;
      }
      // Only an AssemblageModeleWrapper or null is stored.
      set
      {
        AssemblageModeleWrapper? amod = null;
        amod = value as AssemblageModeleWrapper;
        if (amod == null && value != null)
        {
          // Cannot set
          return;
        }
        m_pModele = amod;
      }
    }

    public virtual bool bThread
    {
      get
      {
        bool bth = m_bThread;
        return bth;
      }
      set
      {
        m_bThread = value;
      }
    }

    /// <summary>
    /// The constructor doesn't set this, so it starts at 0.
    /// </summary>
    public virtual byte nNbrBoulons
    {
      get
      {
        byte nb = m_nNbrBoulons;
        return nb;
      }
      set
      {
        m_nNbrBoulons = value;
      }
    }

    public virtual byte nNbrPlanBou
    {
      get
      {
        byte np = m_nNbrPlanBou;
        return np;
      }
      set
      {
        m_nNbrPlanBou = value;
      }
    }

    public virtual byte nNbrPlanMem
    {
      get
      {
        byte npa = m_nNbrPlanMem;
        return npa;
      }
      set
      {
        m_nNbrPlanMem = value;
      }
    }

    public virtual byte nNbrPlanPla
    {
      get
      {
        byte npk = m_nNbrPlanPla;
        return npk;
      }
      set
      {
        m_nNbrPlanPla = value;
      }
    }

    public virtual byte nNbrHoriz
    {
      get
      {
        byte nhz = m_nNbrHoriz;
        return nhz;
      }
      set
      {
        m_nNbrHoriz = value;
      }
    }

    public virtual byte nNbrVerti
    {
      get
      {
        byte nve = m_nNbrVerti;
        return nve;
      }
      set
      {
        m_nNbrVerti = value;
      }
    }

    public virtual byte nPosition
    {
      get
      {
        byte pos = m_nPosition;
        return pos;
      }
      set
      {
        m_nPosition = value;
      }
    }

    public virtual float fp
    {
      get
      {
        float pi = m_fp;
        return pi;
      }
      set
      {
        m_fp = value;
      }
    }

    public virtual float fep
    {
      get
      {
        float evp = m_fep;
        return evp;
      }
      set
      {
        m_fep = value;
      }
    }

    public virtual float fem
    {
      get
      {
        float evm = m_fem;
        return evm;
      }
      set
      {
        m_fem = value;
      }
    }

    public virtual float fg1
    {
      get
      {
        float g1 = m_fg1;
        return g1;
      }
      set
      {
        m_fg1 = value;
      }
    }

    public virtual float fg2
    {
      get
      {
        float g2 = m_fg2;
        return g2;
      }
      set
      {
        m_fg2 = value;
      }
    }

    public virtual float ft
    {
      get
      {
        float tai = m_ft;
        return tai;
      }
      set
      {
        m_ft = value;
      }
    }

    public AssemblageModeleWrapper? m_pModele;

    public BoulonWrapper? m_pBoulon;

    public MateriauWrapper? m_pMateriau;

    public bool m_bThread;

    public byte m_nNbrBoulons;

    public byte m_nNbrPlanBou;

    public byte m_nNbrPlanMem;

    public byte m_nNbrPlanPla;

    public byte m_nNbrHoriz;

    public byte m_nNbrVerti;

    public byte m_nPosition;

    public float m_fp;

    public float m_fep;

    public float m_fem;

    public float m_fg1;

    public float m_fg2;

    public float m_ft;

  }//end of class CAssemblageX
}
