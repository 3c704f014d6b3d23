/*
 * Represents an elevation taken either from a TourPanneau (its Elevation plus Height) or from a
 * TourStabilisateurTorsionConfig (its GetBoutStabElevation). HasStabilisateur chooses which source
 * Height reads. Name formats that height in the current length unit and appends the stabilizer
 * abbreviation when the stabilizer is the source.
 */
using System;
using System.Xml.Serialization;
using LanteNor.ADAGTower.TowerGenerator.Resources;
using LanteNor.Units;

namespace LanteNor.ADAGTower.Modele
{
    public class TourElevationHauban
    {
        #region Fields

        private TourPanneau _panneau;
        private TourStabilisateurTorsionConfig _stab;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves both sources null and HasStabilisateur false.
        /// </summary>
        public TourElevationHauban()
        {
        }

        public TourElevationHauban(TourPanneau tp)
        {
            Panneau = tp;
        }

        public TourElevationHauban(TourStabilisateurTorsionConfig tstc)
        {
            Stabilisateur = tstc;
        }

        #endregion

        #region Properties

        [XmlAttribute]
        public String Name
        {
            get
            {
                if (HasStabilisateur)
                {
                    return GetValueString() + " " + Message.StabilisateurAbrev;
                }
                return GetValueString();
            }
        }

        private String GetValueString()
        {
            var group = UnitContainer.Instance.GetUnitGroup("Length");
            // The length unit group converts and formats Height in whatever unit is currently
            // selected.
            return group.FormatInCurrentUnit(Height, true);
        }

        [XmlAttribute]
        public double Height
        {
            // With the panel as the source, a panel at Elevation 10 with Height 5 gives 15.
            get
            {
                if (HasStabilisateur)
                {
                    return _stab.GetBoutStabElevation();
                }
                return (_panneau.Elevation + _panneau.Height);
            }
        }

        public virtual TourElevationHauban Self
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Height and Name read this flag, and the Stabilisateur and Panneau setters write it. When
        /// both sources are non-null, the one assigned last decides.
        /// </summary>
        public bool HasStabilisateur { get; set; }

        public TourStabilisateurTorsionConfig Stabilisateur
        {
            get { return _stab; }
            set
            {
                _stab = value;
                // A null stabilizer clears the flag, so Height falls back to the panel.
                HasStabilisateur = value != null;
            }
        }

        public TourPanneau Panneau
        {
            get { return _panneau; }
            set
            {
                _panneau = value;
                // A null panel leaves the flag unchanged.
                if (value != null)
                {
                    HasStabilisateur = false;
                }
            }
        }

        #endregion

        #region Functions

        public override String ToString()
        {
            return Name;
        }
        
        #endregion
    }
}
