using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using LanteNor.Cad.Shapes;
using LanteNor.BaseClasses;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Extension of the <see cref="ShapeList"/> for the <see cref="MicrowaveEquipment"/>
    /// </summary>
    public class MWAntennaSh : ShapeList, IDisposable, ITrimmableShape
    {
        #region Attributes

        /// <summary>
        /// The ice thickness and color are kept so shapes can be rebuilt with the same appearance
        /// whenever the parent changes.
        /// </summary>
        private double _iceThickness;
        private Color _color;
        private static readonly Color DefaultColor = Color.Black;

        #endregion // Attributes

        #region Constructor

        /// <summary>
        /// Create a new instance of the <see cref="MWAntennaSh"/> class.
        /// </summary>
        /// <param name="parent">The <see cref="MicrowaveEquipment"/></param>
        public MWAntennaSh(MicrowaveEquipment parent) : this(parent, DefaultColor, 0) {
        }

        /// <summary>
        /// Create a new instance of the <see cref="MWAntennaSh"/> class.
        /// </summary>
        /// <param name="parent">The <see cref="MicrowaveEquipment"/></param>
        /// <param name="color">The color</param>
        /// <param name="iceThickness">The ice thickness.</param>
        public MWAntennaSh(MicrowaveEquipment parent, Color color, double iceThickness) {

            if (parent == null) {
                throw new ArgumentNullException("parent");
            } // end if

            this._iceThickness = iceThickness;
            this._color = color;

            this.ParentObject = parent;
            // This subscription keeps the shape alive as long as the equipment; Dispose removes
            // it.
            parent.PropertyChanged += OnParentPropertyModified;

            this.CreateShapes();
        } // end MWAntennaSh()

        #endregion // CTor

        private void CreateShapes() {
            
            // Old children are detached and disposed before Clear, so their Modified and Modifying
            // handlers do not outlive them.
            DisposeChildShapes();

            Clear();
        } // end CreateShapes()

        private Shape CreateShape(Point3D CentroideAntenne, double Azimut) {
            CircularCableDef cableDef = new CircularCableDef();
            cableDef.Diameter = (ParentObject as MicrowaveEquipment).DiameterAntenne;

            // Both ends start at the centroid, and only the start is moved down by 0.01 in Y. The
            // result is a 0.01-long cylinder with the antenna diameter, for example from Y = 4.99
            // to Y = 5.00 for a centroid at Y = 5.
            Point3D startCentroid = CentroideAntenne;
            Point3D endCentroid = CentroideAntenne;
            startCentroid.Y -= 0.01;
            
            return new CircularCableSh(cableDef, startCentroid, endCentroid, _color, _iceThickness);
        } // end CreateShape

        /// <summary>
        /// Return the <see cref="MicrowaveEquipment"/>
        /// </summary>
        private MicrowaveEquipment Equipment {
            get {
                return ParentObject as MicrowaveEquipment;
            } // end get
        } // end Equipment

        #region Event Handlers

        /// <summary>
        /// Handle the parent's property modified event
        /// </summary>
        private void OnParentPropertyModified(object sender, PropertyChangedEventArgs e) {

            // The modifying and modified events bracket the rebuild, so listeners see one change
            // for any parent property change.
            OnModifying(EventArgs.Empty);
            CreateShapes();
            OnModified(EventArgs.Empty);
        } // end OnParentPropertyModified()

        /// <summary>
        /// Handle the internal shapes member modifying event
        /// </summary>
        private void OnInternalShapeModified(object sh, EventArgs e) {
            this.OnModified(EventArgs.Empty);
        } // end OnInternalShapeModified()

        /// <summary>
        /// Handle the event when an internal shape will be modified.
        /// </summary>
        private void OnInternalShapeModifying(object sh, EventArgs e) {
            OnModifying(EventArgs.Empty);
        } // end OnInternalShapeModifying()

        /// <summary>
        /// Detach the event from the child shapes and dispose these.
        /// </summary>
        private void DisposeChildShapes() {
            foreach (Shape child in this) {
                child.Modified -= OnInternalShapeModified;
                child.Modifying -= OnInternalShapeModifying;

                if (child is IDisposable) { 
                    (child as IDisposable).Dispose(); 
                }
            } // end foreach
        } // end DisposeChildShapes()

        /// <summary>
        /// Release the ressources uses by this instance.
        /// </summary>
        public void Dispose()
        {
            DisposeChildShapes();

            // Throws if ParentObject has been replaced by something that is not a
            // MicrowaveEquipment, because Equipment then returns null.
            this.Equipment.PropertyChanged -= OnParentPropertyModified;
        } // end Dispose()

        #endregion // Event Handlers

        #region ITrimmableShape impl

        /// <summary>
        /// Trim the target base on cutting planes.
        /// </summary>
        /// <param name="cuttingplanes">The cuttings planes.</param>
        /// <returns>A new list of shape</returns>
        public Shape GetTrimmedShape(ICollection<Plane> cuttingplanes)
        {
            Shape shape = null;

            // Only a list with exactly one trimmable child is trimmed; in every other case the
            // result is null.
            if (this.Count == 1)
            {
                ITrimmableShape customShape = this[0] as ITrimmableShape;
                if (customShape != null)
                {
                    shape = customShape.GetTrimmedShape(cuttingplanes);
                } // end if
            } // end if

            return shape;
        }

        #endregion // ITrimmableShape impl
    } // end MWAntennaSh class
} // LanteNor.ADAGTower namespace
