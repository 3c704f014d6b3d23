/*
 * Holds the settings the bridge UI binds to: help path, freestanding flag, side count, gravity
 * axis, the available sections and envelopes, and references to ten result tables. The scalar and
 * collection properties raise PropertyChanged through ViewModelBase so bound views refresh, while
 * the table properties are plain get/set and notify nobody. Setting SectionDisponibles also hands
 * the resulting collection to the static PontMembrure.Sections, so this context and PontMembrure
 * read the same list. Both collections stay null until first assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADACAD;
using LanteNor.Maths.Constant;
using LanteNor.Controls;
using LanteNor.ADAComparateur.GUI.Axial_N;
using LanteNor.ADAComparateur.GUI.Bearing;
using LanteNor.ADAComparateur.GUI.Cisaillement_V;
using LanteNor.ADAComparateur.GUI.Contrainte;
using LanteNor.ADAComparateur.GUI.Deflexion;
using LanteNor.ADAComparateur.GUI.Extremum;
using LanteNor.ADAComparateur.GUI.Moment_M;
using LanteNor.ADAComparateur.GUI.R_Theta;
using LanteNor.ADAComparateur.GUI.Réaction_R;
using LanteNor.ADAComparateur.GUI.Theta;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Define the context for a tower.
    /// it defines the sites available for the <see cref="T:LanteNor.ADAGPontLance.PontLanceGenerator.Modele.BridgeGeometry"/>.
    /// </summary>
    public class BridgeContext : ViewModelBase
    {
        #region Fields (9)

        private GravityAxis _gravityAxis;
        private string _helpPath;
        /// <summary>
        /// Backing field for SideCount; the property, not this field, is what raises the change
        /// notification.
        /// </summary>
        private int _siteCount;
        private bool _isFreestanding;
        private ICollection<ISection> _sectionsDisponibles;
        private ICollection<IEnveloppe> _enveloppesDisponibles;

        /// <summary>
        /// Result tables set from outside; nothing in this class creates or disposes them.
        /// </summary>
        private CisaillementTable tableCisaillement;
        private AxialTable tableAxial;
        private DeflexionTable tableDeflexion;
        private ExtremumTable tableExtremum;
        private MomentTable tableMoment;
        private RThetaTable tableRTheta;
        private ReactionTable tableReaction;
        private ThetaTable tableTheta;
        private ContrainteTable tableContrainte;
        private BearingTable tableBearing;


        #endregion Fields
        /// <summary>
        /// None of these table properties raises PropertyChanged, so a binding will not see a table
        /// being replaced after it first reads it.
        /// </summary>
        public CisaillementTable TableCisaillement
        {
            get { return tableCisaillement; }
            set { tableCisaillement = value; }
        }
        public AxialTable TableAxial
        {
            get { return tableAxial; }
            set { tableAxial = value; }
        }
        public DeflexionTable TableDeflexion
        {
            get { return tableDeflexion; }
            set { tableDeflexion = value; }
        }
        public ExtremumTable TableExtremum
        {
            get { return tableExtremum; }
            set { tableExtremum = value; }
        }
        public MomentTable TableMoment
        {
            get { return tableMoment; }
            set { tableMoment = value; }
        }
        public RThetaTable TableRTheta
        {
            get { return tableRTheta; }
            set { tableRTheta = value; }
        }
        public ReactionTable TableReaction
        {
            get { return tableReaction; }
            set { tableReaction = value; }
        }
        public ThetaTable TableTheta
        {
            get { return tableTheta; }
            set { tableTheta = value; }
        }
        public ContrainteTable TableContrainte
        {
            get { return tableContrainte; }
            set { tableContrainte = value; }
        }
        public BearingTable TableBearing
        {
            get { return tableBearing; }
            set { tableBearing = value; }
        }
        #region Properties (6)
        /// <summary>
        /// Gets or sets the help path.
        /// </summary>
        /// <value>The help path.</value>
        public string HelpPath
        {
            get { return _helpPath; }
            set
            {
                // Assigning the current value returns early, so no notification fires and bindings
                // are not refreshed for nothing.
                if (_helpPath == value)
                {
                    return;
                }
                _helpPath = value;
                RaisePropertyChanged("HelpPath");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the pylon is selfsupporting.
        /// </summary>
        /// <value><c>true</c> if this instance is self supporting; otherwise, <c>false</c>.</value>
        public bool IsFreestanding
        {
            get { return _isFreestanding; }
            set
            {
                if (_isFreestanding == value)
                {
                    return;
                }
                _isFreestanding = value;
                RaisePropertyChanged("IsFreestanding");
            }
        }
        /// <summary>
        /// Gets or sets the side number.
        /// </summary>
        /// <value>The side number.</value>
        public int SideCount
        {
            // SideCount reads and writes _siteCount; the two names differ but are the same value.
            get { return _siteCount; }
            set
            {
                if (_siteCount == value)
                {
                    return;
                }
                _siteCount = value;
                RaisePropertyChanged("SideCount");
            }
        }

        /// <summary>
        /// Gets or sets the gravity axis.
        /// </summary>
        /// <value>The gravity axis.</value>
        public GravityAxis GravityAxis
        {
            get { return _gravityAxis; }
            set
            {
                // Equality here uses GravityAxis's == operator, so a new value that compares equal
                // is dropped without notification.
                if (_gravityAxis == value)
                {
                    return;
                }
                _gravityAxis = value;
                RaisePropertyChanged("GravityAxis");
            }
        }

        /// <summary>
        /// Gets or sets the array of available sections
        /// </summary>
        /// <value>The sections available.</value>
        public ICollection<ISection> SectionDisponibles
        {
            get { return _sectionsDisponibles; }
            set
            {
                // Unlike the scalar setters, there is no equality check, so every assignment
                // notifies and republishes. The incoming value is copied with ToList, which throws
                // on null, and passed to SortReturn with a comparison on Numero.
                _sectionsDisponibles = value.ToList().SortReturn((x, y) => x.Numero.CompareTo(y.Numero));
                // Static assignment: PontMembrure.Sections receives the same collection instance
                // as this context, so changes made through one are seen through the other.
                PontLanceGenerator.Modele.PontMembrure.Sections=_sectionsDisponibles;
                RaisePropertyChanged("SectionDisponibles");
            }
        }

        /// <summary>
        /// Gets or sets the array of available enveloppes..
        /// </summary>
        /// <value>The sections available.</value>
        public ICollection<IEnveloppe> EnveloppesDisponibles
        {
            get { return _enveloppesDisponibles; }
            // Raises the notification for EnveloppesDisponibles, so its bindings are told of
            // the change.
            set { _enveloppesDisponibles = value; RaisePropertyChanged("EnveloppesDisponibles"); }
        }
        #endregion Properties
    }
}
