/*
 * Holds a slab's concrete and bar materials, its imported deck and top and bottom bar objects, and
 * several dimensions, and exposes them through ISlab. Every reference setter takes only its
 * matching wrapper class: null clears the field, and any other implementation is ignored, so the
 * old value stays. Numero shares its storage with the CObjetX Text, ID is 1 for every slab, and
 * Self returns the object itself.
 */
using System;
using LanteNor.ADACAD;

namespace LanteNor.ADA.VDStructWrappers
{
	public class CSlabX: CObjetX, ISlab, ICloneable
	{
		public CSlabX()
			: base()
		{
			// Only m_ftc is set here; the other numbers and all references keep their language
			// defaults of zero and null.
			m_ftc = 0;
		}

		public virtual object Clone()
		{
          // MemberwiseClone duplicates the float and byte fields, while the five wrapper fields
          // point at the same objects in both copies.
          return base.MemberwiseClone();
		}

		public virtual int ID 
		{
          get
          {
            // Constant, so two slabs cannot be told apart by ID.
            return 1;
          }
		}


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

		public virtual ISlab Self 
		{
          get
          {
            return this;
          }
		}

		public virtual IMateriau MateriauCon 
		{
          get
          {
            return m_pMateriauCon;
          }
          set
          {
            // A null 'as' result means either a null value, which clears the material, or a
            // different IMateriau class, which is dropped.
            MateriauWrapper? mt = value as MateriauWrapper;
            if (mt == null && value != null) 
            {
              // Cannot set
              return;
            }
            m_pMateriauCon = mt;
          }
		}

		public virtual IMateriau MateriauBar 
		{
          get
          {
            return m_pMateriauBar;
          }
          set
          {
            MateriauWrapper? mt = value as MateriauWrapper;
            if (mt == null && value != null) 
            {
              // Cannot set
              return;
            }
            m_pMateriauBar = mt;
          }
		}

		public virtual I_ImportedObject Deck 
		{
          get
          {
            return m_pDeck;
          }
          set
          {
            // Deck, RnBarTop and RnBarBot all use ImportedObjectWrapper, so one imported object
            // may be set on several of them.
            ImportedObjectWrapper? op = value as ImportedObjectWrapper;
            if (op == null && value != null) 
            {
              // Cannot set
              return;
            }
            m_pDeck = op;
          }
		}

		public virtual I_ImportedObject RnBarTop 
		{
          get
          {
            return m_pRnBarTop;
          }
          set
          {
            ImportedObjectWrapper? op = value as ImportedObjectWrapper;
            if (op == null && value != null) 
            {
              // Cannot set
              return;
            }
            m_pRnBarTop = op;
          }
		}

		public virtual I_ImportedObject RnBarBot 
		{
          get
          {
            return m_pRnBarBot;
          }
          set
          {
            ImportedObjectWrapper? op = value as ImportedObjectWrapper;
            if (op == null && value != null) 
            {
              // Cannot set
              return;
            }
            m_pRnBarBot = op;
          }
      }

		public virtual float Ftc 
		{
          get
          {
            return m_ftc;
          }
          set
          {
            m_ftc = value;
          }
		}

		public virtual float FSBarPTop 
		{
          get
          {
            return m_fSBarPTop;
          }
          set
          {
            m_fSBarPTop = value;
          }
		}

		public virtual float FSBarPBot 
		{
          get
          {
            return m_fSBarPBot;
          }
          set
          {
            m_fSBarPBot = value;
          }
		}

		public virtual float Fd 
		{
          get
          {
            return m_fd;
          }
          set
          {
            m_fd = value;
          }
		}

		public virtual float Fdp 
		{
          get
          {
            return m_fdp;
          }
          set
          {
            m_fdp = value;
          }
		}

		public virtual byte DirectionSlab 
		{
          get
          {
            return m_nDirection;
          }
          set
          {
            m_nDirection = value;
          }
		}

		public ImportedObjectWrapper? m_pDeck;

		public ImportedObjectWrapper? m_pRnBarTop;

		public ImportedObjectWrapper? m_pRnBarBot;

		public MateriauWrapper? m_pMateriauCon;

		public MateriauWrapper? m_pMateriauBar;

		/// <summary>
		/// Backs DirectionSlab and starts at zero.
		/// </summary>
		public byte m_nDirection;

		public float m_ftc;

		/// <summary>
		/// No property exposes m_fhd; code reaches it only through the public field.
		/// </summary>
		public float m_fhd;

		public float m_fSBarPTop;

		public float m_fSBarPBot;

		public float m_fd;

		public float m_fdp;

	}// end of class CslabX
}
