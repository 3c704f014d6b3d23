namespace LanteNor.ADAGTower.Modele
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using LanteNor.ADAGTower.TowerGenerator.Modele.Element;
    using LanteNor.Maths.Points;
    using LanteNor.Tower;
    using LanteNor.BaseClasses;
    using LanteNor.ADACAD;

    /// <summary>
    /// Classe représentant un support de type tour dans l'environnement de conception.
    /// </summary>
    /// 
    /// <remarks>
    /// <para><u>Historique des versions</u> :</para>
    /// <list type="bullet">
    ///         <item>
    ///             <term> Version 5.8: </term>
    ///             <description> Création de la classe. </description>
    ///         </item>
    ///     </list>
    /// </remarks>
    public class TourSupport : AbstractTourElement, INode, INotifyPropertyChanged, ICloneable
    {
        #region Private_fields

        /// <summary>
        /// Elevation defaults to 0.0 through the parameterless constructor.
        /// </summary>
        private double _elevation;
        /// <summary>
        /// Defaults: all three rotations blocked, torque only about the vertical axis.
        /// </summary>
        private bool _Rx = true, _Ry = true, _Rz = true, _Mx, _My, _Mz = true;

        #endregion

        #region Property_changed registration

        /// <summary>
        /// Subscriptions are forwarded to the event manager, so handlers live with that manager and
        /// are not carried over by Clone.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { EventManager.PropertyChanged += value; }
            remove { EventManager.PropertyChanged -= value; }
        }

        #endregion

        #region Constructors

        public TourSupport() : this(0.0) { }

        public TourSupport(double elevation)
        {
            // The manager must exist before any property setter runs, since every setter goes
            // through it.
            EventManager = new ObjectStateEventsManager();
            _elevation = elevation;
        }
        #endregion

        #region Public_interface

        /// <summary>
        /// Elévation du point d'attache du support selon l'axe de fonçage du câble.
        /// </summary>
        [XmlAttribute]
        public virtual double Elevation
        {
            get { return _elevation; }

            set
            {
                EventManager.OnPropertyChanged(this, "Elevation", ref _elevation, ref value);
                // Position is derived from the elevation, so its change is also announced for
                // bindings on Position.
                EventManager.RaisePropertyChangeEvent(this, new PropertyChangedEventArgs("Position"));
            }
        }

        /// <summary>
        /// Détermine si le support est bloqué en tête en rotation autour de l'axe
        /// longitudinal du câble.
        /// </summary>
        [XmlAttribute]
        public virtual bool Rx
        {
            get { return _Rx; }
            set { EventManager.OnPropertyChanged(this, "Rx", ref _Rx, ref value); }
        }

        /// <summary>
        /// Détermine si le support est bloqué en tête en rotation autour de l'axe
        /// transversal du câble.
        /// </summary>
        [XmlAttribute]
        public virtual bool Ry
        {
            get { return _Ry; }
            set { EventManager.OnPropertyChanged(this, "Ry", ref _Ry, ref value); }
        }

        /// <summary>
        /// Détermine si le support est bloqué en tête en rotation autour de l'axe
        /// vertical du câble.
        /// </summary>
        [XmlAttribute]
        public virtual bool Rz
        {
            get { return _Rz; }
            set { EventManager.OnPropertyChanged(this, "Rz", ref _Rz, ref value); }
        }

        /// <summary>
        /// Détermine si le support est sujet au couple de torsion autour de l'axe
        /// longitudinal du câble.
        /// </summary>
        [XmlAttribute]
        public virtual bool Mx
        {
            get { return _Mx; }
            set { EventManager.OnPropertyChanged(this, "Mx", ref _Mx, ref value); }
        }

        /// <summary>
        /// Détermine si le support est sujet au couple de torsion autour de l'axe
        /// transversal du câble.
        /// </summary>
        [XmlAttribute]
        public virtual bool My
        {
            get { return _My; }
            set { EventManager.OnPropertyChanged(this, "My", ref _My, ref value); }
        }

        /// <summary>  
        /// Détermine si le support est sujet au couple de torsion autour de l'axe
        /// vertical du câble.
        /// </summary>
        [XmlAttribute]
        public virtual bool Mz
        {
            get { return _Mz; }
            set { EventManager.OnPropertyChanged(this, "Mz", ref _Mz, ref value); }
        }
        #endregion

        #region Implementation of ICloneable

        public object Clone()
        {
            // MemberwiseClone copies the elevation and the six restraint flags but would share the
            // event manager with the source.
            TourSupport supp = MemberwiseClone() as TourSupport;
            // A fresh manager keeps the copy's notifications apart from the source's subscribers.
            supp.EventManager = new ObjectStateEventsManager();
            return supp;
        }
        #endregion

        #region Implementation of INode

        /// <summary>
        /// La position du noeud dont le support est le porteur dans l'environnement
        /// de conception.
        /// </summary>
        public Point3D Position
        {
            // The position lies along the gravity vector scaled by the elevation; for example, an
            // elevation of 2.0 gives twice that vector.
            get { return GeometricTools.Singleton.GravityVector * _elevation; }
        }
        #endregion

        #region Protected properties

        /// <summary>
        /// The setter is private, so only the constructor and Clone can replace the manager.
        /// </summary>
        protected ObjectStateEventsManager EventManager { get; private set; }
        #endregion
    }
}
