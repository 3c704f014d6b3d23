/*
 * Node shape whose position is never stored here but always read from a parent INode. When the
 * parent implements INotifyPropertyChanged, the constructor subscribes to it, and each "Position"
 * change is relayed as OnModifying followed by OnModified, so this shape reports itself as
 * modified. Position, both bounds and the center all return the parent's position, so the shape's
 * extent is one point.
 */
using System;
using System.ComponentModel;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using System.Diagnostics;

namespace LanteNor.ADACAD
{
   public class ADANodeSh : NodeSh
    {
        private INode _parent = null;
        public ADANodeSh(INode parent)
            : base()
        {
            if (parent == null)
                throw new System.ArgumentNullException("parent");
            // A parent without INotifyPropertyChanged is still used for the position, but its
            // moves raise no modification events on this shape.
            if (parent is INotifyPropertyChanged)
            {
                INotifyPropertyChanged notifyingObj = parent as INotifyPropertyChanged;
                notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
            }
            _parent = parent;
            // The point style of a circle, which the 3D viewport draws as a ball.
            this.PointStyle = PointStyle.Circle;
        }

        void notifyingObj_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property name other than "Position" is ignored.
            if (e.PropertyName == "Position")
            {
                OnModifying(System.EventArgs.Empty);
                OnModified(System.EventArgs.Empty);
            }
        }

        #region PointSh Members
        public override Point3D Position
        {
            get
            {
                return _parent.Position;
            }
            set
            {
                // The value is never stored, because the position belongs to the parent. Debug
                // builds stop on this assertion, and release builds do nothing.
                Debug.Assert(false);
            }
        }

        /// <summary>
        /// Upper and lower bounds are the same point, so the box has zero size.
        /// </summary>
        public override Point3D UpperBound
        {
            get { return _parent.Position; }
        }

        public override Point3D LowerBound
        {
            get { return _parent.Position; }
        }

        public override Point3D GetCenter()
        {
            return _parent.Position;
        }
        #endregion
    }
}
