using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
namespace LanteNor.ADA.VDStructWrappers { 
	public class MurWrapper : IMur, IDisposable { 
	    unsafe private CMur4N* _mur;
		unsafe public MurWrapper(CMur4N *mur) {
			// A null pointer is rejected at construction with an ArgumentException that names mur.
			if (mur == null) throw new ArgumentException("Cannot be null","mur");
				_mur = mur; 
		}
		~MurWrapper() { 
			Dispose(true); 
		} 
		unsafe public virtual  string Numero { 
			get { 
				return new string( _mur->m_CsNumero.m_szBuffer);
			} 
		}
		unsafe public virtual  Point3D PointI { 
			get { 
			 return new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(_mur->m_Line.m_pNoeud1->m_Position))) ;
			} 
			set { 
				Points3DTools.Point3DToPointNative(value, _mur->m_Line.m_pNoeud1->m_Position);
			}
		}
	    unsafe public virtual  Point3D PointJ { 
			get { 
				return new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(_mur->m_Line.m_pNoeud2->m_Position))) ;
			} 
			set { 
				Points3DTools.Point3DToPointNative(value, _mur->m_Line.m_pNoeud2->m_Position);
			}
		}
	    unsafe public virtual  Point3D PointK { 
			get { 
				return new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(_mur->m_Line.m_pNoeud3->m_Position))) ;
			} 
			set { 
				Points3DTools.Point3DToPointNative(value, _mur->m_Line.m_pNoeud3->m_Position);
			}
		}
	    unsafe public virtual  Point3D PointL { 
			get { 
				return new Point3D(Points3DTools.PointNativeToPoint3D((CPoint3D*)(_mur->m_Line.m_pNoeud4->m_Position))) ;
			} 
			set { 
				Points3DTools.Point3DToPointNative(value, _mur->m_Line.m_pNoeud4->m_Position);
			}
		}
		protected  virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { 
			if ( disposing) { 
				unsafe { 
					 _mur =  null ;
				 } 
				}
		}
		public void Dispose () { 
			Dispose(true) ;
			GC.SuppressFinalize(this) ;
		}
	}
}
