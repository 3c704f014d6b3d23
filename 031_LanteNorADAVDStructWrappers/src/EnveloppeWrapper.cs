/*
 * Wraps a native CEnvelop pointer behind IEnveloppe; Nom and ID both read from and write straight
 * through to the native record. Disposing only clears the pointer.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers {
	public class EnveloppeWrapper : IEnveloppe, IDisposable {
		unsafe private CEnvelop* _enveloppe;
		unsafe public EnveloppeWrapper(CEnvelop* enveloppe) {
			_enveloppe = enveloppe;
		}
		~EnveloppeWrapper() {
			Dispose(true);
		}
		unsafe public CEnvelop* Enveloppe {
			get {
				return _enveloppe;
			}
		}
		unsafe public  virtual  string Nom {
			get {
				return new string(_enveloppe->m_CsNom.m_szBuffer);
			}
			set {
				// fixed pins the managed string only for the duration of SetString, so the native
				// side must copy the characters rather than keep p. A null value passes a null
				// pointer.
				fixed (char* p = value) {
					_enveloppe->m_CsNom.SetString(p);
				}
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _enveloppe->m_ID;
			}
			set {
				_enveloppe->m_ID = value;
			}
		}
		public  virtual  IEnveloppe Self {
			get {
				return this;
			}
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _enveloppe  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
