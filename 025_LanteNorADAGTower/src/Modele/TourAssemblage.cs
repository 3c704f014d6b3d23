/*
 * Holds the data for one tower joint: a name, a bolt picked from a shared catalogue, bolt line and
 * shear plane counts, four member dimensions, a plate thickness and a thread flag, all stored as
 * XML attributes. Every setter goes through an event manager created in the constructor, which
 * stores the value and raises the notifications that PropertyChanged subscribers receive. Choosing
 * a bolt, by text or by object, rederives the member and plate dimensions from its diameter and
 * overwrites earlier values.
 */
using System;
using System.Collections.Generic;

using LanteNor.BaseClasses;

using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using LanteNor.ADACAD;
using LanteNor.ADAGTower.TowerGenerator.Modele.Element;


namespace LanteNor.ADAGTower.Modele
{
    /// <summary>
    /// Assemblage de deux barres d'une tour
    /// </summary>
    public partial class TourAssemblage
        : AbstractTourElement
            , INotifyPropertyChanged
            , ICloneable
    {
        /// <summary>
        /// Shared by every instance and searched by the Boulon setter, so it must be assigned
        /// before that setter runs, XML deserialization included, or the foreach throws on null.
        /// </summary>
        public static ICollection<IBoulon> LesBoulons;

        #region Attributs

        private String _assemblageNumber = "";

        /// <summary>
        /// Created first because every setter and the PropertyChanged event use it.
        /// </summary>
        public TourAssemblage()
        {
            this.EventManager = new ObjectStateEventsManager();
        }

        [XmlAttribute]
        public String Name
        {
            get { return _assemblageNumber; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Name", ref _assemblageNumber, ref value);
            }
        }
        
        private IBoulon _boulon = null;
        /// <summary>
        /// Reading gives the bolt's ToString, or an empty string when none is set. Writing picks
        /// the first catalogue bolt whose ToString equals the value; with no match the previous
        /// bolt stays, yet dimensions are still recomputed. The field is set directly, so no Boulon
        /// notification is raised here.
        /// </summary>
        [XmlAttribute]
        public String Boulon
        {
            get
            {
                if (_boulon != null)
                {
                    return _boulon.ToString();
                }
                return "";
            }
            set
            {
                foreach (IBoulon b in LesBoulons)
                {
                    if (b.ToString() == value)
                    {
                        _boulon = b;
                        break;
                    }
                }
                this.SetValuesFromDiameter();
            }
        }
        [XmlIgnore]
        public IBoulon ObjBoulon
        {
            get { return _boulon; }
            set
            {
                // Dimensions are recomputed only when the event manager returns true; "Boulon" is
                // passed along as a further property name.
                Boolean changed = this.EventManager.OnPropertyChanged(this, "ObjBoulon", ref _boulon, ref value, new string[] { "Boulon" });

                if (changed)
                    SetValuesFromDiameter();
            }
        }

        /// <summary>
        /// Maps the diameter, rounded to three decimals, to fixed dimensions. Example: 0.016 gives
        /// Membrureem 0.03, Membrureg1 0.025, Membrureg2 0.050, Membrurep 0.030 and Plaqueep 0.03.
        /// Any diameter other than 0.013, 0.016 or 0.019 leaves all five new values at 0 and sets
        /// them so. With no bolt nothing changes.
        /// </summary>
        private void SetValuesFromDiameter()
        {
            if (_boulon == null)
                return;

            double diameter = _boulon.GetBoulonDiametre();
            // Round the value for allows exact tests. ex.: 0.024 is in fact "0.023999999..."
            diameter = Math.Round(diameter, 3);

            double newMembrureem = 0, newMembrurep = 0, newMembrureg1 = 0, newMembrureg2 = 0, newPlaqueep = 0;

            if (diameter == 0.013)
            {
                newMembrureem = 0.026; newMembrureg1 = 0.025; newMembrureg2 = 0.040; newMembrurep = 0.026;
            }
            else if (diameter == 0.016)
            {
                newMembrureem = 0.03; newMembrureg1 = 0.025; newMembrureg2 = 0.050; newMembrurep = 0.030;
            }
            else if (diameter == 0.019)
            {
                newMembrureem = 0.035; newMembrureg1 = 0.025; newMembrureg2 = 0.060; newMembrurep = 0.035;
            }

            // Plaqueep is equal to Membrureem
            newPlaqueep = newMembrureem;

            // Each dimension is notified through the event manager in this order: Membrureg2,
            // Membrureg1, Membrurep, Membrureem, Plaqueep.
            this.EventManager.OnPropertyChanged(this, "Membrureg2", ref _membrureg2, ref newMembrureg2);
            this.EventManager.OnPropertyChanged(this, "Membrureg1", ref _membrureg1, ref newMembrureg1);
            this.EventManager.OnPropertyChanged(this, "Membrurep", ref _membrurep, ref newMembrurep);
            this.EventManager.OnPropertyChanged(this, "Membrureem", ref _membrureem, ref newMembrureem);
            this.EventManager.OnPropertyChanged(this, "Plaqueep", ref _plaqueep, ref newPlaqueep);

        }

        private int _nbreLigneLongitudinale = 1;
        [XmlAttribute]
        public int NbLigneLongitudinale
        {
            get { return _nbreLigneLongitudinale; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "NbLigneLongitudinale", ref _nbreLigneLongitudinale, ref value);
            }
        }

        private int _nbrePlansBoulon;
        [XmlAttribute]
        public int NbPlansBoulon
        {
            get { return _nbrePlansBoulon; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "NbPlansBoulon", ref _nbrePlansBoulon, ref value);
            }
        }

        /// <summary>
        /// These defaults hold until a bolt is chosen, which replaces them.
        /// </summary>
        private double _membrureem = 0.005;
        [XmlAttribute]
        public double Membrureem
        {
            get { return _membrureem; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Membrureem", ref _membrureem, ref value);
            }
        }
        
        private double _membrurep = 0.020;
        [XmlAttribute]
        public double Membrurep
        {
            get { return _membrurep; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Membrurep", ref _membrurep, ref value);
            }
        }
        
        private double _membrureg1 = 0.005;
        [XmlAttribute]
        public double Membrureg1
        {
            get { return _membrureg1; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Membrureg1", ref _membrureg1, ref value);
            }
        }
        
        private double _membrureg2 = 0.02;
        [XmlAttribute]
        public double Membrureg2
        {
            get { return _membrureg2; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Membrureg2", ref _membrureg2, ref value);
            }
        }
        
        private double _plaqueep = 0.005;
        [XmlAttribute]
        public double Plaqueep
        {
            get { return _plaqueep; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Plaqueep", ref _plaqueep, ref value);
            }
        }

        private bool _filetsInterceptes = false;
        [XmlAttribute]
        public bool FiletsInterceptes
        {
            get { return _filetsInterceptes; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "FiletsInterceptes", ref _filetsInterceptes, ref value);
            }
        }

        /// <summary>
        /// Lists show the joint by its name; a new instance shows an empty string.
        /// </summary>
        public override String ToString()
        {
            return _assemblageNumber;
        }

        /// <summary>
        /// Returns the first item whose ID equals id.ID, or the default of T when id is null or
        /// nothing matches. Each item is cast to IObject, so items of another type throw
        /// InvalidCastException.
        /// </summary>
        protected static T GetObject<T>(ICollection<T> objects, IObject id)
        {
            if (id != null)
            {
                foreach (T obj in objects)
                {
                    IObject bidon = (IObject)obj;
                    if (bidon.ID == id.ID)
                        return (T)bidon;
                }
            }
            return default(T);
        }

        #endregion

        #region Eventing

        protected ObjectStateEventsManager EventManager { get; private set; }

        /// <summary>
        /// Handlers live on the event manager, so they receive the notifications the setters raise.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.EventManager.PropertyChanged += value; }
            remove { this.EventManager.PropertyChanged -= value; }
        }

        #endregion

        #region Méthodes sécurisées

        public virtual TourAssemblage Self
        {
            get { return this; }
        }

        #endregion
    }
}
