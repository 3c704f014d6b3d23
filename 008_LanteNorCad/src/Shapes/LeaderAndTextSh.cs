/*
 * A label shape reduced to a single anchor point, _position: the operations that do anything read
 * or rewrite that point alone, while Label and Distance are only carried over by Clone. Move
 * raises OnModifying before and OnModified after shifting the anchor; Rotate, Scale and the UCS
 * transforms rewrite it without raising either event. Explode yields the shape itself, stretching
 * does nothing, and CreateHandles returns null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Matrices;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
	public class LeaderAndTextSh : Shape
	{
		public LeaderAndTextSh()
		{
		}

		private Point3D _position;
		private string _label;
		private int _distance;
		#region Properties
		public Point3D Position
		{
			get { return _position; }
			set { _position = value; }
		}

		public string Label
		{
			get { return _label; }
			set { _label = value; }
		}

		public int Distance
		{
			get { return _distance; }
			set { _distance = value; }
		}
		#endregion

		#region Shape
		// The note is a label anchored at Position: it moves and turns with its anchor and is never
		// cut, extended, offset or intersected.
		public override Shape Clone()
		{
			// Fields are set through the initializer first, then CopyMembers copies the base Shape
			// state onto the clone.
			LeaderAndTextSh clone = new LeaderAndTextSh { Position = _position, Label = _label, Distance = _distance };
			CopyMembers(clone);
			return clone;
		}

		public override List<Shape> Explode()
		{
			return new List<Shape>(new Shape[] { this });
		}

		public override void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
		{
			throw new NotImplementedException();
		}

		public override void Move(double fxTrans, double fyTrans, double fzTrans)
		{
			OnModifying(EventArgs.Empty);
			_position = Point3D.Add(_position, new Point3D(fxTrans, fyTrans, fzTrans));
			OnModified(EventArgs.Empty);
		}

		public override Point3D GetCenter()
		{
			return _position;
		}

		public override double GetDistance(Point3D pt)
		{
			// Straight-line distance to the anchor: a pick at (3,4,0) with the anchor at the
			// origin gives 5.
			return (pt - _position).Length;
		}

		public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
		{
			throw new NotImplementedException();
		}

		public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
		{
			// The rotation matrix built from the angle in radians and ptRotateAxis is applied to
			// the anchor point only.
			_position = Matrix4D.Transform(Matrix4D.Rotation(fAngleRad, ptRotateAxis), _position);
		}

		public override void Scale(Point3D scaleOrigin, double scaleFactor)
		{
			// GeoFunctions.Scale works on a list, so the anchor is wrapped in a one-element list
			// and element 0 of the result is taken back.
			_position = GeoFunctions.Scale(scaleOrigin, new List<Point3D> { _position }, scaleFactor)[0];
		}

		protected internal override void StretchFromHandle(StretchHandleSh h)
		{
		}

		public override void TransformToLocal(Ucs theUCS)
		{
			theUCS.TransformToLocal(ref _position);
		}

		public override void TransformFromLocal(Ucs theUCS)
		{
			theUCS.TransformFromLocal(ref _position);
		}

		public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
		{
			throw new NotImplementedException();
		}

		protected internal override List<IIntersect3D> GetIntersectionEntities()
		{
			return new List<IIntersect3D>();
		}

		public override List<HandleSh> CreateHandles()
		{
			return null;
		}
		#endregion
	}
}
