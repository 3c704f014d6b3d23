/*
 * Wraps a native CSlab behind ISlab and reads ID, Numero and Ftc live from the native record. Deck
 * asks the slab for its native deck and, when there is one, wraps it as a generic
 * ImportedObjectWrapper. Disposing only clears the pointer.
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
	public class SlabWrapper : ISlab, IDisposable {
		unsafe private CSlab* _slab;
		unsafe public SlabWrapper(CSlab* Slab) {
			_slab = Slab;
		}
		~SlabWrapper() {
			Dispose(true);
		}
		unsafe public CSlab* Slab {
			get {
				return _slab;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _slab->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string( _slab->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  ISlab Self {
			get {
				return this;
			}
		}
		override public  string ToString() {
			return Numero;
		}
		unsafe public  virtual  I_ImportedObject Deck {
			get {
				I_ImportedObject xx;
				CDeck* pDk =  _slab->GetDeck();
				if ((pDk != null)) {
				// The deck pointer is cast to CMessage* so the generic wrapper can read its ID and
				// number. A new wrapper is made on each read, and null is returned when there is
				// no deck.
				xx =    new ImportedObjectWrapper((CMessage*)pDk);
				}
				else {
				xx =     null;
				}
				return xx;
			}
		}
		unsafe public  virtual   float Ftc {
			get {
				return _slab->m_fftc90;
			}
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _slab  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
