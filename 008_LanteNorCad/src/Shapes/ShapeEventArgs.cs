using System;

namespace LanteNor.Cad.Shapes
{
    /// <summary>
    /// Shape description carried by the event
    /// </summary>
    public class ShapeEventArgs : EventArgs
    {
        /// <summary>
        /// Byte values are explicit so they stay fixed if members are reordered.
        /// </summary>
        public enum Occurence : byte
        {
            /// <summary>
            /// Event forwards the last shape changed
            /// </summary>
            Single = 0,

            /// <summary>
            /// Event is speciied to be sent several times
            /// </summary>
            Multiple = 1
        }
        /// <summary>
        /// Defaults to Single, which the one-argument constructor also passes.
        /// </summary>
        private Occurence _paramType = Occurence.Single;
        private Shape _shape;

        public ShapeEventArgs(Shape sentShape, Occurence type)
        {
            _shape = sentShape;
            _paramType = type;
        }

        public ShapeEventArgs(Shape sentShape) : this(sentShape, Occurence.Single)
        {
        }

        /// <summary>
        /// Read-only; the shape and occurrence are fixed once the event data is built.
        /// </summary>
        public Shape ShapeSent
        {
            get { return _shape; }
        }

        public Occurence OccurenceType
        {
            get { return _paramType; }
        }
    }
}
