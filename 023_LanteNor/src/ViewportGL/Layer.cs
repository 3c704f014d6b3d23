/*
 * Ties an Eyeshot layer to a CAD layer. The Eyeshot name is a fresh GUID string, the visibility
 * follows the CAD layer's VisibleChanged event and is then forwarded as VisibilityChanged, and the
 * == operator compares the wrapped CAD layer.
 */
using System;
using devDept.Eyeshot.Entities;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.ViewportGL
{
    internal class Layer : devDept.Eyeshot.Layer
    {
        Guid _guid;
        internal event EventHandler VisibilityChanged;

        internal Layer(LanteNor.Cad.Shapes.ShAttributes.Layer layer) 
            : base("")
        {
            if (layer == null)
                throw new ArgumentNullException("layer");

            _layer = layer;
            // The handler subscribes here; the shown code never unsubscribes it.
            _layer.VisibleChanged += VisibleChanged;

            _guid = Guid.NewGuid();
            Name = _guid.ToString();
        }

        internal Guid ID 
        { 
            get { return _guid; } 
        }

        void VisibleChanged(object sender, EventArgs e)
        {
            // Visibility is copied from the CAD layer before listeners are notified, so they see
            // the new state.
            Visible = _layer.IsVisible;
            // Raises the VisibilityChanged event.
            if (VisibilityChanged != null)
                VisibilityChanged(this, e);
        }

        LanteNor.Cad.Shapes.ShAttributes.Layer _layer = null;

        /// <summary>
        /// A null wrapper equals only a null CAD layer.
        /// </summary>
        public static bool operator ==(Layer layer, LanteNor.Cad.Shapes.ShAttributes.Layer cadLayer)
        {
            if (object.ReferenceEquals(layer, null))
                return object.ReferenceEquals(cadLayer, null);

            return layer._layer == cadLayer;
        }

        public static bool operator !=(Layer layer, LanteNor.Cad.Shapes.ShAttributes.Layer cadLayer)
        {
            return !(layer == cadLayer);
        }

        string DisplayedName
        {
            get { return _layer.Name; }
            set { _layer.Name = value; }
        }

        public override int GetHashCode() { return _guid.GetHashCode(); }
        public override bool Equals(object obj) 
        { 
            if (!(obj is Layer))
                return false;

            // Because obj is typed as object, no overloaded == applies here, so this is a
            // reference comparison, consistent with the GUID-based hash code.
            return obj == this; 
        }
    }
}
