/*
 * Draws a linear equipment as a list of child shapes, one per segment of the equipment's path, and
 * picks the child shape class from the runtime type of the equipment definition. The constructor
 * subscribes to the parent's PropertyChanged. A "Path" or "Refresh" change rebuilds every child
 * between an OnModifying and an OnModified notification. Each child's Modified and Modifying
 * events are relayed as this list's own. Dispose releases the children and unsubscribes from the
 * parent. Trimming is delegated only when the list holds exactly one child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using LanteNor.Cad;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;
using System.Collections;
using LanteNor.ADACAD;

namespace LanteNor.ADAGTower
{
    public class LinearEquipmentSh : ShapeList, IDisposable, ITrimmableShape
    {
        /// <summary>
        /// Used by the short constructor, which also passes an ice thickness of 0.
        /// </summary>
        private static readonly Color DefaultColor = Color.Black;

        /// <summary>
        /// Épaisseur du verglas s'il y a lieu.
        /// </summary>
        private double _iceThickness;

        /// <summary>
        /// Color of equipment
        /// </summary>
        private Color _color;

        /// <summary>
        /// liste des sections qui composent tout les produits internes dans le
        /// </summary>
        private IList<ISection> _ListeSection;

        /// <summary>
        /// Chains to the full constructor with a black color and no ice.
        /// </summary>
        public LinearEquipmentSh(LinearEquipment parent, IList<ISection> listSectionADA)
            : this(parent, listSectionADA, DefaultColor, 0)
        {
        }

        public LinearEquipmentSh(LinearEquipment parent, IList<ISection> listSectionADA, Color color, double iceThickness)
        {
            // Checked first, before any subscription is made to the parent.
            if (parent == null)
                throw new ArgumentNullException("parent");

            _iceThickness = iceThickness;
            _color = color;
            this.ParentObject = parent;
            _ListeSection = listSectionADA;

            parent.PropertyChanged += this.OnParentPropertyModified;

            CreateShapes();
        }

        private void CreateShapes()
        {
            // Children are unhooked and disposed while they are still in the list, because
            // DisposeChildShapes enumerates this list and Clear would leave it nothing to
            // enumerate.
            DisposeChildShapes();

            this.Clear();

            LinearEquipment e = this.Equipment;

            // A segment needs two points, so a missing path, a one-point path or a missing
            // definition leaves the list empty.
            if (e.Path == null || e.Path.Count < 2 || e.EquipmentDef == null)
                return;

            // Consecutive points form the segments: a path P0, P1, P2, P3 gives three children,
            // (P0,P1), (P1,P2) and (P2,P3). All of them share the same rotation.
            for (int i = 1; i < e.Path.Count; ++i)
            {
                Shape s = this.CreateShape(e.Path[i - 1], e.Path[i], e.Rotation);
                // Both parent links point to this list.
                s.ParentShape = this;
                s.ParentShapeSelection = this;
                s.Modified += OnInternalShapeModified;
                s.Modifying += OnInternalShapeModifying;

                this.Add(s);
            }
        }

        /// <summary>
        /// The definition types are tested in order and the first match wins. The circular shape
        /// takes no rotation. Only the ADA and echelon shapes receive the section list, and the
        /// echelon shape also receives the left and right paths. Any other definition type throws,
        /// and the exception leaves the constructor or the property-change handler.
        /// </summary>
        private Shape CreateShape(Point3D start, Point3D end, double AngleBeta)
        {
            if (Equipment.EquipmentDef is SquareCableDef)
                return new SquareCableSh(Equipment.EquipmentDef as SquareCableDef, start, end, AngleBeta, _color, _iceThickness);
            if (Equipment.EquipmentDef is CircularCableDef)
                return new CircularCableSh(Equipment.EquipmentDef as CircularCableDef, start, end, _color, _iceThickness);
            if (Equipment.EquipmentDef is EllipticCableDef)
                return new EllipticCableSh(Equipment.EquipmentDef as EllipticCableDef, start, end, AngleBeta, _color, _iceThickness);
            if (Equipment.EquipmentDef is ADASectionsDef)
                return new ADASectionCableSh(Equipment.EquipmentDef as ADASectionsDef, start, end, AngleBeta, _color, _iceThickness, _ListeSection);
            if (Equipment.EquipmentDef is EchelonCableDef)
                return new EchelonCableSh(Equipment.EquipmentDef as EchelonCableDef,
                    start, end, AngleBeta, Equipment.PathLeft, Equipment.PathRight, _color, _iceThickness, _ListeSection);

            throw new NotSupportedException("Shape for the " +
                Equipment.EquipmentDef.GetType().ToString() + " class is not supported");
        }

        /// <summary>
        /// Returns null if ParentObject does not hold a LinearEquipment; the constructor always
        /// sets it to the parent.
        /// </summary>
        private LinearEquipment Equipment
        {
            get { return this.ParentObject as LinearEquipment; }
        }

        private void OnParentPropertyModified(object sender, PropertyChangedEventArgs e)
        {
            // Changes to every other property are ignored.
            if (e.PropertyName != "Path" && e.PropertyName != "Refresh")
                return;

            // Listeners are told about the change before the children are replaced and again once
            // the rebuild is done.
            this.OnModifying(EventArgs.Empty);

            CreateShapes();

            this.OnModified(EventArgs.Empty);
        }

        private void OnInternalShapeModified(object sh, EventArgs e)
        {
            this.OnModified(EventArgs.Empty);
        }

        private void OnInternalShapeModifying(object sh, EventArgs e)
        {
            this.OnModifying(EventArgs.Empty);
        }

        /// <summary>
        /// Detaches and disposes children but leaves them in the list; CreateShapes clears them
        /// afterward.
        /// </summary>
        private void DisposeChildShapes()
        {
            foreach (Shape child in this)
            {
                child.Modified -= OnInternalShapeModified;
                child.Modifying -= OnInternalShapeModifying;

                IDisposable disposable = child as IDisposable;

                if (disposable != null)
                    disposable.Dispose();
            }
        }

        #region IDisposable Implementation

        public void Dispose()
        {
            DisposeChildShapes();

            // After this, changes to the parent's path no longer rebuild this list.
            this.Equipment.PropertyChanged -= this.OnParentPropertyModified;
        }

        #endregion IDisposable Implementation

        /// <summary>
        /// Returns a Shape modified after being trimmed by the boundaries defined
        /// by the Plane <b>Collection</b> cuttingplanes.
        /// </summary>
        /// <param name="cuttingplanes">
        /// List of planes defining the boundaries by which to crop the Shape.
        /// </param>
        /// <returns>
        /// The Trimmed Shape or <b>null</b> if the entire Shape was trimmed off.
        /// </returns>
        public Shape GetTrimmedShape(System.Collections.Generic.ICollection<LanteNor.Maths.Geometry3D.Plane> cuttingplanes)
        {
            // Stays null when the list has zero or several children, or when the single child is
            // not trimmable.
            Shape shape = null;

            if (this.Count == 1)
            {
                ITrimmableShape trimmable = this[0] as ITrimmableShape;

                if (trimmable != null)
                {
                    shape = trimmable.GetTrimmedShape(cuttingplanes);
                }
            }

            return shape;
        }
    }
}
