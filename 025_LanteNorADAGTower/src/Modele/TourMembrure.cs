/*
 * Models one tower member as an XML-serializable object. Profile, material, connection and plate
 * material are held as references but written as strings or IDs, which are matched against static
 * catalogue collections shared by every instance. The profile, material and pretension-percentage
 * setters can trigger a recomputation of the pretension force, and that change goes through the
 * same event manager that holds the PropertyChanged subscriptions. Steel factors and end
 * conditions live in two nested holders serialized as child elements, and flat XmlIgnore
 * properties read and write through to them. Nested enum-like classes register named values when
 * their type is first used and resolve them by name, and a nested generator rebuilds the member
 * label on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LanteNor.ADACAD;
using System.Xml.Serialization;
using System.Windows;
using LanteNor.ADAGTower.TowerGenerator.Modele.Element;
using LanteNor.ADAGTower.TowerGenerator.Resources;
using LanteNor.BaseClasses.EnumType;
using LanteNor.BaseClasses;
using ADAG = LanteNor.ADAGTower.TowerGenerator;
using Message = LanteNor.ADAGTower.TowerGenerator.Resources.Message;

namespace LanteNor.ADAGTower.Modele
{    
    /// <summary>
    /// Cette classe représente une membrure dans la tour.
    /// </summary>
    [Serializable()]
    public partial class TourMembrure : AbstractTourElement, INotifyPropertyChanged, ICloneable
    {
        #region Fields

        /*     Collections de données provenant du XML    */
        
        public static ICollection<ISection> Sections;
        /// <summary>
        /// These catalogues are static, so every member searches the same lists. They must be
        /// assigned before any XML is loaded, because the string setters below enumerate them;
        /// enumerating a null collection throws. Only the Materiau setter checks its collection for
        /// null first.
        /// </summary>
        public static ICollection<IMateriau> Materiaux;
        public static ICollection<ISpecCode> SpecCodes;
        public static ICollection<IMateriau> LesMateriauxPlaque;
        public static ICollection<TourAssemblage> LesAssemblages;
        public static ICollection<IAssemblageModele> LesModelesAssemblage;

        /*                 Attributs simples                  */
        
        private int _sectionNumber;
        /// <summary>
        /// The stored section and panel keys come from XML. Once _section or _panel is linked, the
        /// sectionNumber and panelNumber getters return the linked object's number instead, so
        /// these copies only matter while the member is unlinked.
        /// </summary>
        private int _panelNumber;
        private TourSection _section;
        private TourPanneau _panel;
        
        private int _membrureID;
        /// <summary>
        /// Holds the last generated name. The membrureNumber getter overwrites it on every read, so
        /// a value stored through the setter or read from a file lasts only until the next read.
        /// </summary>
        private string _membrureNumber;

        
        private ISection _profile;
        private IMateriau _materiau;
        private double _angleBeta;
        private double _pretension;
        /// <summary>
        /// This is used as a plain multiplier in CalculerPretentionNewton: 0.1 yields a tenth of Fu
        /// times area, and 10 yields ten times that product. Exactly 0.0 forces Pretension to 0.
        /// </summary>
        private double _pretensionPct;
        private bool _HLI_HLE;
        private double _distance2L;
        private double _dimentionb1;
        private bool _activerCritereDesign;
        private TourAssemblage _assemblage;
        private IMateriau _materiauPlaque;
        private int _nbreBoulon;
        private double _plaquet;

        /// <summary>
        /// These flags are also reachable as TC_KLxr and TC_KLyr. Those aliases are XmlIgnore, so
        /// each flag is written to XML once, under this name.
        /// </summary>
        [XmlAttribute()]
        public bool KxVerifTC { get; set; }

        [XmlAttribute()]
        public bool KyVerifTC { get; set; }

        [XmlAttribute()]
        public bool _filetsInterceptes { get; set; }

        /// <summary>
        /// Serialized form of _KLxr. The getter writes the registered Name, for example
        /// "Automatique", and the setter resolves that text back through the Enum registry; the
        /// 'as' cast yields null if the parsed object is not an EnumEquationsCourbe. The getter
        /// dereferences _KLxr, so the field must hold an instance when the member is written out.
        /// </summary>
        [XmlAttribute()]
        public string KLxr
        {
            get { return _KLxr.Name; }
            set { _KLxr = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumEquationsCourbe)) as TourMembrure.EnumEquationsCourbe; }
        }

        /// <summary>
        /// Same name round trip as KLxr, applied to the Y-axis curve field _KLyr.
        /// </summary>
        [XmlAttribute()]
        public string KLyr
        {
            get { return _KLyr.Name; }
            set { _KLyr = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumEquationsCourbe)) as TourMembrure.EnumEquationsCourbe; }
        }

        /// <summary>
        /// Same name round trip as KLxr, applied to _KLzr.
        /// </summary>
        [XmlAttribute()]
        public string KLzr
        {
            get { return _KLzr.Name; }
            set { _KLzr = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumEquationsCourbe)) as TourMembrure.EnumEquationsCourbe; }
        }

        /// <summary>
        /// Le materiau des plaques d'assemblage
        /// </summary>
        [XmlAttribute()]
        public string MateriauxPlaque
        {
            get
            {
                // An unset plate material is written as an empty string. On reading, an empty
                // string matches a catalogue entry only if some entry's text is empty.
                if (_materiauPlaque != null)
                {
                    return _materiauPlaque.ToString();
                }
                return "";
            }
            set
            {
                // Takes the first plate material whose ToString text equals the value. On no match
                // the previous plate material is kept. A null LesMateriauxPlaque throws as soon as
                // the loop starts.
                foreach (IMateriau materiau in TourMembrure.LesMateriauxPlaque)
                {
                    if (materiau.ToString() == value)
                    {
                        this._materiauPlaque = materiau;
                        break;
                    }
                }
            }
        }

        [XmlIgnore()]
        public IMateriau ObjMateriauPlaque
        {
            get { return _materiauPlaque; }
            set
            {
                // This setter does not assign _materiauPlaque itself. The field and the new value
                // go by reference to EventManager.OnPropertyChanged, together with
                // "MateriauxPlaque", the name of the string property that reads the same field.
                EventManager.OnPropertyChanged(this, () => ObjMateriauPlaque, ref _materiauPlaque, ref value, new string[] { "MateriauxPlaque" });
            }
        }

        /// <summary>
        /// Bolt count, written to XML under this name. The lowercase nbBoulon property further down
        /// reads and writes the same value and is XmlIgnore.
        /// </summary>
        [XmlAttribute()]
        public int NbBoulon
        {
            get { return _nbreBoulon; }
            set { _nbreBoulon = value; }
        }

        /// <summary>
        /// Plate value written to XML under this name. The lowercase plaquet property further down
        /// is an XmlIgnore alias of it.
        /// </summary>
        [XmlAttribute()]
        public double Plaquet
        {
            get { return _plaquet; }
            set { _plaquet = value; }
        }


        /*                 Attributs complexes                   */

        private LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage _usage = LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage.Montant;
        
        private bool _aileVersInterieur = true;
        /// <summary>
        /// _acier and _condLimite exist from construction, so the flat wrapper properties can read
        /// through them without null checks. Deserialization may replace them with objects built
        /// from the Acier and ConditionsLimites elements, and the wrappers then follow the new
        /// objects.
        /// </summary>
        private TourMembrure.StructAcier _acier = new TourMembrure.StructAcier();
        private TourMembrure.StructConditionLimites _condLimite = new TourMembrure.StructConditionLimites();
        
        /// <summary>
        /// Holds the name last given to the Assemblages setter, which BindWithAssemblage matches
        /// against LesAssemblages. The Assemblages getter reports the bound object's name instead,
        /// so the two differ when no assembly matched.
        /// </summary>
        private string _assemblageName = "";
        /// <summary>
        /// Public field exposed twice: as the OrientationProfile string for XML and as
        /// m_nOrientationProfile for code. Both read and write this same storage.
        /// </summary>
        [XmlIgnore()]
        public LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile _OrientationProfile = LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile.LLH;
        
        /// <summary>
        /// These initializers run before the constructor body, and both constructors then set all
        /// three curves to FORMULE_CNR_CNR. A newly built member therefore never keeps
        /// FORMULE_AUTOMATIQUE, although a saved file can still set it through KLxr, KLyr or KLzr.
        /// </summary>
        [XmlIgnore()]
        public LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe _KLxr = LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
        [XmlIgnore()]
        public LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe _KLyr = LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
        [XmlIgnore()]
        public LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe _KLzr = LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE;

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor, which XmlSerializer requires. It leaves section and panel
        /// unlinked, so sectionNumber and panelNumber return the stored keys until Panel or Section
        /// is assigned.
        /// </summary>
        public TourMembrure()
        {
            _section = null;
            _panel = null;
            // The event manager must exist before any setter that routes through it runs. During
            // deserialization, the Profile, ProfileId and Materiau setters reach the Pretension
            // setter, which calls into EventManager.
            this.EventManager = new ObjectStateEventsManager();
            m_nCourbeKx = EnumEquationsCourbe.FORMULE_CNR_CNR;
            m_nCourbeKy = EnumEquationsCourbe.FORMULE_CNR_CNR;
            m_nCourbeKz = EnumEquationsCourbe.FORMULE_CNR_CNR;
            AileVersInterieur = true;
            m_nOrientationProfile = EnumOrientationProfile.LLH;
        }

        /// <summary>
        /// Links the member to the panel and to that panel's section; tp must not be null, because
        /// tp.Section is read first. Usage is set explicitly to Montant, and the remaining defaults
        /// match the parameterless constructor.
        /// </summary>
        public TourMembrure(TourPanneau tp)
        {
            _section = tp.Section;
            _panel = tp;
            _usage = TypeUsage.Montant;
            this.EventManager = new ObjectStateEventsManager();
            m_nCourbeKx = EnumEquationsCourbe.FORMULE_CNR_CNR;
            m_nCourbeKy = EnumEquationsCourbe.FORMULE_CNR_CNR;
            m_nCourbeKz = EnumEquationsCourbe.FORMULE_CNR_CNR;
            m_nOrientationProfile = EnumOrientationProfile.LLH;
            AileVersInterieur = true;
        }

        #endregion

        #region XML properties
        /// <summary>
        /// Primary key Section number
        /// </summary>
        [XmlAttribute()]
        public int sectionNumber
        {
            get 
            {
                // The linked section takes priority over the stored key. With _section set, a
                // value written through the setter is kept but not returned.
                if (_section == null)
                {
                    return this._sectionNumber;
                }
                else
                {
                    return _section.sectionNumber;
                }
            }
            set 
            {
                this._sectionNumber = value;
            }
        }

        /// <summary>
        /// Section
        /// </summary>
        [XmlIgnore()]
        public TourSection Section 
        {
            get { return _section; }
            // Assigning the section leaves _panel untouched. Panel's setter, by contrast,
            // overwrites _section with the panel's own section.
            set { _section = value; }
        }

        /// <summary>
        /// Primary key Panel number
        /// </summary>
        [XmlAttribute()]
        public int panelNumber
        {
            get 
            {
                // Same rule as sectionNumber: a linked panel's number hides the stored key.
                if (_panel == null)
                {
                    return this._panelNumber;
                }
                else
                {
                    return _panel.panelNumber;
                }
            }
            set 
            {
                this._panelNumber = value;
            }
        }

        /// <summary>
        /// Panel
        /// </summary>
        [XmlIgnore()]
        public TourPanneau Panel 
        {
            get { return _panel; }
            set 
            { 
                _panel = value;
                // Keeps section and panel in step: assigning a panel takes its section, and
                // assigning null clears both, so both number getters fall back to their stored
                // keys.
                _section = value != null ? value.Section : null;
            }
        }

        /// <summary>
        /// Nom d'une membrure (sans aucun preffix) 
        /// </summary>
        [XmlAttribute()]
        public string membrureNumber
        {
            get 
            {
                // The name is rebuilt on every read from the current section, panel, usage and ID,
                // replacing whatever the setter or a loaded file stored. For usages that have an
                // abbreviation, the generator dereferences Section and Panel, so both must be
                // linked before this getter runs.
                _membrureNumber = NameGenerator.GenerateMemberName(this);
                return _membrureNumber; 
            }
            set 
            { 
                _membrureNumber = value; 
            }
        }

        /// <summary>
        /// Identification d'une membrure -
        /// Approche M01, M02, ...
        /// Approche TGM1000, TGM1001, ...
        /// </summary>
        [XmlAttribute()]
        public int membrureID
        {
            // For abbreviated usages this ID becomes the last part of the generated name, padded
            // to at least two digits; for the other usages it is appended unpadded.
            get { return _membrureID; }
            set { _membrureID = value; }
        }

        /// <summary>
        /// Le type d'utilisation de la membrure dans la tournure
        /// </summary>
        [XmlIgnore()]
        public LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage Usage
        {
            get { return _usage; }
            set { _usage = value; }
        }
        /// <summary>
        /// XML form of Usage. The getter writes the registered short name, such as "M" or "D.R.",
        /// and the setter resolves that name back to the TypeUsage instance held by the Enum
        /// registry.
        /// </summary>
        [XmlAttribute()]
        public string UsageXML
        {
            get { return _usage.Name; }
            set { _usage = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TourMembrure.TypeUsage; }
        }

        /// <summary>
        /// La section de la membrure
        /// </summary>
        [XmlAttribute()]
        public string Profile
        {
            get
            {
                // An unbound profile is written as an empty string.
                if (_profile != null)
                {
                    return _profile.ToString();
                }
                return String.Empty;
            }
            set
            {
                // Binds only once. When a profile is already set, the incoming string is ignored
                // and pretension is not recomputed. Otherwise the first catalogue entry whose text
                // matches is bound, and the recomputation runs even on no match, leaving
                // Pretension at 0 because _profile is still null.
                if (_profile != null)
                {
                    return;
                }

                // Sections must be assigned before this loop runs, because enumerating a null
                // collection throws.
                foreach (ISection profile in TourMembrure.Sections)
                {
                    if (profile.ToString() == value)
                    {
                        this._profile = profile;
                        break;
                    }
                }

                this.CalculerPretentionNewton();
            }
        }
        /// <summary>
        /// Numeric counterpart of Profile, returning -1 when no profile is bound. Its setter has no
        /// bind-once guard: a matching ID replaces an existing profile, and a non-matching ID keeps
        /// the old one. Pretension is recomputed in both cases.
        /// </summary>
        [XmlAttribute()]
        public int ProfileId
        {
            get
            {
                if (_profile != null)
                {
                    return _profile.ID;
                }
                return -1;
            }
            set
            {

                foreach (ISection profile in TourMembrure.Sections)
                {
                    if (profile.ID == value)
                    {
                        this._profile = profile;
                        break;
                    }
                }
                this.CalculerPretentionNewton();
            }
        }

        /// <summary>
        /// Le materiau de la membrure
        /// </summary>
        [XmlAttribute()]
        public string Materiau
        {
            get
            {
                if (_materiau != null)
                {
                    return _materiau.ToString();
                }
                else
                {
                    return "";
                }

            }
            set
            {
                // When no material catalogue is loaded, the value is dropped and pretension is not
                // recomputed.
                if (TourMembrure.Materiaux == null)
                {
                    return;
                }

                // The first material whose text equals the value is bound. With no match the
                // previous material stays, and the recomputation below uses it.
                foreach (IMateriau materiau in TourMembrure.Materiaux)
                {
                    if (materiau.ToString() == value)
                    {
                        this._materiau = materiau;
                        break;
                    }
                }
                this.CalculerPretentionNewton();
            }
        }

        [XmlIgnore()]
        public ISection IProfile
        {
            get { return _profile; }
            set 
            {
                // Direct assignment skips the catalogue lookup and the bind-once guard of the
                // Profile string. Assigning null drives Pretension to 0 through the recomputation.
                _profile = value;
                CalculerPretentionNewton();
            }
        }

        [XmlIgnore()]
        public IMateriau IMateriau
        {
            get { return _materiau; }
            set 
            {
                // Direct assignment that skips the catalogue lookup; null drives Pretension to 0.
                _materiau = value;
                CalculerPretentionNewton();
            }
        }

        /// <summary>
        /// Long truc... Le Beta ...
        /// </summary>
        [XmlAttribute()]
        public double AngleBeta
        {
            get { return _angleBeta; }
            set { _angleBeta = value; }
        }

        /// <summary>
        /// Valeur de la pretension en N
        /// </summary>
        [XmlAttribute()]
        public double Pretension
        {
            get
            {
                return _pretension;
            }
            set
            {
                // Equal values never reach the event manager, so repeating the current force does
                // nothing at all.
                if (_pretension != value)
                {
                    // The store happens inside EventManager, which receives _pretension and the
                    // new value by reference. The empty array means no related property names are
                    // passed along.
                    this.EventManager.OnPropertyChanged(this, () => Pretension, ref _pretension, ref value, new string[]{});
                }
            }
        }

        /// <summary>
        /// Pourcentage de la pretension, par rapport a Fu
        /// </summary>
        [XmlAttribute()]
        public double PretensionPct
        {
            get
            {
                return _pretensionPct;
            }
            set
            {
                // Only a different fraction triggers the recomputation; setting the same value
                // again leaves Pretension as it is.
                if (_pretensionPct != value)
                {
                    this._pretensionPct = value;
                    this.CalculerPretentionNewton();
                }
            }
        }

        /// <summary>
        /// Computes Pretension as Fu × fraction × section area. For example, Fu 450, fraction 0.2
        /// and area 300 give 450 × 0.2 × 300 = 27000, in whatever units GetFu and GetSectionAire
        /// use. A missing material or profile, or a fraction of exactly 0.0, sets the force to 0.
        /// The result is written through the Pretension property rather than the field, so it
        /// passes the equality check and the event manager.
        /// </summary>
        private void CalculerPretentionNewton()
        {
            if ((this._materiau != null) &&
                (this._profile != null) &&
                (this._pretensionPct != 0.0))
            {
                this.Pretension = this._materiau.GetFu * this._pretensionPct * this._profile.GetSectionAire();
            }
            else
            {
                this.Pretension = 0.0;
            }
        }

        /// <summary>
        /// Site vers lequel regarde l'aile de la membrure
        /// </summary>
        [XmlAttribute()]
        public bool AileVersInterieur
        {
            get { return _aileVersInterieur; }
            set { _aileVersInterieur = value; }
        }

        [XmlAttribute()]
        public string OrientationProfile
        {
            // Writes the registered name "LLH" or "LLV". The getter dereferences the field, so it
            // must hold an instance when the member is serialized; both constructors set LLH.
            get 
            {
                return _OrientationProfile.Name;
            }
            set
            {
                _OrientationProfile = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumOrientationProfile)) as TourMembrure.EnumOrientationProfile;
            }
        }
        [XmlIgnore()]
        public TourMembrure.EnumOrientationProfile m_nOrientationProfile
        {
            get { return _OrientationProfile; }
            set { _OrientationProfile = value; }
        }

        /// <summary>
        /// HLI ou HLE = Hauteur des lisses intérieurs ou extérieurs
        /// utilisée pour calculer L dans flambement hors plan
        /// </summary>
        [XmlAttribute()]
        public bool HLI_HLE
        {
            get { return _HLI_HLE; }
            set { _HLI_HLE = value; }
        }

        /// <summary>
        /// Paramètre d'utilisateur - utilisée pour calculer L dans flambement hors plan
        /// </summary>
        [XmlAttribute()]
        public double Distance2L
        {
            get { return _distance2L; }
            set { _distance2L = value; }
        }

        /// <summary>
        /// Paramètre d'utilisateur - utilisée pour calculer L dans flambement hors plan
        /// </summary>
        [XmlAttribute()]
        public double Dimentionb1
        {
            get { return _dimentionb1; }
            set { _dimentionb1 = value; }
        }

        /// <summary>
        /// Utilisée pour déterminer si la membrure devra être designée ou non.
        /// </summary>
        [XmlAttribute()]
        public bool ActiverCritereDesign
        {
            get { return _activerCritereDesign; }
            set { _activerCritereDesign = value; }
        }

        /*               Elements complexes             */
        [XmlElement()]
        public TourMembrure.StructAcier Acier
        {
            // Child element holding the steel factors. The flat XmlIgnore properties below write
            // through to this object, so replacing Acier also changes what those properties
            // return.
            get { return _acier; }
            set { _acier = value; }
        }
        /// <summary>
        /// Child element holding the end conditions. FlexionMx, FlexionMy, TorsionMz and AxialFz on
        /// this class write the public fields of the object stored here.
        /// </summary>
        [XmlElement()]
        public TourMembrure.StructConditionLimites ConditionsLimites
        {
            get { return _condLimite; }
            set { _condLimite = value; }
        }

        /// <summary>
        /// Sets the spec object directly on the steel holder. This bypasses the catalogue text
        /// lookup and the unknown-spec message that the SpecificationResistance string setter uses.
        /// </summary>
        [XmlIgnore()]
        public ISpecCode ObjSpecAcier
        {
            get { return _acier.ObjSpecAcier; }
            set { _acier.ObjSpecAcier = value; }
        }
        /// <summary>
        /// The flat steel properties from here down to km share one pattern. They are XmlIgnore, so
        /// each value is serialized once inside Acier, and an unchanged value returns early. No
        /// notification is raised in either branch, so the early return only skips an identical
        /// write.
        /// </summary>
        [XmlIgnore()]
        public double ElancementMax
        {
            get
            {
                return _acier.ElancementMax;
            }
            set
            {
                if (_acier.ElancementMax == value)
                {
                    return;
                }
                _acier.ElancementMax = value;
            }
        }
        /// <summary>
        /// Each K factor has an Auto flag stored beside it in StructAcier. These wrappers read and
        /// write the flag and the factor independently.
        /// </summary>
        [XmlIgnore()]
        public bool KxAuto
        {
            get
            {
                return _acier.KxAuto;
            }
            set
            {
                if (_acier.KxAuto == value)
                {
                    return;
                }
                _acier.KxAuto = value;
            }
        }
        [XmlIgnore()]
        public double Kx
        {
            get
            {
                return _acier.Kx;
            }
            set
            {
                if (_acier.Kx == value)
                {
                    return;
                }
                _acier.Kx = value;
            }
        }
        [XmlIgnore()]
        public bool KyAuto
        {
            get
            {
                return _acier.KyAuto;
            }
            set
            {
                if (_acier.KyAuto == value)
                {
                    return;
                }
                _acier.KyAuto = value;
            }
        }
        [XmlIgnore()]
        public double Ky
        {
            get
            {
                return _acier.Ky;
            }
            set
            {
                if (_acier.Ky == value)
                {
                    return;
                }
                _acier.Ky = value;
            }
        }
        [XmlIgnore()]
        public bool KtAuto
        {
            get
            {
                return _acier.KtAuto;
            }
            set
            {
                if (_acier.KtAuto == value)
                {
                    return;
                }
                _acier.KtAuto = value;
            }
        }
        [XmlIgnore()]
        public double Kt
        {
            get
            {
                return _acier.Kt;
            }
            set
            {
                if (_acier.Kt == value)
                {
                    return;
                }
                _acier.Kt = value;
            }
        }
        [XmlIgnore()]
        public bool KzAuto
        {
            get
            {
                return _acier.KzAuto;
            }
            set
            {
                if (_acier.KzAuto == value)
                {
                    return;
                }
                _acier.KzAuto = value;
            }
        }
        [XmlIgnore()]
        public double Kz
        {
            get
            {
                return _acier.Kz;
            }
            set
            {
                if (_acier.Kz == value)
                {
                    return;
                }
                _acier.Kz = value;
            }
        }
        /// <summary>
        /// Reads StructAcier.Anex, which starts at 1.0, while the other numeric factors there start
        /// at 0.
        /// </summary>
        [XmlIgnore()]
        public double anex
        {
            get
            {
                return _acier.Anex;
            }
            set
            {
                if (_acier.Anex == value)
                {
                    return;
                }
                _acier.Anex = value;
            }
        }
        [XmlIgnore()]
        public bool relaxationContraintes
        {
            get
            {
                return _acier.RelaxationContraintes;
            }
            set
            {
                if (_acier.RelaxationContraintes == value)
                {
                    return;
                }
                _acier.RelaxationContraintes = value;
            }
        }
        /// <summary>
        /// Stored as an int in StructAcier and serialized inside the Acier element under the name
        /// NbAttacheReprise.
        /// </summary>
        [XmlIgnore()]
        public int nbAttacheReprise
        {
            get
            {
                return _acier.NbAttacheReprise;
            }
            set
            {
                if (_acier.NbAttacheReprise == value)
                {
                    return;
                }
                _acier.NbAttacheReprise = value;
            }
        }
        [XmlIgnore()]
        public double km
        {
            get
            {
                return _acier.Km;
            }
            set
            {
                if (_acier.Km == value)
                {
                    return;
                }
                _acier.Km = value;
            }
        }

        /// <summary>
        /// The end-condition wrappers assign the public fields of StructConditionLimites directly.
        /// The string properties of that class carry these values to and from XML.
        /// </summary>
        [XmlIgnore()]
        public TourMembrure.EnumConditionsLimites FlexionMx
        {
            get
            {
                return _condLimite._flexionMx;
            }
            set
            {
                if (_condLimite._flexionMx == value)
                {
                    return;
                }
                _condLimite._flexionMx = value;
            }
        }
        [XmlIgnore()]
        public TourMembrure.EnumConditionsLimites FlexionMy
        {
            get
            {
                return _condLimite._flexionMy;
            }
            set
            {
                if (_condLimite._flexionMy == value)
                {
                    return;
                }
                _condLimite._flexionMy = value;
            }
        }
        [XmlIgnore()]
        public TourMembrure.EnumConditionsLimites TorsionMz
        {
            get
            {
                return _condLimite._torsionMz;
            }
            set
            {
                if (_condLimite._torsionMz == value)
                {
                    return;
                }
                _condLimite._torsionMz = value;
            }
        }
        /// <summary>
        /// The axial condition uses its own enum type and defaults to TEN_COM, where the three
        /// moment conditions default to FIX_FIX.
        /// </summary>
        [XmlIgnore()]
        public TourMembrure.EnumConditionsLimitesAxial AxialFz
        {
            get
            {
                return _condLimite._axialFz;
            }
            set
            {
                if (_condLimite._axialFz == value)
                {
                    return;
                }
                _condLimite._axialFz = value;
            }
        }
        /// <summary>
        /// Alias of KxVerifTC for code. It is XmlIgnore, so the flag is not written twice.
        /// </summary>
        [XmlIgnore()]
        public bool TC_KLxr
        {
            get
            {
                return this.KxVerifTC;
            }
            set
            {
                this.KxVerifTC = value;
            }
        }
        [XmlIgnore()]
        public bool TC_KLyr
        {
            get
            {
                return this.KyVerifTC;
            }
            set
            {
                this.KyVerifTC = value;
            }
        }

        /// <summary>
        /// Code-side access to the same three curve fields that KLxr, KLyr and KLzr serialize by
        /// name. The constructors initialize the curves through these properties.
        /// </summary>
        [XmlIgnore()]
        public TourMembrure.EnumEquationsCourbe m_nCourbeKx
        {
            get
            {
                return _KLxr;
            }
            set
            {
                _KLxr = value;
            }
        }
        [XmlIgnore()]
        public TourMembrure.EnumEquationsCourbe m_nCourbeKy
        {
            get
            {
                return _KLyr;
            }
            set
            {
                _KLyr = value;
            }
        }
        [XmlIgnore()]
        public TourMembrure.EnumEquationsCourbe m_nCourbeKz
        {
            get
            {
                return _KLzr;
            }
            set
            {
                _KLzr = value;
            }
        }

        /// <summary>
        /// XmlIgnore alias of NbBoulon; both names share the single _nbreBoulon field.
        /// </summary>
        [XmlIgnore()]
        public int nbBoulon
        {
            get
            {
                return this.NbBoulon;
            }
            set
            {
                this.NbBoulon = value;
            }
        }

        /// <summary>
        /// Le type d'assemblage des membrures
        /// </summary>
        [XmlAttribute()]
        public string Assemblages
        {
            // Reports the bound assembly's Name, not _assemblageName. An unmatched name read from
            // XML therefore comes back as an empty string, or as the previously bound assembly's
            // name.
            get
            {
                if (this._assemblage != null)
                {
                    return _assemblage.Name;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // Stores the requested name first, so BindWithAssemblage can be called again later
                // with it. Binding enumerates LesAssemblages, which must be assigned by then.
                _assemblageName = value;
                BindWithAssemblage();
            }
        }

        [XmlIgnore()]
        public TourAssemblage ObjAssemblage
        {
            get
            {
				// Unbinds lazily. If the bound assembly has been removed from the shared
				// LesAssemblages collection, the reference is dropped on this read, so the
				// property returns null and the Assemblages string becomes empty. A null reference
				// simply stays null.
				if ( !LesAssemblages.Contains ( this._assemblage ) )
                {
                    this._assemblage = null;
                }
                return _assemblage;
            }
            set
            {
                // As with ObjMateriauPlaque, the store is left to the event manager. "Assemblages"
                // is passed as the related name of the string property that reads the same field.
                EventManager.OnPropertyChanged(this, () => ObjAssemblage, ref _assemblage, ref value, new string[] { "Assemblages" });
            }
        }

        /// <summary>
        /// XmlIgnore alias of Plaquet; both names share the _plaquet field.
        /// </summary>
        [XmlIgnore()]
        public double plaquet
        {
            get { return this.Plaquet; }
            set { this.Plaquet = value; }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Linear search by Name over the shared assemblies, in which the first match wins. A miss
        /// leaves _assemblage as it was. Binding holds the object itself, so renaming an assembly
        /// afterwards does not unbind the member. Because the method is public, it can be rerun
        /// with the stored name after LesAssemblages changes.
        /// </summary>
        public void BindWithAssemblage()
        {
            foreach (TourAssemblage tourAssemblage in LesAssemblages)
            {
                if (tourAssemblage.Name == _assemblageName)
                {
                    this._assemblage = tourAssemblage;
                    break;
                }
            }
        }

        /// <summary>
        /// Utilitaire pour aider à charger l'objet correspondant a la 
        /// id fournie à partir de la collection indiquée.
        /// </summary>
        protected static Type GetObject<Type>(ICollection<Type> objects, IObject id)
        {
            // Returns the element whose IObject.ID equals id.ID. When id is null or nothing
            // matches, it returns default(Type), which is null for reference types. The type
            // parameter named Type hides System.Type inside this method.
            if (id != null)
            {
                foreach (Type type in objects)
                {
                    // Elements are cast through object to IObject, so an element that does not
                    // implement IObject throws InvalidCastException here.
                    IObject temp = (IObject)(object)type;
                    if (temp.ID == id.ID)
                    {
                        return (Type)(object)temp;
                    }
                }
            }
            return default(Type);
        }

        #endregion

        #region Properties



        /// <summary>
        /// Manage the property changed notification.
        /// </summary>
        protected ObjectStateEventsManager EventManager { get; private set; }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Handlers are attached to and removed from EventManager's own PropertyChanged
                // event. This class keeps no handler list of its own.
                this.EventManager.PropertyChanged += value;
            }
            remove
            {
                this.EventManager.PropertyChanged -= value;
            }
        }
        #endregion
        #endregion

        #region Types

        /// <summary>
        /// Enum-like class. Its static constructor registers eight named usages in the base Enum
        /// registry, with values 1 to 8 and resource keys TYPE_1 to TYPE_8. Each static property
        /// fetches its instance back by name through Enum.Parse on every access.
        /// </summary>
        public class TypeUsage : LanteNor.BaseClasses.EnumType.Enum
        {
            static TypeUsage()
            {
                // _tableName must be assigned before the first instance is created, because each
                // constructor call passes it to the base constructor. Moving the Add calls above
                // this line would pass null.
                _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.MembrureResources";

                // These strings are the names stored in XML through UsageXML and returned by
                // Usage.Name. The name generator's fallback also prepends them to the ID, so
                // editing one changes both saved data and labels.
                Montant_STRING = "M";
                Diagonale_STRING = "D";
                Horizontale_STRING = "H";
                Diagonale_Redondante_STRING = "D.R.";
                Horizontale_Redondante_STRING = "H.R.";
                Contreventement_Interieur_STRING = "C.INT.";
                Stabilisateur_STRING = "Stab.";
                Hauban_STRING = "Hauban";

                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Montant_STRING, 1, "TYPE_1"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Diagonale_STRING, 2, "TYPE_2"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Horizontale_STRING, 3, "TYPE_3"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Diagonale_Redondante_STRING, 4, "TYPE_4"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Horizontale_Redondante_STRING, 5, "TYPE_5"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Contreventement_Interieur_STRING, 6, "TYPE_6"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Stabilisateur_STRING, 7, "TYPE_7"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new TypeUsage(Hauban_STRING, 8, "TYPE_8"));
                
            }

            /// <summary>
            /// Protected, so outside code can add values beyond the eight registered above only by
            /// subclassing.
            /// </summary>
            protected TypeUsage(String name, int value, String tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            /*  Definition des variables contenus dans le dictionnaire.  */
            private static string _tableName;
            private static String Montant_STRING;
            private static String Diagonale_STRING;
            private static String Horizontale_STRING;
            private static String Diagonale_Redondante_STRING;
            private static String Horizontale_Redondante_STRING;
            private static String Contreventement_Interieur_STRING;
            private static String Stabilisateur_STRING;
            private static String Hauban_STRING;

            /*   Retour de valeurs dans MembrureResources.resx   */
            #region Les valeurs contenues dans MembrureReources.resx

            public static TypeUsage Montant
            {
                // Parse runs on every access. The NameGenerator dictionary keys and the
                // constructor default usage come from these properties.
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Montant_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage Diagonale
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Diagonale_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage Horizontale
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Horizontale_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage HorizontaleRedondante
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Horizontale_Redondante_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage DiagonaleRedondante
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Diagonale_Redondante_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage Contreventement_Interieur
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Contreventement_Interieur_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage Stabilisateur
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Stabilisateur_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }
            public static TypeUsage Hauban
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(Hauban_STRING, typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage)) as TypeUsage; }
            }

            #endregion

            /// <summary>
            /// Returns the base registry's values for this type, which after the static constructor
            /// has run include the eight usages above.
            /// </summary>
            public static ICollection<IEnum> GetEnumValues()
            {
                return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage));
            }
        }

        /// <summary>
        /// Four end-condition values numbered 0 to 3. Each name equals its resource key, so XML
        /// holds texts such as "CLM_FIX_ROT".
        /// </summary>
        public class EnumConditionsLimites : LanteNor.BaseClasses.EnumType.Enum
        {
            static EnumConditionsLimites()
            {
                // Same ordering rule as TypeUsage: the table name is set before the first Add
                // passes it to the base constructor.
                _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.MembrureResources";

                CLM_FIX_FIX = "CLM_FIX_FIX";
                CLM_FIX_ROT = "CLM_FIX_ROT";
                CLM_ROT_FIX = "CLM_ROT_FIX";
                CLM_ROT_ROT = "CLM_ROT_ROT";

                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimites(CLM_FIX_FIX, 0, "CLM_FIX_FIX"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimites(CLM_FIX_ROT, 1, "CLM_FIX_ROT"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimites(CLM_ROT_FIX, 2, "CLM_ROT_FIX"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimites(CLM_ROT_ROT, 3, "CLM_ROT_ROT"));
            }

            protected EnumConditionsLimites(String name, int value, String tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            private static string _tableName;
            private static String CLM_FIX_FIX;
            private static String CLM_FIX_ROT;
            private static String CLM_ROT_FIX;
            private static String CLM_ROT_ROT;
           
            public static EnumConditionsLimites FIX_FIX
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_FIX_FIX, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites; }
            }
            public static EnumConditionsLimites FIX_ROT
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_FIX_ROT, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites; }
            }
            public static EnumConditionsLimites ROT_FIX
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_ROT_FIX, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites; }
            }
            public static EnumConditionsLimites ROT_ROT
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_ROT_ROT, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites; }
            }
           
            public static ICollection<IEnum> GetEnumValues()
            {
                return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites));
            }
        }

        /// <summary>
        /// Three axial condition values numbered 0 to 2. TEN_COM is the default
        /// StructConditionLimites assigns to its axial field.
        /// </summary>
        public class EnumConditionsLimitesAxial : LanteNor.BaseClasses.EnumType.Enum
        {
            static EnumConditionsLimitesAxial()
            {
                _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.MembrureResources";

                CLM_TEN_COM = "CLM_TEN_COM";
                CLM_TENSION = "CLM_TENSION";
                CLM_COMPRESSION = "CLM_COMPRESSION";

                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimitesAxial(CLM_TEN_COM, 0, "CLM_TEN_COM"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimitesAxial(CLM_TENSION, 1, "CLM_TENSION"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumConditionsLimitesAxial(CLM_COMPRESSION, 2, "CLM_COMPRESSION"));
            }

            protected EnumConditionsLimitesAxial(String name, int value, String tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            private static string _tableName;
            private static String CLM_TEN_COM;
            private static String CLM_TENSION;
            private static String CLM_COMPRESSION;
           
            public static EnumConditionsLimitesAxial TEN_COM
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_TEN_COM, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial; }
            }
            public static EnumConditionsLimitesAxial TENSION
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_TENSION, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial; }
            }
            public static EnumConditionsLimitesAxial COMPRESSION
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(CLM_COMPRESSION, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial; }
            }
           
            public static ICollection<IEnum> GetEnumValues()
            {
                return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial));
            }
        }

        /// <summary>
        /// Eighteen curve choices numbered 0 to 17. Unlike the condition enums, the registered
        /// names are descriptive texts such as "CNR--CNR (courbes 1-4)". Those exact texts are what
        /// KLxr, KLyr and KLzr write and parse, so rewording a label changes the XML that older
        /// files contain.
        /// </summary>
        public class EnumEquationsCourbe : LanteNor.BaseClasses.EnumType.Enum
        {
            static EnumEquationsCourbe()
            {
                _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.MembrureResources";

                // Names must stay distinct, because the properties below and the XML setters
                // resolve instances by name alone.
                KL_FORMULE_STANDARD = "Standard";
                KL_FORMULE_AUTOMATIQUE = "Automatique";
                KL_FORMULE_CNR_CNR = "CNR--CNR (courbes 1-4)";
                KL_FORMULE_CNR_ENR = "CNR--ENR (courbes 2-4)";
                KL_FORMULE_CNR_EPR = "CNR--EPR (courbes 2-5)";
                KL_FORMULE_CPR_CNR = "CPR--CNR (courbes 1-5)";
                KL_FORMULE_CPR_CPR = "CPR--CPR (courbes 1-6)";
                KL_FORMULE_CPR_ENR = "CPR--ENR (courbes 2-5)";
                KL_FORMULE_CPR_EPR = "CPR--EPR (courbes 2-6)";
                KL_FORMULE_ENR_ENR = "ENR--ENR (courbes 3-4)";
                KL_FORMULE_EPR_ENR = "EPR--ENR (courbes 3-5)";
                KL_FORMULE_EPR_EPR = "EPR--EPR (courbes 3-6)";             
                KL_FORMULE_BARRE_DROITE = "Barre droite";
                KL_FORMULE_BARRE_PLIEE = "Barre pliée";
                KL_FORMULE_BARRE_XA = "Xa Barre";
                KL_FORMULE_BARRE_XB = "Xb Barre";
                KL_FORMULE_BARRE_XC = "Xc Barre";
                KL_FORMULE_HSS = "HSS";
                
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_STANDARD, 0, "KL_FORMULE_STANDARD"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_AUTOMATIQUE, 1, "KL_FORMULE_AUTOMATIQUE"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CNR_CNR, 2, "KL_FORMULE_CNR_CNR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CNR_ENR, 3, "KL_FORMULE_CNR_ENR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CNR_EPR, 4, "KL_FORMULE_CNR_EPR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CPR_CNR, 5, "KL_FORMULE_CPR_CNR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CPR_CPR, 6, "KL_FORMULE_CPR_CPR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CPR_ENR, 7, "KL_FORMULE_CPR_ENR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_CPR_EPR, 8, "KL_FORMULE_CPR_EPR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_ENR_ENR, 9, "KL_FORMULE_ENR_ENR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_EPR_ENR, 10, "KL_FORMULE_EPR_ENR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_EPR_EPR, 11, "KL_FORMULE_EPR_EPR"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_BARRE_DROITE, 12, "KL_FORMULE_BARRE_DROITE"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_BARRE_PLIEE, 13, "KL_FORMULE_BARRE_PLIEE"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_BARRE_XA, 14, "KL_FORMULE_BARRE_XA"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_BARRE_XB, 15, "KL_FORMULE_BARRE_XB"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_BARRE_XC, 16, "KL_FORMULE_BARRE_XC"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumEquationsCourbe(KL_FORMULE_HSS, 17, "KL_FORMULE_HSS"));
                
            }

            protected EnumEquationsCourbe(String name, int value, String tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            private static string _tableName;
            private static String KL_FORMULE_STANDARD;
            private static String KL_FORMULE_AUTOMATIQUE;
            private static String KL_FORMULE_CNR_CNR;
            private static String KL_FORMULE_CNR_ENR;
            private static String KL_FORMULE_CNR_EPR;
            private static String KL_FORMULE_CPR_CNR;
            private static String KL_FORMULE_CPR_CPR;
            private static String KL_FORMULE_CPR_ENR;
            private static String KL_FORMULE_CPR_EPR;
            private static String KL_FORMULE_ENR_ENR;
            private static String KL_FORMULE_EPR_ENR;
            private static String KL_FORMULE_EPR_EPR;
            private static String KL_FORMULE_BARRE_DROITE;
            private static String KL_FORMULE_BARRE_PLIEE;
            private static String KL_FORMULE_BARRE_XA;
            private static String KL_FORMULE_BARRE_XB;
            private static String KL_FORMULE_BARRE_XC;
            private static String KL_FORMULE_HSS;

            public static EnumEquationsCourbe FORMULE_STANDARD
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_STANDARD, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_AUTOMATIQUE
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_AUTOMATIQUE, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            /// <summary>
            /// FORMULE_CNR_CNR is the value both TourMembrure constructors assign to all three
            /// curves.
            /// </summary>
            public static EnumEquationsCourbe FORMULE_CNR_CNR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CNR_CNR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_CNR_ENR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CNR_ENR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_CNR_EPR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CNR_EPR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_CPR_CNR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CPR_CNR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_CPR_CPR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CPR_CPR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_CPR_ENR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CPR_ENR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_CPR_EPR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_CPR_EPR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_ENR_ENR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_ENR_ENR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_EPR_ENR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_EPR_ENR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_EPR_EPR
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_EPR_EPR, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_BARRE_DROITE
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_BARRE_DROITE, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_BARRE_PLIEE
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_BARRE_PLIEE, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_BARRE_XA
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_BARRE_XA, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_BARRE_XB
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_BARRE_XB, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_BARRE_XC
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_BARRE_XC, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            public static EnumEquationsCourbe FORMULE_HSS
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(KL_FORMULE_HSS, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe; }
            }
            
            public static ICollection<IEnum> GetEnumValues()
            {
                return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe));
            }
        }

        /// <summary>
        /// Two orientations, LLH with value 1 and LLV with value 2. LLH is the field default and is
        /// set again by both constructors.
        /// </summary>
        public class EnumOrientationProfile : LanteNor.BaseClasses.EnumType.Enum
        {
            static EnumOrientationProfile()
            {
                _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.MembrureResources";

                TYPE_LLH = "LLH";
                TYPE_LLV = "LLV";

                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumOrientationProfile(TYPE_LLH, 1, "TYPE_LLH"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumOrientationProfile(TYPE_LLV, 2, "TYPE_LLV"));
            }

            protected EnumOrientationProfile(String name, int value, String tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            private static string _tableName;
            private static String TYPE_LLH;
            private static String TYPE_LLV;
            
            public static EnumOrientationProfile LLH
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(TYPE_LLH, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile; }
            }
            public static EnumOrientationProfile LLV
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(TYPE_LLV, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile; }
            }
           
            public static ICollection<IEnum> GetEnumValues()
            {
                return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumOrientationProfile));
            }
        }

        /// <summary>
        /// Three bolt layouts numbered 0 to 2. The string fields QUINCONCE_I and QUINCONCE_P hold
        /// "Quinconce A" and "Quinconce B", which are the names Parse matches, while the resource
        /// keys repeat the field names.
        /// </summary>
        public class EnumDispositionBoulon : LanteNor.BaseClasses.EnumType.Enum
        {
            static EnumDispositionBoulon()
            {
                _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.MembrureResources";

                RECTANGULAIRE = "Rectangulaire";
                QUINCONCE_I = "Quinconce A";
                QUINCONCE_P = "Quinconce B";

                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumDispositionBoulon(RECTANGULAIRE, 0, "RECTANGULAIRE"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumDispositionBoulon(QUINCONCE_I, 1, "QUINCONCE_I"));
                LanteNor.BaseClasses.EnumType.Enum.Add(new EnumDispositionBoulon(QUINCONCE_P, 2, "QUINCONCE_P"));
            }

            protected EnumDispositionBoulon(String name, int value, String tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            private static string _tableName;
            private static String RECTANGULAIRE;
            private static String QUINCONCE_I;
            private static String QUINCONCE_P;

            public static EnumDispositionBoulon DISPO_RECTANGULAIRE
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(RECTANGULAIRE, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon; }
            }
            public static EnumDispositionBoulon DISPO_QUINCONCE_I
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(QUINCONCE_I, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon; }
            }
            public static EnumDispositionBoulon DISPO_QUINCONCE_P
            {
                get { return LanteNor.BaseClasses.EnumType.Enum.Parse(QUINCONCE_P, typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon)) as LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon; }
            }

            public static ICollection<IEnum> GetEnumValues()
            {
                return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(LanteNor.ADAGTower.Modele.TourMembrure.EnumDispositionBoulon));
            }
        }
        
        /// <summary>
        /// Holder for the steel data serialized inside the Acier element. All numeric factors start
        /// at 0 except Anex at 1.0, and the four Auto flags start false.
        /// </summary>
        public class StructAcier
        {
            /// <summary>
            /// The bound spec object reaches XML only as its ToString text, through
            /// SpecificationResistance.
            /// </summary>
            private ISpecCode _specificationResistance;

            private double _elancementMax;
            private double _Kx;
            private double _Ky;
            private double _Kt;
            private double _Kz;
            private double _anex = 1.0;
            private bool _relaxationContraintes;
            private int _nbAttacheReprise;
            private double _km;
            
            /// <summary>
            /// Empty public constructor, which XmlSerializer needs to build this element.
            /// </summary>
            public StructAcier()
            {
            }

            /// <summary>
            /// Static, so one list is shared by every StructAcier for the whole process. A spec
            /// name absent from SpecCodes is reported once rather than once per member, and a name
            /// already recorded stays silent even if the catalogue changes later.
            /// </summary>
            private static List<string> _specsMissing = new List<string>();

            [XmlAttributeAttribute()]
            public bool KxAuto
            {
                get;
                set;
            }
            [XmlAttributeAttribute()]
            public bool KyAuto
            {
                get;
                set;
            }
            [XmlAttributeAttribute()]
            public bool KtAuto
            {
                get;
                set;
            }
            [XmlAttributeAttribute()]
            public bool KzAuto
            {
                get;
                set;
            }

            [XmlAttributeAttribute()]
            public string SpecificationResistance
            {
                get
                {
                    // An unset spec is written as an empty string, which the setter records
                    // without showing a message.
                    if (_specificationResistance != null)
                    {
                        return _specificationResistance.ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
                set
                {

                    // Binds the first spec whose text matches and returns at once, skipping the
                    // unknown-name bookkeeping. SpecCodes must be assigned before this setter
                    // runs.
                    foreach (ISpecCode spec in TourMembrure.SpecCodes)
                    {
                        if (spec.ToString() == value)
                        {
                            _specificationResistance = spec;
                            return;
                        }
                    }
                    // On a miss the current spec stays bound. The name is recorded even when it is
                    // empty, but the message box appears only for non-empty names. For example,
                    // fifty members naming the same unknown spec show one box.
                    if (!_specsMissing.Contains(value))
                    {
                        _specsMissing.Add(value);
                        if (value != "")
                        {
                            // Message.SPEC_MISSING is used as a format string with the name as its
                            // only argument. The Windows Forms box is modal, so the calling load
                            // waits until the user dismisses it.
                            System.Windows.Forms.MessageBox.Show(String.Format(Message.SPEC_MISSING, value));
                        }
                    }
                }
            }

            [XmlIgnore()]
            public ISpecCode ObjSpecAcier
            {
                get
                {
                    return _specificationResistance;
                }
                set
                {
                    // Direct assignment never touches _specsMissing and never shows a message.
                    _specificationResistance = value;
                }
            }

            [XmlAttributeAttribute()]
            public double ElancementMax
            {
                get
                {
                    return _elancementMax;
                }
                set
                {
                    _elancementMax = value;
                }
            }

            [XmlAttributeAttribute()]
            public double Kx
            {
                get
                {
                    return _Kx;
                }
                set
                {
                    _Kx = value;
                }
            }

            [XmlAttributeAttribute()]
            public double Ky
            {
                get
                {
                    return _Ky;
                }
                set
                {
                    _Ky = value;
                }
            }

            [XmlAttributeAttribute()]
            public double Kt
            {
                get
                {
                    return _Kt;
                }
                set
                {
                    _Kt = value;
                }
            }

            [XmlAttributeAttribute()]
            public double Kz
            {
                get
                {
                    return _Kz;
                }
                set
                {
                    _Kz = value;
                }
            }

            [XmlAttributeAttribute()]
            public double Anex
            {
                get
                {
                    return _anex;
                }
                set
                {
                    _anex = value;
                }
            }

            [XmlAttributeAttribute()]
            public bool RelaxationContraintes
            {
                get
                {
                    return _relaxationContraintes;
                }
                set
                {
                    _relaxationContraintes = value;
                }
            }

            [XmlAttributeAttribute()]
            public int NbAttacheReprise
            {
                get
                {
                    return _nbAttacheReprise;
                }
                set
                {
                    _nbAttacheReprise = value;
                }
            }

            [XmlAttributeAttribute()]
            public double Km
            {
                get
                {
                    return _km;
                }
                set
                {
                    _km = value;
                }
            }
        }

        /// <summary>
        /// The enum fields are public and XmlIgnore. The string properties that share their names
        /// without the underscore carry them to and from XML by registered name.
        /// </summary>
        public class StructConditionLimites
        {
            [XmlIgnore()]
            public TourMembrure.EnumConditionsLimites _flexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            [XmlIgnore()]
            public TourMembrure.EnumConditionsLimites _flexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            [XmlIgnore()]
            public TourMembrure.EnumConditionsLimites _torsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            [XmlIgnore()]
            public TourMembrure.EnumConditionsLimitesAxial _axialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

            /// <summary>
            /// Empty public constructor for XmlSerializer. The field initializers above supply
            /// FIX_FIX and TEN_COM.
            /// </summary>
            public StructConditionLimites()
            {
            }

            /// <summary>
            /// Flexion autour de X
            /// </summary>
            [XmlAttributeAttribute()]
            public string FlexionMx
            {
                // FlexionMx, FlexionMy and TorsionMz dereference their fields, so a null there
                // fails when the object is written. Only AxialFz maps null to an empty string.
                get
                {
                    return _flexionMx.Name;
                }
                set
                {
                    _flexionMx = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumConditionsLimites)) as TourMembrure.EnumConditionsLimites;
                }
            }

            /// <summary>
            /// Flexion autour de y
            /// </summary>
            [XmlAttributeAttribute()]
            public string FlexionMy
            {
                get
                {
                    return _flexionMy.Name;
                }
                set
                {
                    _flexionMy = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumConditionsLimites)) as TourMembrure.EnumConditionsLimites;
                }
            }

            /// <summary>
            /// Torsion autour de Z
            /// </summary>
            [XmlAttributeAttribute()]
            public string TorsionMz
            {
                get
                {
                    return _torsionMz.Name;
                }
                set
                {
                    _torsionMz = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumConditionsLimites)) as TourMembrure.EnumConditionsLimites;
                }
            }

            /// <summary>
            /// Fz
            /// </summary>
            [XmlAttributeAttribute()]
            public string AxialFz
            {
                get
                {
                    if (_axialFz != null)
                    {
                        return _axialFz.Name;
                    }
                    else
                    {
                        return "";
                    }
                }
                set
                {
                    // The 'as' cast leaves _axialFz null if Parse returns anything other than an
                    // EnumConditionsLimitesAxial. The getter above writes that case as an empty
                    // string.
                    _axialFz = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourMembrure.EnumConditionsLimitesAxial)) as TourMembrure.EnumConditionsLimitesAxial;
                }
            }
        }

        /// <summary>
        /// Builds member labels. Six usages have abbreviations; Stabilisateur and Hauban have no
        /// dictionary entry and take the fallback form.
        /// </summary>
        public class NameGenerator
        {
            /// <summary>
            /// Section and panel are padded to two digits, followed by the usage abbreviation and
            /// the ID padded to at least two digits. Section 3, panel 12, Diagonale and ID 7 give
            /// "S03P12D07"; an ID of 105 gives "S03P12D105".
            /// </summary>
            private const string FORMAT = "S{0:00}P{1:00}{2}{3:00}";

            private static Dictionary<TypeUsage, string> abbrByUsage;

            static NameGenerator()
            {
                // Keys come from the TypeUsage properties, so this depends on TypeUsage's static
                // constructor having registered them. The later ContainsKey call needs a member's
                // _usage to compare equal to one of these keys.
                abbrByUsage = new Dictionary<TypeUsage, string>();

                abbrByUsage.Add(TypeUsage.Contreventement_Interieur, "C");
                abbrByUsage.Add(TypeUsage.Diagonale, "D");
                abbrByUsage.Add(TypeUsage.DiagonaleRedondante, "DR");
                abbrByUsage.Add(TypeUsage.Montant, "M");
                abbrByUsage.Add(TypeUsage.Horizontale, "H");
                abbrByUsage.Add(TypeUsage.HorizontaleRedondante, "HR");
            }

            public static string GenerateMemberName(TourMembrure member)
            {
                string name = "";
                // For abbreviated usages, this reads the linked Section and Panel objects rather
                // than the stored XML keys. Both must therefore be linked before the name is
                // built.
                if (abbrByUsage.ContainsKey(member._usage))
                {
                    name = string.Format(FORMAT, member.Section.sectionNumber, member.Panel.panelNumber, abbrByUsage[member._usage], member.membrureID);
                }
                else
                {
                    // The fallback joins the registered name and the ID without padding. Hauban
                    // with ID 4 gives "Hauban4", and Stabilisateur with ID 12 gives "Stab.12".
                    name = member.Usage.Name + member.membrureID.ToString();
                }

                return name;
            }
        }

        #endregion
    }
}
