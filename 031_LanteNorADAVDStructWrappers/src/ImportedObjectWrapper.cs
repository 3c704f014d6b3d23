/*
 * Wraps any native CMessage pointer behind I_ImportedObject and exposes only its ID and Numero,
 * read live from the native record; SlabWrapper uses it for a slab's deck. Disposing only clears
 * the pointer and frees nothing.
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
	public class ImportedObjectWrapper : I_ImportedObject, IDisposable {
		unsafe private CMessage* _Message;
		unsafe public ImportedObjectWrapper(CMessage* Message) {
			_Message = Message;
		}
		~ImportedObjectWrapper() {
			Dispose(true);
		}
		/// <summary>
		/// Returns the raw pointer, which is null once the wrapper is disposed.
		/// </summary>
		unsafe public CMessage* Message {
			get {
				return _Message;
			}
		}
		unsafe public  virtual  int ID {
			get {
				return _Message->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string( _Message->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  I_ImportedObject Self {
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
					 _Message  =   null;
				}
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
