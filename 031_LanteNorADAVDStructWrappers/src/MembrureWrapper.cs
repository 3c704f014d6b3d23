/*
 * Wraps a native CMembrure behind IMembrure. Numero and both end points read and write the native
 * record and its end nodes, and Diametre and GetPolygonsSection pass the member's section to a
 * temporary SectionWrapper. Materiau converts between native material pointers and
 * MateriauWrapper. The document pointer is stored but not read here, and disposing only clears the
 * member pointer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers {
	public class MembrureWrapper : IMembrure, IDisposable {
		unsafe protected CMembrure* _membrure;
		unsafe protected CAffDocument* _doc;
		unsafe public MembrureWrapper(CMembrure *membrure, CAffDocument* doc) {
		 	// Debug.Assert runs only in debug builds, so release builds do not check for null
		 	// here.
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
				return new string( _membrure->m_CsNumero.m_szBuffer);
			}
			set {
				fixed (char* p = value) {
					_membrure->m_CsNumero.SetString(p);
				}
			}
		}
		unsafe public virtual  Point3D PointI {
			get {
				// Reads the first node of the member's line each time, so it follows node moves
				// made through other members or wrappers.
				return (Point3D)new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(*(_membrure->m_Line.m_pNoeud1)).m_Position));
			}
			// Moves the native node itself, so every member on that node sees the new position.
			set {
				Points3DTools.Point3DToPointNative(value, (*(_membrure->m_Line.m_pNoeud1)).m_Position);
			}
		}
		unsafe public virtual  Point3D PointJ {
			get {
				return (Point3D)new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(*(_membrure->m_Line.m_pNoeud2)).m_Position));
			}
			set {
				Points3DTools.Point3DToPointNative(value, (*(_membrure->m_Line.m_pNoeud2)).m_Position);
			}
		}
		/// <summary>
		/// The height of the member's section; 0 when the member has no section.
		/// </summary>
		unsafe public virtual  double Diametre {
			get {
				if (_membrure->m_pSection == null) return 0;
				// A SectionWrapper is built on each read only to fetch the height.
				return new SectionWrapper(_membrure->m_pSection).GetSectionHauteur();
			}
		}
		/// <summary>
		/// The section's outline at each end of the member, turned by the member's angle; empty
		/// lists when the member has no section.
		/// </summary>
		unsafe public virtual  void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp) {
			if (_membrure->m_pSection == null) {
				faceI = new List<List<Point3D>>();
				faceJ = new List<List<Point3D>>();
				return;
			}
			new SectionWrapper(_membrure->m_pSection).GetPolygonsSection(out faceI, out faceJ, new List<Point3D> { PointI, PointJ }, _membrure->m_fAng, epaisseurSupp);
		}
		unsafe public virtual  IMateriau Materiau {
			get {
				CMateriau* ret;
				if ((ret = _membrure->m_pMateriau) != null) {
					return (IMateriau)new MateriauWrapper(ret);
				}
				return null;
			}
			set {
				MateriauWrapper tempMat = null  ;
				// Only null or a MateriauWrapper changes the native link, because only a
				// MateriauWrapper carries a native pointer. Any other IMateriau is ignored without
				// error, and null clears the member's material.
				if ((value == null) || ((tempMat = value as MateriauWrapper) != null)) {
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
