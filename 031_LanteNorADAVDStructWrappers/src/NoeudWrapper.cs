/*
 * Wraps a native CNoeud behind INode and exposes its position as a Point3D read from the native
 * m_ptNoeud on each access. The pointer is public and is cleared by Dispose.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
namespace LanteNor.ADA.VDStructWrappers { 
	public class NoeudWrapper : INode, IDisposable {
		unsafe public CNoeud *_noeud;
		unsafe public NoeudWrapper(CNoeud *noeud) {
			// A null pointer is rejected before it is stored.
			if (noeud == null) throw new ArgumentException("Cannot be null","noeud");
	       	_noeud = noeud;
		}
		~NoeudWrapper() {
			Dispose(true);
		}
		unsafe public virtual  Point3D Position { 
			get { 
				return new Point3D(Points3DTools.PointNativeToPoint3D(&_noeud->m_ptNoeud)) ; 
			} 
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 _noeud  =  null;
				 } 
			}
		}
		public void Dispose() { 
			Dispose(true) ;
			GC.SuppressFinalize(this) ;
		}
	}
}
