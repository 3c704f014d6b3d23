using System;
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
				int xx =  m_pXSection->m_ID;
				return xx;
			}
		}
		unsafe public  virtual  string Numero {
			get {
				string xx =  new string(m_pXSection->m_CsNumero.m_szBuffer);
				return xx;
			}
		}
		public  virtual  ISection Self {
			get {
				ISection xx =  this;
				return xx;
			}
		}
		override public  string ToString() {
			string xx =  Numero;
			return xx;
		}		
		/// <summary>
		/// Returns the raw native type code as a byte, with no mapping to named values.
		/// </summary>
		unsafe public  virtual  byte GetSectionType() {
			byte xx =  m_pXSection->m_nType;
			return xx;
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
