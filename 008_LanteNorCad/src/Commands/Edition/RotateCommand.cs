/*
 * Rotates chosen shapes about a user-given origin by the angle between the directions origin→first
 * point and origin→last point. While the last point is pending, MMoveRotate rotates a clone of the
 * first shape and shows it as a construction shape. RotateShape then applies the same rotation to
 * every selected shape. Both methods read points from the end of _historyInput, so they depend on
 * the three point steps appending after the shapes.
 */
using System;
using LanteNor.Cad.Commands;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Edition
{
    public class RotateCommand : Command
    {
        protected override void Init()
        {
            _name = "Rotate";

            Add("Object         ", typeof(ShapeList), "Specify object to rotate then [Enter]", null, RecursiveCmd);
            Add("  Origin       ", typeof(Point3D), "Specifiy origin of rotation", null, NextCmd);
            Add("    FirstPoint ", typeof(Point3D), "Specifiy first point of rotation", null, NextCmd);
            Add("      LastPoint", typeof(Point3D), "Specifiy last point of rotation", MMoveRotate, RotateShape);
        }

        public void MMoveRotate(CommandInterface cmdI, Point3D ptMousePos)
        {
            // Before the last point is entered, the two newest history entries are the origin and
            // the first point.
            Point3D ptMoveOrigin = (Point3D)_historyInput[_historyInput.Count - 2];
            Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptMove = ptMousePos;

            Point3D vBaseDif = ptFirst - ptMoveOrigin;
            vBaseDif.Normalize();
            Point3D vDif = ptMove - ptMoveOrigin;
            vDif.Normalize();

            // Acos of the dot product of the two unit directions gives an angle in 0..π, and the
            // cross-product axis sets the turning sense. For example, directions (1,0,0) and
            // (0,1,0) give π/2 about (0,0,1).
            double fAngleRad = Math.Acos(Point3D.DotProduct(vBaseDif, vDif));
            Point3D vRotationAxis = Point3D.CrossProduct(vBaseDif, vDif);
            vRotationAxis.Normalize();

            // Only the first selected shape is previewed, and the original is left untouched
            // because the clone is moved instead.
            Shape shape = (Shape)_historyInput[0];
            Shape shapeClone = shape.Clone();

            // Shape.Rotate turns about the world origin: the origin of rotation is brought there.
            shapeClone.Move(-ptMoveOrigin);
            shapeClone.Rotate(fAngleRad, vRotationAxis);
            shapeClone.Move(ptMoveOrigin);
            cmdI.Drawing.ConstructionShapes.Set(shapeClone);
        }

        public Command RotateShape(CommandInterface cmdI, Command cmd)
        {
            int i = _historyInput.Count;

            // Once the last point is in the history, the three newest entries are the last point,
            // the first point and the origin, in that order.
            Point3D ptMoveEnd = (Point3D)_historyInput[--i]; // i-1
            Point3D ptUserMoveEnd = (Point3D)_historyInput[--i]; // i-2
            Point3D ptUserMoveStart = (Point3D)_historyInput[--i]; // i-3

            Point3D vBaseDif = ptUserMoveEnd - ptUserMoveStart;
            vBaseDif.Normalize();
            Point3D vDif = ptMoveEnd - ptUserMoveStart;
            vDif.Normalize();

            double fAngleRad = Math.Acos(Point3D.DotProduct(vBaseDif, vDif));
            Point3D vRotationAxis = Point3D.CrossProduct(vBaseDif, vDif);
            vRotationAxis.Normalize();

            // Entries from index 0 up to count−4 are the selected shapes. Each one is shifted to
            // the world origin, rotated and shifted back in place.
            while ((--i) >= 0)
            {
                Shape shape = (Shape)_historyInput[i];
                shape.Move(-ptUserMoveStart);
                shape.Rotate(fAngleRad, vRotationAxis);
                shape.Move(ptUserMoveStart);
            }

            return null;
        }
    }
}
