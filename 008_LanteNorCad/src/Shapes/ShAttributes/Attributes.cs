/*
 * Declares the delegate signature for attribute-change events and the PointStyle set of marker
 * shapes used to draw points.
 */
using System.Drawing;
using System.Xml.Serialization;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Units;

namespace LanteNor.Cad.Shapes.ShAttributes
{
    /// <summary>
    /// Delegate for the attributechanged event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void AttributeEventHandler(object sender, AttributeEventArg e);
    /// <summary>
    /// Stored as a short, with values numbered from 0 in declaration order: Point is 0 and Losange
    /// is 10.
    /// </summary>
    public enum PointStyle : short
    {
        Point,
        Cross,
        Times,
        Circle,
        CircleCross,
        CircleTimes,
        Square,
        SquareCross,
        SquareTimes,
        Triangle,
        Losange
    };
}
