using System;
using System.Xml.Serialization;
using LanteNor.BaseClasses.Collections;
using LanteNor.ADAGTower.TowerGenerator.Serialization;

namespace LanteNor.ADAGTower.Modele
{
    /// <summary>
    /// The tower document: the lists the nine step tables edit, saved as the tower .xml file. Each
    /// list is written with XmlElement, so every item is an element named after its list (a guy is
    /// a "Haubans" element, as FirstToSecondConverter reads it). The lists come in the order of the
    /// steps, so assemblies and anchors are read before the members and guys that name them.
    /// </summary>
    public class GeometrieTour
    {
        private TourSupport _support = new TourSupport();
        private BindingListWithEvents<TourSection> _sections = new BindingListWithEvents<TourSection>();
        private BindingListWithEvents<TourPanneau> _panneaux = new BindingListWithEvents<TourPanneau>();
        private BindingListWithEvents<TourAssemblage> _defAssemblages = new BindingListWithEvents<TourAssemblage>();
        private BindingListWithEvents<TourMembrure> _membrures = new BindingListWithEvents<TourMembrure>();
        private BindingListWithEvents<TourStabilisateurTorsionConfig> _stabConfig = new BindingListWithEvents<TourStabilisateurTorsionConfig>();
        private BindingListWithEvents<TourStabilisateurTorsionMembrure> _stabMembrures = new BindingListWithEvents<TourStabilisateurTorsionMembrure>();
        private BindingListWithEvents<TourAncrage> _ancrages = new BindingListWithEvents<TourAncrage>();
        private BindingListWithEvents<TourHauban> _haubans = new BindingListWithEvents<TourHauban>();
        private BindingListWithEvents<TourElevationHauban> _elevations = new BindingListWithEvents<TourElevationHauban>();
        private BindingListWithEvents<TourElevationHauban> _elevationsSansStab = new BindingListWithEvents<TourElevationHauban>();

        public GeometrieTour()
        {
            // Static links shared by all members: the members, guys and stabilizers read while
            // loading bind their names against the most recently constructed tower's lists.
            TourMembrure.LesAssemblages = _defAssemblages;
            TourHauban.LesAncrages = _ancrages;
            TourHauban.LesElevations = _elevations;
            TourStabilisateurTorsionConfig.LesElevationsPanneaux = _elevationsSansStab;
        }

        /// <summary>
        /// Always writes the running version; the version read from a file is discarded (the
        /// compatibility manager has upgraded the file before it is read).
        /// </summary>
        [XmlAttribute]
        public string Version
        {
            get { return CompatibilityManager.Instance.CurrentVersion.ToString(); }
            set { }
        }

        [XmlElement]
        public TourSupport Support
        {
            get { return _support; }
            set { _support = value ?? new TourSupport(); }
        }

        [XmlElement]
        public BindingListWithEvents<TourSection> Sections
        {
            get { return _sections; }
        }

        [XmlElement]
        public BindingListWithEvents<TourPanneau> Panneaux
        {
            get { return _panneaux; }
        }

        [XmlElement]
        public BindingListWithEvents<TourAssemblage> DefAssemblages
        {
            get { return _defAssemblages; }
        }

        [XmlElement]
        public BindingListWithEvents<TourMembrure> Membrures
        {
            get { return _membrures; }
        }

        [XmlElement]
        public BindingListWithEvents<TourStabilisateurTorsionConfig> StabilisateurTorsionConfig
        {
            get { return _stabConfig; }
        }

        [XmlElement]
        public BindingListWithEvents<TourStabilisateurTorsionMembrure> StabilisateurTorsionMembrure
        {
            get { return _stabMembrures; }
        }

        [XmlElement]
        public BindingListWithEvents<TourAncrage> Ancrages
        {
            get { return _ancrages; }
        }

        [XmlElement]
        public BindingListWithEvents<TourHauban> Haubans
        {
            get { return _haubans; }
        }

        /// <summary>
        /// Guy levels: the top of every panel and the stabilizers. Rebuilt from the panels, not
        /// saved.
        /// </summary>
        [XmlIgnore]
        public BindingListWithEvents<TourElevationHauban> Elevations
        {
            get { return _elevations; }
        }

        /// <summary>
        /// The top of every panel, the levels a stabilizer can span. Rebuilt, not saved.
        /// </summary>
        [XmlIgnore]
        public BindingListWithEvents<TourElevationHauban> ElevationsSansStab
        {
            get { return _elevationsSansStab; }
        }

        /// <summary>
        /// Width of the tower face at an elevation, interpolated between the bottom and top widths
        /// of the section that holds it; 0 outside every section.
        /// </summary>
        public double GetWidthAt(double elevation)
        {
            foreach (TourSection section in _sections)
            {
                if (section.height > 0
                    && elevation >= section.elevation && elevation <= section.elevation + section.height)
                {
                    double per = (elevation - section.elevation) / section.height;
                    return section.bottomWidth - (section.bottomWidth - section.topWidth) * per;
                }
            }
            return 0.0;
        }
    }
}
