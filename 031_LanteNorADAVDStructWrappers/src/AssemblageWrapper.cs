/*
 * Wraps a native CAssemblage pointer behind IAssemblage and reads every count, dimension and flag
 * straight from the native record on each access. Materiau, Boulon and AssemblageModele ask the
 * native object for a related record. They wrap it in a new MateriauWrapper, BoulonWrapper or
 * AssemblageModeleWrapper, or return null when the native call returns null. Disposing only clears
 * the pointer, so no property may be used afterwards.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers { 
	public class AssemblageWrapper : IAssemblage, IDisposable {
		unsafe private CAssemblage* _assemblage;
		unsafe public AssemblageWrapper(CAssemblage* Assemblage) {
			_assemblage = Assemblage;
		}
		~AssemblageWrapper() {
			Dispose(true);
		}
		unsafe public CAssemblage* Assemblage {
			get {
				return _assemblage;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _assemblage->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string( _assemblage->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  IAssemblage Self {
			get {
				return this;
			}
		}
		override public  string ToString() {
			return Numero;
		}
		/// <summary>
		/// Each read builds a new wrapper, so two reads give distinct objects over the same native
		/// material; compare them by ID, not by reference.
		/// </summary>
		unsafe public  virtual  IMateriau Materiau {
			get {
				IMateriau xx;
				CMateriau* pM =  _assemblage->GetMateriau();
				if ((pM != null)) {
				xx =    new MateriauWrapper(pM);
				}
				else {
				xx =     null;
				}
				return xx;
			}
		}
		unsafe public  virtual  IBoulon Boulon {
			get {
				IBoulon xx;
				CBoulon* pBoulon =  _assemblage->GetBoulon();
				if ((pBoulon != null)) {
				xx =    new BoulonWrapper(pBoulon);
				}
				else {
				xx =     null;
				}
				return xx;
			}
		}
		unsafe public  virtual  IAssemblageModele AssemblageModele {
			get {
				IAssemblageModele xx;
				CAssemblageModele* p =  _assemblage->GetAssemblageModele();
				if ((p != null)) {
				xx =    new AssemblageModeleWrapper(p);
				}
				else {
				xx =     null;
				}
				return xx;
			}
		}
		unsafe public  virtual   bool bThread {
			// bAllThread is asked of the native object on every read; nothing is cached.
			[return : MarshalAs(UnmanagedType.U1)] get {
				return _assemblage->bAllThread();
			}
		}
		/// <summary>
		/// These counts are stored natively as bytes, so each lies between 0 and 255.
		/// </summary>
		unsafe public  virtual   byte nNbrBoulons {
			get {
				return _assemblage->m_nNombreBoulon;
			}
		}
		unsafe public  virtual   byte nNbrPlanBou {
			get {
				return _assemblage->m_nNombrePlaBous;
			}
		}
		unsafe public  virtual   byte nNbrPlanMem {
			get {
				return _assemblage->m_nNombrePlaMems;
			}
		}
		unsafe public  virtual   byte nNbrPlanPla {
			get {
				return _assemblage->m_nNombrePlaPlas;
			}
		}
		unsafe public  virtual   byte nNbrHoriz {
			get {
				return _assemblage->m_nNombreHorizontalParBoulons;
			}
		}
		unsafe public  virtual   byte nNbrVerti {
			get {
				return _assemblage->m_nNombreVerticalParBoulons;
			}
		}
		unsafe public  virtual   byte nPosition {
			get {
				return _assemblage->m_nPosition;
			}
		}
		unsafe public  virtual   float fp {
			get {
				return _assemblage->m_fp;
			}
		}
		unsafe public  virtual   float fep {
			get {
				return _assemblage->m_fep;
			}
		}
		unsafe public  virtual   float fem {
			get {
				return _assemblage->m_fem;
			}
		}
		unsafe public  virtual   float fg1 {
			get {
				return _assemblage->m_fg1;
			}
		}
		unsafe public  virtual   float fg2 {
			get {
				return _assemblage->m_fg2;
			}
		}
		unsafe public  virtual   float ft {
			get {
				return _assemblage->m_ft;
			}
		}
		/// <summary>
		/// Both Dispose() and the finalizer call this with disposing true; it only nulls the
		/// pointer and releases nothing native.
		/// </summary>
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _assemblage  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
