/*
 * Wraps a native CBoulon pointer behind IBoulon, with ToString returning Numero. ID, Numero and
 * the diameter are read from the native object on each call. Disposing only clears the pointer and
 * frees no native memory.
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
	public class BoulonWrapper : IBoulon, IDisposable {
		unsafe private CBoulon* _boulon;
		unsafe public BoulonWrapper(CBoulon* Boulon) {
			_boulon = Boulon;
		}
		~BoulonWrapper() {
			Dispose(true);
		}
		unsafe public CBoulon* Boulon {
			get {
				return _boulon;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _boulon->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string( _boulon->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  IBoulon Self {
			get {
				return this;
			}
		}
		/// <summary>
		/// Delegates to the native GetDiametre, so the result is whatever the native record gives
		/// at call time.
		/// </summary>
		unsafe public virtual  float GetBoulonDiametre() {
			return _boulon->GetDiametre();
		}
		override public  string ToString() {
			return Numero;
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _boulon  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
