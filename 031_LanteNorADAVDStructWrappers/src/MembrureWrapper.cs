using System;
using System.Diagnostics;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers {
	/// <summary>
	/// Non-owning wrapper over a native member; the document pointer is kept but never read by the
	/// code here.
	/// </summary>
	public class MembrureWrapper : IMembrure, IDisposable {
		unsafe protected CMembrure* _membrure;
		unsafe protected CAffDocument* _doc;
		unsafe public MembrureWrapper(CMembrure *membrure, CAffDocument* doc) {
		 	// Only checked in debug builds; a null pointer in release fails later, on first
		 	// access.
		 	Debug.Assert(membrure != null);
			_membrure = (CMembrure*)membrure;
			_doc = doc;
		}
		unsafe public MembrureWrapper(CMembrure *membrure) {
			 Debug.Assert(membrure != null);			
			 _membrure = membrure;
			 _doc = null ; 
		}
		~MembrureWrapper() {
			Dispose(true);
		}
		unsafe public virtual  string Numero {
			get {
				string xx =  new string( _membrure->m_CsNumero.m_szBuffer);
				return xx;
			}
		}
		unsafe public virtual  Point3D PointI {
			get {
				// Follows the member line to its first node's position; a null node pointer fails
				// here.
				return (Point3D)new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(*(_membrure->m_Line.m_pNoeud1)).m_Position));
			}
		}
		unsafe public virtual  Point3D PointJ {
			get {
				return (Point3D)new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(*(_membrure->m_Line.m_pNoeud2)).m_Position));
			}
		}
		unsafe public virtual  IMateriau Materiau {
			get {
				CMateriau* ret;
				if ((ret = _membrure->m_pMateriau) != null) {
					return (IMateriau)new MateriauWrapper(ret);
				}
				return null;
			}
			// Accepts only null or a MateriauWrapper; any other IMateriau is silently ignored,
			// leaving the material unchanged.
			set {
				MateriauWrapper tempMat = null  ;
				if ((value == null) || ((tempMat = value as MateriauWrapper) != null)) {
					// Stores the native pointer itself, so the member shares the material object
					// rather than copying it.
					_membrure->m_pMateriau = (tempMat != null) ? tempMat.Materiau : null;
				}
			}
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing ) {
				unsafe {
					 _membrure  =  null ;
				}
			}
		}
		public void Dispose () {
			Dispose(true) ;
			GC.SuppressFinalize(this) ;
		}
	}
}
