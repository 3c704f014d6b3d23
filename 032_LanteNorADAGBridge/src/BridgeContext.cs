/*
 * Exposes the bridge settings and the catalogs of available sections, materials, studs, decks and
 * rebar to bound views. Scalar setters raise PropertyChanged only when the value actually changes.
 * Each catalog setter copies the incoming items into a new list sorted by Numero. It then passes
 * that list to a static property on PontMembrure or PontSlab, so the model classes read the same
 * catalog the view shows, and then notifies. A later assignment replaces the shared catalog for
 * all readers.
 */
using System.Collections.Generic;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.ADACAD;
using LanteNor.Controls;
using LanteNor.Globalization;
using LanteNor.Maths.Constant;
using System.Linq;
namespace LanteNor.ADAGBridge
{
	#region ADA services / helper

	public class BridgeContext : ViewModelBase
	{
		#region Private property

		private GravityAxis _gravityAxis;
		private string _helpPath;

		/// <summary>
		/// Until they are set, SideCount reads 0 and IsFreestanding reads false.
		/// </summary>
		private int _siteCount = 0;
		private bool _isFreestanding = false;

		/// <summary>
		/// These catalog fields stay null until first assigned, and afterwards hold the sorted
		/// copies built by the setters, not the caller's collections.
		/// </summary>
		private ICollection<ISection> _sectionsDisponibles;
		private ICollection<IMateriau> _materiauxDisponibles;
		private ICollection<ISpecCode> _specCodesDisponibles;
		private ICollection<IStud> _goujonDisponibles;

		private ICollection<IMateriau> _materiauxBetonDisponibles;
		private ICollection<IMateriau> _materiauxArmatureDisponibles;

		private ICollection<I_ImportedObject> _tablierMetaliqueDisponibles;
		private ICollection<I_ImportedObject> _barresArmatureDisponibles;

		#endregion

		#region Public property

		public string HelpPath
		{
			get { return _helpPath; }
			set
			{
				// Equality guard: assigning the current value returns early, so no PropertyChanged
				// is raised for it.
				if (_helpPath == value) { return; }
				_helpPath = value;
				RaisePropertyChanged("HelpPath");
			}
		}

		public bool IsFreestanding
		{
			get { return _isFreestanding; }
			set
			{
				if (_isFreestanding == value) { return; }
				_isFreestanding = value;
				RaisePropertyChanged("IsFreestanding");
			}
		}

		public int SideCount
		{
			get { return _siteCount; }
			set
			{
				if (_siteCount == value) { return; }
				_siteCount = value;
				RaisePropertyChanged("SideCount");
			}
		}

		public GravityAxis GravityAxis
		{
			get { return _gravityAxis; }
			set
			{
				if (_gravityAxis == value) { return; }
				_gravityAxis = value;
				RaisePropertyChanged("GravityAxis");
			}
		}

		public ICollection<ISection> SectionDisponibles
		{
			get { return _sectionsDisponibles; }
            set { 
				// ToList() throws on a null value, so a catalog cannot be cleared by assigning
				// null. The copy is ordered by Numero; for example, items numbered 3, 1, 2 are
				// stored as 1, 2, 3.
				_sectionsDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
				// Sections are published through the type, not an instance, so every PontMembrure
				// sees this same sorted list.
				BridgeGenerator.Modele.PontMembrure.Sections = this._sectionsDisponibles;
				// Catalog setters have no equality guard, so they notify on every assignment, even
				// when the items are unchanged.
				RaisePropertyChanged("SectionDisponibles"); 
			}
		}

		public ICollection<I_ImportedObject> TablierMetaliqueDisponibles
		{
			get { return _tablierMetaliqueDisponibles; }
			set {
				_tablierMetaliqueDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
				BridgeGenerator.Modele.PontSlab.Decks = this._tablierMetaliqueDisponibles;
				RaisePropertyChanged("TablierMetaliqueDisponibles");
			}
		}

		public ICollection<I_ImportedObject> BarresArmatureDisponibles
		{
			get { return _barresArmatureDisponibles; }
			set {
				_barresArmatureDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
				// Top and bottom rebar are given the same list instance, so both PontSlab
				// properties always reflect one catalog.
				BridgeGenerator.Modele.PontSlab.RnBarsTop = this._barresArmatureDisponibles;
				BridgeGenerator.Modele.PontSlab.RnBarsBot = this._barresArmatureDisponibles;
				RaisePropertyChanged("BarresArmatureDisponibles");
			}
		}


		/// <summary>
		/// Obtient ou définit les materiaux disponibles.
		/// </summary>		
		public ICollection<IMateriau> MateriauxDisponibles
		{
			get { return _materiauxDisponibles; }
			set {
				_materiauxDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
				BridgeGenerator.Modele.PontMembrure.Materiaux = this._materiauxDisponibles;
				RaisePropertyChanged("MateriauxDisponibles"); 
			}
		}

		public ICollection<IMateriau> MateriauxBetonDisponibles
		{
			get { return _materiauxBetonDisponibles; }
			set {
				_materiauxBetonDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
				// Concrete and reinforcement grades are kept apart from MateriauxDisponibles and
				// feed PontSlab rather than PontMembrure.
				BridgeGenerator.Modele.PontSlab.MateriauxCon = this._materiauxBetonDisponibles;
				RaisePropertyChanged("MateriauxBetonDisponibles"); 
			}
		}

		public ICollection<IMateriau> MateriauxArmatureDisponibles
		{
			get { return _materiauxArmatureDisponibles; }
			set {
				_materiauxArmatureDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
				BridgeGenerator.Modele.PontSlab.MateriauxBar = this._materiauxArmatureDisponibles;
				RaisePropertyChanged("MateriauxArmatureDisponibles"); 
			}
		}

		public ICollection<IStud> GoujonsDisponibles
		{
			get { return _goujonDisponibles; }
			set {
                _goujonDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
                // Studs join Sections and Materiaux as the third catalog pushed to PontMembrure.
                BridgeGenerator.Modele.PontMembrure.Goujons = this._goujonDisponibles;
				RaisePropertyChanged("GoujonsDisponibles"); 
			}
		}

		#endregion
	}

	#endregion
}
