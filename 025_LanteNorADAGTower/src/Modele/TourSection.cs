/*
 * Holds one tower section as an XML-serializable model with change notification. Every setter goes
 * through `EventManager.OnPropertyChanged`, which receives the field by reference and the property
 * name, and the public `PropertyChanged` event is forwarded to that manager. `panelCount` is
 * capped at 250 when read. The first staggered panel type is kept as an enum restricted to two
 * values and is serialized through a string mirror property. `Clone` gives a shallow copy with its
 * own event manager.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LanteNor.BaseClasses;
using LanteNor.ADAGTower.TowerGenerator.Modele.Element;

namespace LanteNor.ADAGTower.Modele
{
    /// <summary>
    /// Définit une section du triangle de la tour d'une tour autoportant
    /// </summary>
    public class TourSection : AbstractTourElement, INotifyPropertyChanged, ICloneable
    {
        public const int DEFAULT_SECTION_NUMBER = 0;

        private int _sectionNumber = 0;

        private double _height = 0.0;

        private double _elevation = 0.0;

        private double _bottomWidth = 0.0;

        private bool _bottomCut = false;

        private double _topWidth = 0.0;

        private bool _topCut = false;

        private int _panelCount = 0;

        private bool _quinconce;

        private string _description = "";

        private TourPanneau.TypePanneau _quinconceFirstPanelType = TourPanneau.TypePanneau.TYPE1;

        

        public TourSection()
        {
            // The event manager must exist before any setter runs. That includes XML
            // deserialization, which uses this parameterless constructor and then the property
            // setters.
            EventManager = new ObjectStateEventsManager(); 
        }

        [XmlAttribute]
        public int sectionNumber
        {
            get { return _sectionNumber; }
            set { this.EventManager.OnPropertyChanged(this, "sectionNumber", ref _sectionNumber, ref value); }
        }

        /// <summary>
        /// The description is written as the element's text, while the other values are attributes.
        /// </summary>
        [XmlText]
        public string description
        {
            get { return _description; }
            set { this.EventManager.OnPropertyChanged(this, "description", ref _description, ref value); }
        }

        [XmlAttribute]
        public double height
        {
            get { return _height; }
            set { this.EventManager.OnPropertyChanged(this, "height", ref _height, ref value); }
        }

        [XmlAttribute]
        public double elevation
        {
            get { return _elevation; }
            // Elevation is the only property that also passes `geometrie` as a related name.
            set { this.EventManager.OnPropertyChanged(this, "elevation", ref _elevation, ref value, new[] { "geometrie" }); }
        }

        [XmlAttribute]
        public double bottomWidth
        {
            get { return _bottomWidth; }
            set
            {
                EventManager.OnPropertyChanged( this, "bottomWidth", ref _bottomWidth, ref value);
            }
        }

        [XmlAttribute]
        public bool bottomCut
        {
            get { return _bottomCut; }
            set { this.EventManager.OnPropertyChanged(this, "bottomCut", ref _bottomCut, ref value); }
        }

        [XmlAttribute]
        public double topWidth
        {
            get { return _topWidth; }
            set { this.EventManager.OnPropertyChanged(this, "topWidth", ref _topWidth, ref value); }
        }

        [XmlAttribute]
        public bool topCut
        {
            get { return _topCut; }
            set { this.EventManager.OnPropertyChanged(this, "topCut", ref _topCut, ref value); }
        }

        [XmlAttribute]
        public int panelCount
        {
            get
            {
                // Only the getter clamps; the stored value stays as set. Setting 300 reads back as
                // 250, and XML output, which uses the getter, also writes 250.
                if (_panelCount > 250) return 250;
                return _panelCount;
            }
            set
            {
                this.EventManager.OnPropertyChanged(this, "panelCount", ref _panelCount, ref value);
            }
        }

        [XmlAttribute]
        public bool quinconce
        {
            get { return _quinconce; }
            set { this.EventManager.OnPropertyChanged(this, "quinconce", ref _quinconce, ref value); }
        }

        [XmlIgnore]
        public TourPanneau.TypePanneau QuinconceFirstPanelType
        {
            get { return _quinconceFirstPanelType; }
            set
            {
                // Any value other than `TYPE1` or `TYPE2` throws before anything is stored, so the
                // previous value is kept.
                if (value != TourPanneau.TypePanneau.TYPE1 && value != TourPanneau.TypePanneau.TYPE2)
                {
                    throw new InvalidOperationException("quinconceFirstPanelType should be 1 or 2");
                }
                this.EventManager.OnPropertyChanged(this, "QuinconceFirstPanelType", ref _quinconceFirstPanelType, ref value);
            }
        }

        /// <summary>
        /// The string mirror is what XML reads and writes, since the enum property above is ignored
        /// by the serializer.
        /// </summary>
        [XmlAttribute]
        public string quinconceFirstPanelType
        {
            get { return _quinconceFirstPanelType.Name; }
            // Parses with the `BaseClasses` `Enum` helper, then goes through the validated setter,
            // so an out-of-range type in a file raises `InvalidOperationException`.
            set { this.QuinconceFirstPanelType = (TourPanneau.TypePanneau)global::LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(TourPanneau.TypePanneau)); }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.EventManager.PropertyChanged += value; }
            remove { this.EventManager.PropertyChanged -= value; }
        }

        protected ObjectStateEventsManager EventManager
        { get; private set; }

        public object Clone()
        {
            // `MemberwiseClone` is shallow. The clone gets a new manager so that subscribers of
            // the original are not attached to the copy.
            var clonedObject = MemberwiseClone() as TourSection;
            clonedObject.EventManager = new ObjectStateEventsManager();
            return clonedObject;
        }

    }
}
