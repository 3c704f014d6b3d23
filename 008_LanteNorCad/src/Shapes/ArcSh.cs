using System.Collections.Generic;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
    {
    /// <summary>
    /// Summary description for ArcSh.
    /// </summary>
    public class ArcSh :Shape
        {
        /// <summary>
        /// Point slots: the center is at index 0 and the start point at index 1; the handles use
        /// the same indices.
        /// </summary>
        private const int CenterIndex = 0;
        private const int StartIndex = 1;

        private double		_sweepAngle;
        private double		 _startAngle;

        #region Factories

        public ArcSh()
            {
            }

        /// <summary>
        /// Creates an 'ArcSh' instance from a center, Point3D a specified radius and the 
        /// start and sweep angles.
        /// </summary>
        /// <param name="ptCenter">The center Point3D for the newly created instance.</param>
        /// <param name="ptStart">The start Point3D for the newly created instance.</param>
        /// <param name="sweepAngle">The sweep angle for the new instance.</param>
        public ArcSh(Point3D ptCenter, Point3D ptStart, double sweepAngle) 
            {
            // Sweep is in degrees and limited to 0 through 360 inclusive; other values throw.
            if (sweepAngle < 0 || sweepAngle > 360)
                throw new System.ArgumentException ("Must be between 0 and 360", "sweepAngle");

            Points = new Point3DCollection (2);
            Points.Add(ptCenter);
            Points.Add(ptStart);

            _sweepAngle = sweepAngle;
            // The arc starts at the start point: its angle in degrees, from 0 to 360.
            _startAngle = (ptStart - ptCenter).DirectionXY * 180 / System.Math.PI;
            if (_startAngle < 0)
                {
                _startAngle += 360;
                }
            }

        /// <summary>
        /// Creates an 'ArcSh' instance from a center, and two Point3Ds that represent the start and 
        /// end of the new instance's arc of travel.  
        /// </summary>
        /// <param name="ptCenter">The center Point3D for the newly created instance.</param>
        /// <param name="ptStart">The start Point3D for the newly created instance.</param>
        /// <param name="ptEnd">The end Point3D for the newly created instance.</param>
        public static ArcSh GetFromCenterTwoPoints(Point3D ptCenter, Point3D ptStart, Point3D ptEnd)
            {
            double startAngle = (ptStart - ptCenter).DirectionXY;
            // Converts radians to degrees and maps negative results into 0 to 360, e.g. -90
            // becomes 270.
            startAngle = startAngle * 180/System.Math.PI;
            if (startAngle < 0)
                {
                startAngle += 360;
                }

            double endAngle = (ptEnd - ptCenter).DirectionXY;
            endAngle = endAngle * 180/System.Math.PI;
            if (endAngle < 0)
                {
                endAngle += 360;
                }

            // The sweep runs counterclockwise from the start angle to the end angle, as the arc is
            // drawn; a negative difference wraps, so start 300 and end 30 give -270 + 360 = 90.
            double sweepAngle = endAngle - startAngle;
            if (sweepAngle < 0)
                {
                sweepAngle += 360;
                }

            return new ArcSh(ptCenter, ptStart, sweepAngle);

            }

        /// <summary>
        /// Creates an 'ArcSh' instance from three points given just like that.
        /// The points are not used yet; an empty arc is returned.
        /// </summary>
        /// <param name="start">The start Point3D for the newly created instance.</param>
        /// <param name="mid">The mid Point3D for the newly created instance.</param>
        /// <param name="end">The end Point3D for the newly created instance.</param>
        public static ArcSh GetFromThreePoints(Point3D start, Point3D mid, Point3D end)
            {
            return new ArcSh (default(Point3D), default(Point3D), 0);
            }
        #endregion Factories

        #region Properties
        /// <summary>
        /// Gets the center of the arc shape.
        /// </summary>
        /// <value>The center.</value>
        public Point3D Center
            {
            get {return Points[CenterIndex];}
            }
		/// <summary>
		/// Gets the start point.
		/// </summary>
		/// <value>The start.</value>
        public Point3D Start
            {
            get { return Points[StartIndex]; }
            }

        /// <summary>
        /// Gets the radius.
        /// </summary>
        /// <value>The radius.</value>
        public double Radius
            {
            get { return (Start - Center).Length; }
            }

        /// <summary>
        /// Gets the sweep angle of the arc.
        /// </summary>
        /// <value>The sweep angle.</value>
        public double SweepAngle
            {
            get { return _sweepAngle; }
            }

		/// <summary>
		/// Gets the start angle.
		/// </summary>
		/// <value>The start angle.</value>
        public double StartAngle
            {
            get { return _startAngle; }
            }
        #endregion

        #region Methods

        /// <summary>
        /// Clones this object.
        /// </summary>
        /// <returns>a Clone of this object</returns>
        public override Shape Clone()
            {
            // Only center, start and sweep go into the clone; the start angle follows from them.
            ArcSh cloned = new ArcSh(Points[CenterIndex], Points[StartIndex], _sweepAngle);
            cloned.Attribs=new ShapeAttributes (Attribs);
            return cloned;
            }

        /// <summary>
        /// Explodes this object.
        /// </summary>
        /// <returns>A List of shape objects that result from exploding.</returns>
        public override List<Shape> Explode()
            {
            // Exploding an arc yields a list that holds just this arc.
            return new List<Shape>( new Shape[] { this });
            }

        /// <summary>
        /// Moves the object by the specified delta.
        /// </summary>
        /// <param name="fxTrans">x Delta.</param>
        /// <param name="fyTrans">y Delta.</param>
		/// <param name="fzTrans">z Delta.</param>
        public override void Move(double fxTrans, double fyTrans,double fzTrans)
            {            
            DefaultMove(fxTrans, fyTrans, fzTrans);   
            }

        /// <summary>
        /// Rotates the specified angle around the specified pt axis.
        /// </summary>
        /// <param name="fAngleRad">The angle in radians.</param>
        /// <param name="ptRotateAxis">The Point3D axis of rotation.</param>
        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
            {
            DefaultRotate (fAngleRad, ptRotateAxis);
            }

        /// <summary>
        /// Does the special work to stretch instead of just moving or scaling the 
        /// shape.  Used by the 'StretchHandleSh' class and due to the protected accessiblity
        /// nothing else can call this.
        /// </summary>
        /// <param name="h">A 'StretchHandleSh' object</param>
        protected internal override void StretchFromHandle(StretchHandleSh h)
            {
            // The handle position is assigned to the point at its index, so index 0 moves the
            // center and index 1 the start.
            Points[h.Index] = h.Position;
            }

        /// <summary>
        /// Transforms this object to the local coordinates of the UCS
        /// </summary>
        /// <param name="theUCS">The UCS</param>
        public override void TransformToLocal(Ucs theUCS)
            {
            DefaultTransformToLocal (theUCS);
            }
        /// <summary>
        /// Transforms this object from the local coordinates of the UCS
        /// </summary>
        /// <param name="theUCS">The UCS</param>
        public override void TransformFromLocal(Ucs theUCS)
            {
            DefaultTransformFromLocal (theUCS);
            }
        
        /// <summary>
        /// Returns a 3D Point at the center of the arc.
        /// </summary>
        /// <returns>A 3D Point</returns>
        public override Point3D GetCenter()
            {			
            return Points[CenterIndex];			
            }

		/// <summary>
		/// Gets the distance from the specified point to 'this' object.
		/// </summary>
		/// <param name="pt">The point.</param>
		/// <returns>The shortest distance.</returns>
		public override double GetDistance(Point3D pt)
			{
			throw new System.Exception("The method or operation is not implemented.");
			}

        /// <summary>
        /// Returns a list of shapes trimmed from the original shape.
        /// </summary>
        /// <param name="scissorShapes">A 'ShapeList' of scissor shapes</param>
        /// <param name="ptSelPoint">The point at which trimming takes place</param>
        /// <returns>A 'List&lt;Shape>' of trimmed shapes + the original shape modified.</returns>
        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoint)
            {
            throw new System.Exception("The method or operation is not implemented.");
            }

        /// <summary>
        /// Extends the shape to meet any one of the limit shapes.
        /// </summary>
        /// <param name="limitShapes">A 'ShapeList' of limit shapes</param>
        /// <param name="ptSelPoints">A 3D Point list (3D Point list) of the selected points</param>
        public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
            {
            throw new System.Exception("The method or operation is not implemented.");
            }

        /// <summary>
        /// Returns a shape which is an offset distance from the original shape object.
        /// </summary>
        /// <param name="fOffsetDelta">The distance to offset from the original shape</param>
        /// <param name="ptOffsetSide">The point selection object, to indicate the side to offset on</param>
        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
            {
            throw new System.Exception("The method or operation is not implemented.");
            }


        /// <summary>
        /// Creates the relavent handles to control this shape
        /// </summary>
        public override List<HandleSh> CreateHandles()
            {
            // The handle list is rebuilt on every call, so earlier handles are dropped.
            _handleList = new ShapeList();
            List<HandleSh> handles;
            handles = new List<HandleSh> ();
            handles.Add (new MoveHandleSh ( this, Points [CenterIndex]));
            handles.Add (new StretchHandleSh (this, StartIndex));
            foreach (HandleSh handle in handles)
                {
                _handleList.Add (handle);
                }

            return handles;
            }

        /// <summary>
        /// Intersection Entities for this object.
        /// </summary>
        /// <returns>An empty list.</returns>
        protected internal override List<LanteNor.Maths.Geometry3D.IIntersect3D> GetIntersectionEntities()
            {
            // No intersection entities are given, so an arc never acts as a scissor or limit in
            // intersection searches that use this.
            return new List<LanteNor.Maths.Geometry3D.IIntersect3D> ();
            }

        /// <summary>
		/// Scales this object from the specified origin by the specified factor.
		/// </summary>
		/// <param name="scaleOrigin">Scale Origin.</param>
		/// <param name="scaleFactor">Scale Factor.</param>
		public override void Scale(Point3D scaleOrigin,double scaleFactor)
		    {            
			DefaultScale (scaleOrigin ,scaleFactor);
		    }

        /// <summary>
        /// The sweep angle is saved beside the points; the start angle comes from them.
        /// </summary>
        public override bool Save(System.Data.Odbc.OdbcConnection conn)
            {
            base.Save(conn);
            SaveColumn(conn, "dSweepAngle", "Double", _sweepAngle);
            return true;
            }

        protected internal override void Load(System.Data.DataRow row)
            {
            _sweepAngle = System.Convert.ToDouble(row["dSweepAngle"]);
            _startAngle = new ArcSh(Center, Start, 0).StartAngle;
            }

        #endregion Methods
        }
    }
