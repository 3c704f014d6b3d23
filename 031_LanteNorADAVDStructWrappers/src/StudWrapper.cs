/*
 * Wraps a native CStud pointer behind IStud, with ToString returning Numero; ID and Numero are
 * read from the native record on each access. Dispose and the finalizer only clear the pointer and
 * free no native memory, after which ID and Numero must not be read.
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
	public class StudWrapper : IStud, IDisposable {
		unsafe private CStud* _Stud;
		unsafe public StudWrapper(CStud* Stud) {
			_Stud = Stud;
		}
		~StudWrapper() {
			Dispose(true);
		}
		unsafe public CStud* Stud {
			get {
				return _Stud;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _Stud->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string( _Stud->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  IStud Self {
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
					 _Stud  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
