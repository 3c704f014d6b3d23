/*
 * Wraps a native CMateriau pointer behind IMateriau and reads ID, Numero, type and Fu live from
 * the native record. MembrureWrapper reads this pointer back when a material is assigned to a
 * member. Disposing only clears the pointer.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers {
	public class MateriauWrapper : IMateriau, IDisposable {
		unsafe private CMateriau* _materiau;
		unsafe public MateriauWrapper(CMateriau* materiau) {
			_materiau = materiau;
		}
		~MateriauWrapper() {
			Dispose(true);
		}
		unsafe public CMateriau* Materiau {
			get {
				return _materiau;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _materiau->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string( _materiau->m_CsNumero.m_szBuffer);
			}
		}
		unsafe public  virtual  TypeMateriau Type {
			get {
				// The native type code is cast to TypeMateriau without a check, so a code that
				// matches no enum member comes through as a bare number.
				return (TypeMateriau)_materiau->m_nType;
			}
		}
		unsafe public  virtual  double GetFu {
			get {
				return _materiau->m_fFu;
			}
		}
		public  virtual  IMateriau Self {
			get {
				return this;
			}
		}
		override public  string ToString() {
			return Numero;
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _materiau  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
