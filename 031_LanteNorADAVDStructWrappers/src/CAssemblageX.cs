/*
 * Holds one assembly's settings in public fields and exposes them through the IAssemblage
 * properties, most of which read or write a single field with no checks. The material, bolt and
 * model properties accept only their matching wrapper classes: a null clears the field, while any
 * other implementation of the interface is ignored and the old value stays. The constructor sets
 * defaults for every count and dimension except the bolt count, which keeps the language default
 * of zero. Clone is shallow, so a clone shares the material, bolt and model wrappers with its
 * source.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths;

namespace LanteNor.ADA.VDStructWrappers
{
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

    public virtual object Clone()
    {
      // The copy gets its own value fields but shares every reference field with the source.
      return base.MemberwiseClone();
    }

    public virtual int ID
    {
      get
      {
        // Every instance reports 1, whatever its Numero, so ID cannot tell two assemblies apart.
        return 1;
      }
    }

    public virtual string Numero
    {
      get
      {
        // The number is the Text held by the CObjetX base, so writing Numero changes that Text
        // too.
        return base.Text;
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
        return this;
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
        // The 'as' cast yields null both for a null value and for a foreign IMateriau; the check
        // below separates the two cases.
        MateriauWrapper? mt = value as MateriauWrapper;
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
        return m_pBoulon;
      }
      set
      {
        BoulonWrapper? mt = value as BoulonWrapper;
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
        return m_pModele;
      }
      set
      {
        AssemblageModeleWrapper? amod = value as AssemblageModeleWrapper;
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
        return m_bThread;
      }
      set
      {
        m_bThread = value;
      }
    }

    public virtual byte nNbrBoulons
    {
      get
      {
        return m_nNbrBoulons;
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
        return m_nNbrPlanBou;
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
        return m_nNbrPlanMem;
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
        return m_nNbrPlanPla;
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
        return m_nNbrHoriz;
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
        return m_nNbrVerti;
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
        return m_nPosition;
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
        return m_fp;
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
        return m_fep;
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
        return m_fem;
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
        return m_fg1;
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
        return m_fg2;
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
        return m_ft;
      }
      set
      {
        m_ft = value;
      }
    }

    /// <summary>
    /// Read by AssemblageModele; the field's type is the wrapper class, which is why the setter
    /// must down-cast the interface value.
    /// </summary>
    public AssemblageModeleWrapper? m_pModele;

    public BoulonWrapper? m_pBoulon;

    public MateriauWrapper? m_pMateriau;

    public bool m_bThread;

    /// <summary>
    /// Not set by the constructor, so a new assembly starts with zero bolts, while the plane counts
    /// start at 2, 2 and 1.
    /// </summary>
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
