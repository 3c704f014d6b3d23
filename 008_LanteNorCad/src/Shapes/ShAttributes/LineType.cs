/*
 * Describes how a line is drawn: one of four dash styles plus a scale. The one-argument
 * constructor uses scale 1, while default(LineType) gives Continuous with scale 0.
 */
#region Using Directives
using System;
#endregion

namespace LanteNor.Cad.Shapes.ShAttributes
{
    public struct LineType
    {
        public enum LineStyle : byte
        {
            Continuous,
            Hidden,
            Center,
            Phantom
        }

        public LineType(LineStyle style)
            : this(style, 1)
        { }

        public LineType(LineStyle style, float scale)
        {
            _style = style;
            _scale = scale;
        }

        public LineStyle Type
        {
            get { return _style; }
            set { _style = value; }
        }

        public float Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }

        private LineStyle _style;
        private float _scale;
    }
}
