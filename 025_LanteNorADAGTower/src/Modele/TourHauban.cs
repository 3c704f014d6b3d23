#region Namespace

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

#endregion

namespace LanteNor.ADAGTower.Modele
{
	/// <summary>
	/// Barre incluant des informations pour les haubans.
	/// </summary>
	public class TourHauban : TourMembrure
	{
        #region FIELDS

        /// <summary>
        /// Liste des ancrages pour les haubans.
        /// </summary>
        public static ICollection<TourAncrage> LesAncrages;
        /// <summary>
        /// Liste des élévations de haubans disponibles.
        /// </summary>
        public static ICollection<TourElevationHauban> LesElevations;
        /// <summary>
        /// The name fields below are kept apart from the bound objects because Ancrage and
        /// Elevation setters may run during XML loading before the shared collections hold the
        /// matching items.
        /// </summary>
        private string _haubanNum = "";
        private string _ancrageName = "";
        private bool _useStabilizerElevation;
        private TourAncrage _ancrage;
        private TourElevationHauban _elevation;
        private double _elevationValue;
        #endregion Fields

        #region CONSTRUCTOR
        /// <summary>
        /// Ctor.
        /// </summary>
        public TourHauban()
        {
            _haubanNum = "";
            // A guy is modelled with pinned bending ends, fixed torsion and tension-or-compression
            // axial, so member checks treat it differently from legs and bracing.
            Usage = TypeUsage.Hauban;
            FlexionMx = EnumConditionsLimites.ROT_ROT;
            FlexionMy = EnumConditionsLimites.ROT_ROT;
            TorsionMz = EnumConditionsLimites.FIX_FIX;
            AxialFz = EnumConditionsLimitesAxial.TEN_COM;
            // The default pretension is 0.1, stored as a fraction in the same units that
            // PretensionPct uses elsewhere.
            PretensionPct = 0.1;
            m_nCourbeKx = EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
            m_nCourbeKy = EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
            m_nCourbeKz = EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
            ActiverCritereDesign = true;
            KxAuto = true;
            KyAuto = true;
            KtAuto = true;
            KzAuto = true;
            Materiau = "G40.21M-300W"; // par défault
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Identification du hauban.
        /// </summary>
        [XmlAttribute]
        public string haubanName
        {
            get { return _haubanNum; }
            set
            {
                EventManager.OnPropertyChanged(this, "haubanName", ref _haubanNum, ref value);
            }
        }

        /// <summary>
        /// Identification de l'ancrage des haubans.
        /// </summary>
        [XmlAttribute]
        public string Ancrage
        {
            get
            {
                // The serialized anchor name comes from the bound object, not from _ancrageName,
                // so a name that never matched an anchor is written back as an empty string.
                if (_ancrage != null)
                    return _ancrage.Name;
                else
                    return "";
            }

            set
            {
                // The name is stored before binding so that BindWithAncrage can be called again
                // once LesAncrages is filled. If no anchor matches, the previous _ancrage is kept.
                _ancrageName = value;
                BindWithAncrage();
            }
        }

        /// <summary>
        /// Gets or sets the reference to the anchor.
        /// </summary>
        [XmlIgnore]
        public TourAncrage ObjAncrage
        {
            get
            {
                // An anchor that was removed from the shared list is dropped here. Unlike
                // ObjElevation, this getter does not guard against LesAncrages being null.
                if (!LesAncrages.Contains(_ancrage))
                    _ancrage = null;
                return _ancrage;
            }

            set
            {
                // The extra "Ancrage" argument also raises a change notice for the name property,
                // since that property is derived from this reference.
                EventManager.OnPropertyChanged(this, "ObjAncrage", ref _ancrage, ref value, "Ancrage");
            }
        }

        /// <summary>
        /// Gets or sets the reference to the guy elevation.
        /// </summary>
        [XmlIgnore]
        public TourElevationHauban ObjElevation
        {
            get
            {
                // This clears a reference to an elevation that is no longer in the shared list,
                // and also clears it whenever the list is null.
                if (LesElevations == null || !LesElevations.Contains(_elevation))
                    _elevation = null;
                return _elevation;
            }

            set
            {
                EventManager.OnPropertyChanged(this, "ObjElevation", ref _elevation, ref value, "Elevation");
            }
        }

        /// <summary>
        /// Gets or Sets the name of the guy elevation
        /// </summary>
        [XmlIgnore]
        public string StrElevation
        {
            get
            {
                if (_elevation != null)
                    return _elevation.Name;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the elevation of the hauban
        /// </summary>
        [XmlAttribute]
        public double Elevation
        {
            get
            {
                // Returns the bound elevation's height, not _elevationValue, so an unmatched value
                // reads back as 0.0.
                if (_elevation != null)
                    return _elevation.Height;
                else
                    return 0.0;
            }

            set
            {
                // Both this setter and UseStabilisatorElevation rebind, so whichever is set second
                // decides the final match, because matching needs both the height and the
                // stabilizer flag.
                _elevationValue = value;
                BindWithElevation();
            }
        }

        /// <summary>
        /// Read or Set the boolean that indicates if the
        /// guy is attached or not to the stabilizer
        /// </summary>
        [XmlAttribute]
        public bool UseStabilisatorElevation
        {
            get
            {
                // Reports the bound elevation's state, not the flag last set, so it reads false
                // until a match is found.
                return _elevation != null && _elevation.Stabilisateur != null;
            }

            set
            {
                _useStabilizerElevation = value;
                BindWithElevation();
            }
        }
        #endregion Properties

        #region METHODS

        /// <summary>
        /// Binds the guy with the proper elevation object
        /// </summary>
        public void BindWithElevation()
        {
            // The first elevation with the same stabilizer flag and an exactly equal height wins.
            // The comparison is exact double equality with no tolerance. With no match the
            // previous binding stays. A null LesElevations throws here.
            foreach (TourElevationHauban elevation in LesElevations)
            {
                if (elevation.HasStabilisateur == _useStabilizerElevation &&
                    elevation.Height == _elevationValue)
                {
                    _elevation = elevation;
                    break;
                }
            }
        }

        /// <summary>
        /// Binds the guy with the anchor
        /// </summary>
        public void BindWithAncrage()
        {
            // The name comparison is case-sensitive and ordinal, and the first match wins, so
            // duplicate anchor names always bind to the earlier one.
            foreach (TourAncrage ancrage in LesAncrages)
            {
                if (ancrage.Name == _ancrageName)
                {
                    _ancrage = ancrage;
                    break;
                }
            }
        }
        #endregion Methods
    }
}
