using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using System.Runtime.InteropServices;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
namespace LanteNor.ADA.VDStructWrappers { 
	/// <summary>
	/// Non-owning wrapper over a native cross-section; no null check, so a null section only fails
	/// on first access.
	/// </summary>
	public class SectionWrapper : ISection, IDisposable {
		unsafe private CXSection* m_pXSection;
		unsafe private CAffDocument* _doc;
		unsafe public SectionWrapper(CXSection* section, CAffDocument* doc) {
			m_pXSection = (CXSection*)section;
	       	_doc = doc;
		}
		unsafe public SectionWrapper(CXSection* section) {
			 m_pXSection = (CXSection*)section;
	       	_doc = null;
		}
		~SectionWrapper() {
			Dispose(true);
		}
		unsafe public CXSection* Section {
			get {
				return m_pXSection;
			}
		}		
		unsafe public  virtual  int ID {
			get {
				return m_pXSection->m_ID;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				return new string(m_pXSection->m_CsNumero.m_szBuffer);
			}
		}
		public  virtual  ISection Self {
			get {
				return this;
			}
		}
		override public  string ToString() {
			return Numero;
		}		
		/// <summary>
		/// Returns the raw native type code as a byte, with no mapping to named values.
		/// </summary>
		unsafe public  virtual  byte GetSectionType() {
			return m_pXSection->m_nType;
		}
		unsafe public  virtual  string ArbreNom {
			get {
				return new string(m_pXSection->m_CsArbreNom.m_szBuffer);
			}
		}
		unsafe public  virtual  double PoidsLineaire {
			get {
				return m_pXSection->m_fPoidsLineaire;
			}
		}
		unsafe public  virtual  byte GetFamille() {
			return m_pXSection->m_nFamille;
		}
		unsafe public  virtual  float GetSectionAire() {
			return m_pXSection->m_fAire;
		}
		unsafe public  virtual  float GetSectionHauteur() {
			return m_pXSection->m_fHauteur;
		}
		unsafe public  virtual  float GetSectionIx() {
			return m_pXSection->m_fIx;
		}
		unsafe public  virtual  float GetSectionIy() {
			return m_pXSection->m_fIy;
		}
		unsafe public  virtual  float GetSectionAlpha() {
			return m_pXSection->m_fAlpha;
		}
		/// <summary>
		/// The native outline of the section, in its own plane; the path does not change it.
		/// </summary>
		unsafe public  virtual  void GetSectionPolygone(out List<Point2D> ptsPolygone, List<Point3D> Path) {
			ptsPolygone = new List<Point2D>();
			for (int i = 0; i < m_pXSection->m_nNbPoints; i++) {
				ptsPolygone.Add(new Point2D(m_pXSection->m_pContour[2 * i], m_pXSection->m_pContour[2 * i + 1]));
			}
		}
		/// <summary>
		/// Places the outline, grown by epaisseurSupp from the section's origin, across the path at
		/// its first and last points. The outline's y goes up (world Z, or world X for a path along
		/// Z) and its x across, both turned by AngleBeta about the path. One face per end; none
		/// when the section has no outline or the path has fewer than two points.
		/// </summary>
		public  virtual  void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, List<Point3D> Path, float AngleBeta, double epaisseurSupp) {
			faceI = new List<List<Point3D>>();
			faceJ = new List<List<Point3D>>();
			List<Point2D> contour;
			GetSectionPolygone(out contour, Path);
			if (contour.Count == 0 || Path == null || Path.Count < 2) return;
			Point3D ptI = Path[0];
			Point3D ptJ = Path[Path.Count - 1];
			Point3D axe = ptJ - ptI;
			axe.Normalize();
			Point3D reference = Math.Abs(axe.Z) < 0.9 ? Point3D.ZAxis : Point3D.XAxis;
			Point3D haut = reference - axe * Point3D.DotProduct(reference, axe);
			haut.Normalize();
			Point3D travers = Point3D.CrossProduct(axe, haut);
			double cos = Math.Cos(AngleBeta), sin = Math.Sin(AngleBeta);
			Point3D axeY = haut * cos + travers * sin;
			Point3D axeX = travers * cos - haut * sin;
			List<Point3D> polyI = new List<Point3D>();
			List<Point3D> polyJ = new List<Point3D>();
			foreach (Point2D pt in contour) {
				double distance = Math.Sqrt(pt.X * pt.X + pt.Y * pt.Y);
				double facteur = distance > 0 ? 1 + epaisseurSupp / distance : 1;
				Point3D decalage = axeX * (pt.X * facteur) + axeY * (pt.Y * facteur);
				polyI.Add(ptI + decalage);
				polyJ.Add(ptJ + decalage);
			}
			faceI.Add(polyI);
			faceJ.Add(polyJ);
		}
		/// <summary>
		/// Clears the pointer only; the native section is never freed here.
		/// </summary>
		protected  virtual  void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				unsafe {
					 m_pXSection  =  null;
				} 
			}
		}
		public void Dispose () {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
