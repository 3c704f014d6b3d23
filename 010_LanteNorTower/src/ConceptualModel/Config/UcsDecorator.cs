using System;
using LanteNor.Maths;

namespace LanteNor.Tower.ConceptualModel.Config
{
    /// <summary>
    /// Wraps the origin and angle of a local coordinate system and builds the Ucs object lazily.
    /// </summary>
    public class UcsDecorator
    {
        #region ctor

        public UcsDecorator() { }
        public UcsDecorator(string Name, double XOrigin, double YOrigin, double AngleInPlane)
        { 
            this.Name = Name;
            this.XOrigin = XOrigin;
            this.YOrigin = YOrigin;
            this.AngleInPlane = AngleInPlane;
        }

        #endregion

        #region Routed Events

        /// <summary>
        /// Raised only when a coordinate changes by more than 1e-4.
        /// </summary>
        public event EventHandler UcsChanged;
        private void OnUcsChanged()
        {
            if (UcsChanged != null)
                UcsChanged(this, EventArgs.Empty);
        }

        #endregion



        private string _name = "";
        /// <summary>
        /// Name property of a <see cref="Ucs"/> object instance. Nothing to do with the interface. Name property is
        /// used by tower elements to associate them with their respective Ucs.
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }


        /// <summary>
        /// Gets or sets the origin of the <see cref="Ucs"/> along the X axis of the global coordinate. Modifying this
        /// property resets the Ucs that might be created for the actual values of XOrigin, YOrigin and AngleInPlane
        /// (if the Ucs property was accessed).
        /// </summary>
        private double _xOrigin;
        public double XOrigin
        {
            get { return _xOrigin; }
            set { ChangeDoublePropertyValue(ref _xOrigin, ref value); }
        }
        
        /// <summary>
        /// Gets or sets the origin of the <see cref="Ucs"/> along the Y axis of the global coordinate. Modifying this
        /// property resets the Ucs that might be created for the actual values of XOrigin, YOrigin and AngleInPlane
        /// (if the Ucs property was accessed).
        /// </summary>
        private double _yOrigin;
        public double YOrigin
        {
            get { return _yOrigin; }
            set { ChangeDoublePropertyValue(ref _yOrigin, ref value); }
        }

        /// <summary>
        /// Gets or sets the angle in the X-Y plane to describe the roation of the local coordinate system. 
        /// This angle is expressed in degree and its origin is at the X axis of the global coordinate system. Modifying this
        /// property resets the Ucs that might be created for the actual values of XOrigin, YOrigin and AngleInPlane
        /// (if the Ucs property was accessed).
        /// </summary>
        private double _angleInPlane;
        public double AngleInPlane
        {
            get { return _angleInPlane; }
            set { ChangeDoublePropertyValue(ref _angleInPlane, ref value); }
        }


        private LanteNor.Maths.Ucs _ucs;
        /// <summary>
        /// A new identifier is created for each instance unless it is assigned internally.
        /// </summary>
        private Guid _guid = Guid.NewGuid();

        public UcsDecorator Instance { get { return this; } }

        internal Ucs Ucs
        {
            get 
            {
                // Rebuilt on the next access after any change to the origin or angle, because
                // ChangeDoublePropertyValue clears it.
                if (_ucs == null)
                    _ucs = GeometricTools.Singleton.GetUcs(this.XOrigin, this.YOrigin, this.AngleInPlane);
                return _ucs;
            }
        }

        public Guid Guid {
            get { return _guid; }
            internal set { _guid = value; }
        }

        public override string ToString()
        {
            return _name;
        }

        #region Private methods
        private void ChangeDoublePropertyValue(ref double oldValue, ref double newValue)
        {
            // Changes within 1e-4 are ignored: no update, no cache reset, no event.
            if (!MathFunctions.ApproxEquals(oldValue, newValue, 0.0001))
            {
                oldValue = newValue;
                _ucs = null;
                OnUcsChanged();
            }
        }

        #endregion
    }
}
