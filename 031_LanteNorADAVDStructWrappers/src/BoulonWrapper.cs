using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers { 
	/// <summary>
	/// Non-owning wrapper over a native CBoulon; disposing clears the pointer without freeing
	/// native memory.
	/// </summary>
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
				int xx =  _boulon->m_ID;
				return xx;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				string xx =  new string( _boulon->m_CsNumero.m_szBuffer);
				return xx;
			}
		}
		public  virtual  IBoulon Self {
			get {
				IBoulon xx =  this;
				return xx;
			}
		}
		/// <summary>
		/// Reads the diameter through the native getter rather than a field, so the native rule for
		/// it applies.
		/// </summary>
		unsafe public virtual  float GetBoulonDiametre() {
			float xx =  _boulon->GetDiametre();
			return xx;
		}
		override public  string ToString() {
			string xx =  Numero;
			return xx;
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
