/*
 * Holds tower-wide settings and the catalogues of sections, materials, spec codes, bolts and
 * assembly models for data binding. The scalar setters raise PropertyChanged only when the value
 * actually changes. Each catalogue setter instead stores the new list and hands that same list to
 * static members of Modele.TourMembrure or Modele.TourAssemblage. It then notifies
 * unconditionally. Assigning a catalogue here therefore also replaces what those model classes
 * see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADACAD;
using LanteNor.Maths.Constant;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    public class TowerContext : Controls.ViewModelBase
    {
        /// <summary>
        /// This field backs SideCount and stays 0 until a value is assigned.
        /// </summary>
        private int _siteCount = 0;
        private Boolean _isFreestanding = false;
        private GravityAxis _gravityAxis;
        private String _helpPath;
        private Double _azimut = 0;
        private ICollection<ISection> _sectionsDisponibles;
        private ICollection<IMateriau> _materiauxDisponibles;
        private ICollection<ISpecCode> _specCodesDisponibles;
        private ICollection<IBoulon> _boulonsDisponibles;

        private ICollection<IAssemblageModele> _modelesAssemblageDisponibles;

        /// <summary>
        /// The string passed to RaisePropertyChanged must match the property name exactly, or bound
        /// views will not refresh.
        /// </summary>
        public int SideCount
        {
            set 
            {
                if (_siteCount != value) 
                {
                    _siteCount = value; 
                    RaisePropertyChanged("SideCount"); 
                } 
            }
            get { return _siteCount; }

        }

        public Double AzimutConfig
        {
            get { return _azimut; }
            set
            {
                // The comparison uses exact double equality, so a value that differs from the
                // stored one only by rounding still counts as a change and notifies.
                if (_azimut == value) return;
                _azimut = value;
                RaisePropertyChanged("AzimutConfig");
            }
        }

        public Boolean IsFreestanding 
        {
            set 
            {
                if (_isFreestanding != value) 
                {
                    _isFreestanding = value; 
                    RaisePropertyChanged("IsFreestanding"); 
                }
            }
            get { return _isFreestanding; }
        }

        public String HelpPath
        {
            set 
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does not notify.
                if (_helpPath != value) 
                {
                    _helpPath = value; 
                    RaisePropertyChanged("HelpPath"); 
                }
            }
            get { return _helpPath; }
        }

        public GravityAxis GravityAxis
        {
            set
            {
                if (_gravityAxis != value)
                {
                    _gravityAxis = value;
                    RaisePropertyChanged("GravityAxis");
                }                
            }
            get { return _gravityAxis; }
        }

        public ICollection<ISection> SectionDisponibles
        {
            get { return _sectionsDisponibles; }
            set 
            {
                
                // ToList copies the incoming items, so the caller's collection is never reordered.
                // The list is then sorted by Numero, and that sorted list is what gets stored. For
                // example, Numero values 3, 1, 2 are stored as 1, 2, 3. A null value throws at
                // ToList. There is no equality check, so every assignment notifies.
                _sectionsDisponibles = value.ToList().SortReturn(
                    (x,y)=>
                    {
                        return x.Numero.CompareTo(y.Numero);
                    });
                // The same list reference is shared with TourMembrure, so any later change to it
                // is visible through both.
                Modele.TourMembrure.Sections = _sectionsDisponibles;
                RaisePropertyChanged("SectionDisponibles"); 
             
            }
        }

        public ICollection<IMateriau> MateriauxDisponibles
        {
            get { return _materiauxDisponibles; }
            set 
            {
                _materiauxDisponibles = value.ToList().SortReturn(
                    (x, y) =>
                    {
                        return x.Numero.CompareTo(y.Numero);
                    });
                // One sorted list serves as both the member materials and the plate materials
                // (LesMateriauxPlaque), so both always see the same entries in the same order.
                Modele.TourMembrure.Materiaux = _materiauxDisponibles; 
                Modele.TourMembrure.LesMateriauxPlaque = _materiauxDisponibles;
                Modele.TourMembrure.Materiaux = _materiauxDisponibles; 
                RaisePropertyChanged("MateriauxDisponibles");
            }
        }

        public ICollection<ISpecCode> SpecCodesDisponibles
        {
            get { return _specCodesDisponibles; }
            set 
            {
                _specCodesDisponibles = value.ToList().SortReturn(
                    (x, y) =>
                    {
                        return x.Numero.CompareTo(y.Numero);
                    });
                // Spec codes follow the same copy, sort by Numero and share pattern as the other
                // catalogues.
                Modele.TourMembrure.SpecCodes = _specCodesDisponibles; 
                Modele.TourMembrure.SpecCodes = _specCodesDisponibles; 
                RaisePropertyChanged("SpecCodesDisponibles");
            }
        }
        public ICollection<IBoulon> BoulonsDisponibles
        {
            get { return _boulonsDisponibles; }
            set 
            {
                _boulonsDisponibles = value.ToList().SortReturn(
                    (x, y) =>
                    {
                        return x.Numero.CompareTo(y.Numero);
                    });
                // Bolts go to TourAssemblage, unlike the other catalogues, which go to
                // TourMembrure.
                Modele.TourAssemblage.LesBoulons = _boulonsDisponibles; 
                RaisePropertyChanged("BoulonsDisponibles");
            }
        }

        public ICollection<IAssemblageModele> ModelesAssemblageDisponibles
        {
            get { return _modelesAssemblageDisponibles; }
            set 
            { 
                // Assembly models are stored exactly as given: not copied, not sorted. A null
                // value is also accepted here.
                _modelesAssemblageDisponibles = value;
                Modele.TourMembrure.LesModelesAssemblage = value; 
                RaisePropertyChanged("ModelesAssemblageDisponibles"); 
            }
        }
    }
}
