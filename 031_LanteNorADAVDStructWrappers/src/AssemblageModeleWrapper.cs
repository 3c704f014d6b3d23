/*
 * Gives managed read-only access to a native CAssemblageModele record through a raw pointer, so
 * each property reads the native field at the moment it is called and follows later native
 * changes. Disposing or finalizing only clears the pointer and frees no native memory, so no
 * property may be read afterwards.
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
	public class AssemblageModeleWrapper : IAssemblageModele, IDisposable {
		unsafe private CAssemblageModele* _assemblageModele;
		unsafe public AssemblageModeleWrapper(CAssemblageModele* AssemblageModele) {
			_assemblageModele = AssemblageModele;
		}
		~AssemblageModeleWrapper() {
			Dispose(true);
		}
		unsafe public CAssemblageModele* AssemblageModele {
			get {
				return _assemblageModele;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _assemblageModele->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				// Copies the native character buffer, up to its first null character, into a new
				// string on every call.
				return new string( _assemblageModele->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  IAssemblageModele Self {
			get {
				return this;
			}
		}
		unsafe public  virtual   byte NbrQuantBou {
			get {
				return _assemblageModele->m_nNbrQuantBou;
			}
		}
		override public  string ToString() {
			return Numero;
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _assemblageModele  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
