using System;
using LanteNor.ADACAD;

namespace LanteNor.ADA.VDStructWrappers
{
	/// <summary>
	/// Slab data exposed to the design engine through ISlab. Material and object setters accept
	/// only the wrapper types or null.
	/// </summary>
	public class CSlabX: CObjetX, ISlab, ICloneable
	{
		public CSlabX()
			: base()
		{
			m_ftc = 0;
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the clone shares the same material and imported-object
		/// wrappers as the source.
		/// </summary>
		public virtual object Clone()
		{
          object clone = base.MemberwiseClone();
          return clone;
		}

		/// <summary>
		/// Always returns 1, whatever the slab.
		/// </summary>
		public virtual int ID 
		{
          get
          {
            int nID = 1;
            return nID;
          }
		}


		/// <summary>
		/// Stored in the base object's Text, so renaming the slab changes the same value.
		/// </summary>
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

		public virtual ISlab Self 
		{
          get
          {
            ISlab self = ((ISlab)(this));
            return self;
          }
		}

		public virtual IMateriau MateriauCon 
		{
          get
          {
            IMateriau mat = m_pMateriauCon;
            return mat;
          }
          // Any IMateriau that is not a MateriauWrapper is ignored and the old value stays. Null
          // clears the field.
          set
          {
            MateriauWrapper? mt = null;
            mt = value as MateriauWrapper;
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
            IMateriau mat = m_pMateriauBar;
            return mat;
          }
          set
          {
            MateriauWrapper? mt = null;
            mt = value as MateriauWrapper;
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
            I_ImportedObject objop = m_pDeck;
            return objop;
          }
          // Same rule as the materials: only an ImportedObjectWrapper or null is stored; other
          // implementations leave the field unchanged.
          set
          {
            ImportedObjectWrapper? op = null;
            op = value as ImportedObjectWrapper;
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
            I_ImportedObject objop = m_pRnBarTop;
            return objop;
          }
          set
          {
            ImportedObjectWrapper? op = null;
            op = value as ImportedObjectWrapper;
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
            I_ImportedObject objop = m_pRnBarBot;
            return objop;
          }
          set
          {
            ImportedObjectWrapper? op = null;
            op = value as ImportedObjectWrapper;
            if (op == null && value != null) 
            {
              // Cannot set
              return;
            }
            m_pRnBarBot = op;
          }
      }

		/// <summary>
		/// Starts at 0 from the constructor. The other float fields start at the default of 0.
		/// </summary>
		public virtual float Ftc 
		{
          get
          {
            float fclj = m_ftc;
            return fclj;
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
            float sTop = m_fSBarPTop;
            return sTop;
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
            float sBot = m_fSBarPBot;
            return sBot;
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
            float hd = m_fd;
            return hd;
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
            float hcomp = m_fdp;
            return hcomp;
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
            byte direction = m_nDirection;
            return direction;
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

		public byte m_nDirection;

		public float m_ftc;

		/// <summary>
		/// No property reads or writes this field.
		/// </summary>
		public float m_fhd;

		public float m_fSBarPTop;

		public float m_fSBarPBot;

		public float m_fd;

		public float m_fdp;

	}// end of class CslabX
}
