/*
 * A circle-style handle of size 8 bound to a shape. ProcessMove and Rotate throw an exception,
 * Trim and Offset return null, and Extend does nothing.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
#endregion

namespace LanteNor.Cad.Shapes.Handles
{
    class ScaleHandleSh :
        HandleSh
    {
        /// <summary>
        /// Size 8 becomes a HalfSize of 4 in the base constructor.
        /// </summary>
        public ScaleHandleSh( Shape sh )
            : base( ShAttributes.PointStyle.Circle, 8, sh )
        {
        }

        public override void ProcessMove()
        {
            throw new Exception( "The method or operation is not implemented." );
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
             throw new Exception( "The method or operation is not implemented." );
        }

        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoint)
        {
            return null;
        }

        public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
        {
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            return null;
        }
    }
}
