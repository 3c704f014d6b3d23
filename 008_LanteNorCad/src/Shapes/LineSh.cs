using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
    {
    /// <summary>
    /// Summary description for ShLine.
    /// </summary>
    public class LineSh :PolylineSh
        {		

        /// <summary>
        /// Initializes a new instance of the <see cref="LineSh"/> class.
        /// </summary>
        public LineSh():base ()
            {
            // Capacity of two: a line always holds exactly the start point at index 0 and the end
            // point at index 1.
            Points = new PointCollection<Point3D>(2);            
            }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ptStart">The point start.</param>
		/// <param name="ptEnd">The point end.</param>
		public LineSh(Point3D ptStart,Point3D ptEnd):this ()
			{
			Points.Add (ptStart);
			Points.Add (ptEnd);
            }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="x1">x position of the start point.</param>
		/// <param name="y1">y position of the start point.</param>
		/// <param name="z1">z position of the start point.</param>
        /// <param name="x2">x position of the end point.</param>
        /// <param name="y2">y position of the end point.</param>
        /// <param name="z2">z position of the end point.</param>
		public LineSh(double x1, double y1, double z1, double x2, double y2, double z2):this ()
            {
			Points.Add (new Point3D(x1,y1,z1));
			Points.Add (new Point3D(x2,y2,z2));
            }

		/// <summary>
		/// Gets or sets the last point.
		/// </summary>
		/// <value>The last point.</value>
		public Point3D LastPoint
			{
			// Index 1 is the end point; both accessors assume the two points have been added.
			get{return Points [1];}
			set{Points [1] = value;} }

		/// <summary>
		/// Gets or sets the first point.
		/// </summary>
		/// <value>The first point.</value>
		public Point3D FirstPoint
			{
			get{return Points [0];}
			set{Points [0] = value;} }

        /// <summary>
        /// Gets the distance from the specified point to that line.
        /// </summary>
        /// <param name="pt">The point.</param>
        /// <returns>The distance.</returns>
        public override double GetDistance(Point3D pt)
            {
            Line3D line=new Line3D (FirstPoint,LastPoint);
            return line.DistanceWith (pt);            
            }

        /// <summary>
        /// Performs the clone operation.
        /// </summary>
        /// <returns></returns>
        public override Shape Clone()
            {
            // The parameterless constructor leaves the point list empty, so points are added here
            // rather than copied over existing ones.
            LineSh sh=new LineSh();
            CopyMembers (sh);
            // clone points privately            
            foreach (Point3D pt in Points)
                sh.Points.Add (pt);                
            return sh;            
            }

		/// <summary>
		/// Returns a new LineSh Object which is an offset of 
		/// original one,deltaOffset is used on the specified sides.
		/// </summary>
		/// <param name="fOffsetDelta">The delta offset.</param>
		/// <param name="ptOffsetSide">The point selection.</param>
		/// <returns>The new line shape object.</returns>
		public override Shape Offset(double fOffsetDelta,Point3D ptOffsetSide)
            {			
			LineSh sh = (LineSh)Clone ();			
            // The local system puts the line along its X axis, so the side of the pick point is
            // read from the sign of local Y.
            Ucs ucs=new Ucs ("Line",FirstPoint,LastPoint);
			ucs.TransformToLocal (ref ptOffsetSide); 
			sh.TransformToLocal (ucs);        
			//
			if (ptOffsetSide.Y<0)
				fOffsetDelta*=-1;
			// Offsetting in local Y moves both points perpendicular to the line by the same
			// amount; a pick below the line flips the sign, so delta 2 becomes -2.
			for (int i=0;i<sh.Points.Count;i++)
				{
				Point3D pt=new Point3D (sh.Points [i].X,
					sh.Points [i].Y+fOffsetDelta,sh.Points [i].Z);
				sh.Points [i]=pt;
				}
            //
			sh.TransformFromLocal (ucs);
			//
			return sh;
			}
 
		/// <summary>
		/// Returns a shape list trimmed from the original shape.
		/// </summary>
		/// <param name="scissorShapes">The shapeList of scissors.</param>
		/// <param name="ptSelPoint">The selected point.</param>
		/// <returns> A arraylist of trimmed shapes + 
		/// the original shape modified.</returns>
		public override List<Shape> Trim(ShapeList scissorShapes,Point3D ptSelPoint)
            {
            List<Shape> arrList=new List<Shape> ();
            
            // determine intersecting points.
            List<Point3D> arrIntsPts=IntersectionPoints 
                (scissorShapes,0.0001,false);
                        
            //
            Ucs ucs=new Ucs("UCSLine3D",FirstPoint,LastPoint);
            // Intersections and the pick point go into the line's local system so their order
            // along the line is just their X value.
            ucs.TransformToLocal (arrIntsPts);     
			ucs.TransformToLocal (ref ptSelPoint);     
			// Continum of points.
            if (arrIntsPts.Count>0)
                {
                OnModifying(EventArgs.Empty);
                // Sorting by local X orders the cut points from start to end, e.g. X values 7, 2,
                // 5 become 2, 5, 7.
                arrIntsPts.Sort(delegate(Point3D firstPt, Point3D secondPt)
                {
                    return Comparer<double>.Default.Compare(firstPt.X, secondPt.X);
                });
                Point3D ptIntersect;
				// A pick before the first cut drops the start segment; a pick after the last cut
				// drops the end segment.
				if (ptSelPoint.X < arrIntsPts [0].X)
					{
					ptIntersect=arrIntsPts [0];
					ucs.TransformFromLocal (ref ptIntersect);
					FirstPoint=ptIntersect;
					}
				else if (ptSelPoint.X > arrIntsPts [arrIntsPts.Count-1].X)
					{
					ptIntersect=arrIntsPts [arrIntsPts.Count-1];
					ucs.TransformFromLocal (ref ptIntersect);
					LastPoint=ptIntersect;
					}
				else
					{
					// A pick between two cuts splits the line: the clone keeps start to cut i and
					// this line keeps cut i+1 to end.
					for (int i=0;i<arrIntsPts.Count-1;i++)
						{
						if (ptSelPoint.X>=arrIntsPts [i].X && ptSelPoint.X<=arrIntsPts [i+1].X)
							{
							LineSh sh=(LineSh) Clone ();
							ptIntersect=arrIntsPts [i];
							ucs.TransformFromLocal (ref ptIntersect);
							sh.LastPoint=ptIntersect;
							arrList.Add (sh);
							ptIntersect=arrIntsPts [i+1];
							ucs.TransformFromLocal (ref ptIntersect);
							FirstPoint=ptIntersect;
							}
						}
					}

                // This line, changed, is always the last item; with no intersections the method
                // returns null instead of an empty list.
                arrList.Add (this);
                OnModified(EventArgs.Empty);

                }
            // Null, not an empty list, signals that nothing was trimmed.
            if (arrList.Count>0)
                return arrList;
            else
                return null;

			}

		/// <summary>
		/// Extends this object.
		/// </summary>
		/// <param name="limitShapes">The limit shape list.</param>
		/// <param name="ptSelPoints">The selected points.</param>
        public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
            {            
            Point3D ptIntersect;

			// Extension allows intersections on the line's extrapolation, unlike trimming.
			List<Point3D> arrIntsPts = IntersectionPoints(limitShapes,0.0001,true);
			Ucs ucs = new Ucs("UCSLine3D",FirstPoint,LastPoint);
            ucs.TransformToLocal(arrIntsPts);   
			// Continum of points.
			arrIntsPts.Sort(delegate(Point3D firstPt, Point3D secondPt)
			{
			    return Comparer<double>.Default.Compare(firstPt.X, secondPt.X);
			});
			
			//
			if (ptSelPoints.Count == 0)
				return;

			OnModifying(EventArgs.Empty);
			//
            foreach (Point3D ptSel in ptSelPoints)
                {
                // The end nearer to each selected point is the one extended.
                if (ptSel.GetDistanceWith(FirstPoint) < ptSel.GetDistanceWith(LastPoint))
                    {
					ptIntersect = FirstPoint;
					ucs.TransformToLocal(ref ptIntersect);
					int match = -1;
					// Walks cut points in ascending X while they stay before the start; the last
					// one passed is the nearest before the start.
					for (int i = 0; i < arrIntsPts.Count; i++)
						{
						if (MathFunctions.Larger(ptIntersect.X,arrIntsPts [i].X,0.0001))
							match = i;
						else
							break;
						}
					if (match > -1)
						StretchStart(Math.Abs(ptIntersect.X - arrIntsPts [match].X));

                    }
                else
                    {
					ptIntersect = LastPoint;
					ucs.TransformToLocal(ref ptIntersect);
					int match = -1;
					// Mirrors the start case from the high end to find the nearest cut beyond the
					// end point.
					for (int i = arrIntsPts.Count-1; i >= 0; i--)
						{
						if (MathFunctions.Smaller(ptIntersect.X,arrIntsPts [i].X,0.0001))
							match = i;
						else
							break;
						}
					if (match > -1)
						StretchEnd(Math.Abs(arrIntsPts [match].X - ptIntersect.X));
                    }
                }
            OnModified(EventArgs.Empty);
            
            }

		#region private methods

        /// <summary>
        /// Gets the points where this line meets the segments of the specified shapes.
        /// </summary>
        /// <param name="shapes">The shapes to intersect with.</param>
        /// <param name="tolerance">Floating point comparison tolerance value</param>
        /// <param name="extrapolation">Whether the intersection may lie outside the segments.</param>
        /// <returns>The intersection points.</returns>
		List<Point3D> IntersectionPoints(ShapeList shapes, double tolerance, bool extrapolation)
		    {
		    Line3D origLine=new Line3D (FirstPoint,LastPoint);
			List<Point3D> list=new List<Point3D> ();
			PolylineSh pline;
			for (int i = 0; i < shapes.Count; i++)
				{
                if (shapes[i] is PolylineSh)
                    {
                    pline = shapes[i] as PolylineSh;
                    for (int j = 0; j < pline.Points.Count - 1; j++)
                        {
                        IIntersect3D shape = new Line3D(pline.Points[j], pline.Points[j + 1]);

                        // sanity check for 3D points.
                        if (((Line3D) shape).Length == 0)
                            {
                            continue;
                            }
                        List<Point3D> ptList;
                        origLine.Intersect(shape, tolerance, out ptList, extrapolation);
                        foreach (Point3D pt in ptList)
                            {
                            // sanity check for 3D points.
                            if (pt.IsSuperpose(FirstPoint, tolerance))
                                {
                                continue;
                                }
                            if (pt.IsSuperpose(LastPoint, tolerance))
                                {
                                continue;
                                }
                            Point3D ptIntersect = pt;
                            // With extrapolation the point may lie past the ends of this line, as
                            // for the closing segment of a polygon below.
                            if (extrapolation || origLine.IsSuperpose(ptIntersect, tolerance))
                                {
                                list.Add(ptIntersect);
                                }
                            }
                        }
                    // A polygon is closed, so its last-to-first segment is tested as well.
                    if (shapes[i] is PolygonSh)
                        {
                        IIntersect3D shape = new Line3D(pline.Points[0], pline.Points[pline.Points.Count - 1]);
                        List<Point3D> ptList;
                        origLine.Intersect(shape,tolerance, out ptList, false);
                        if (!extrapolation)
                            {
                            foreach (Point3D pt in ptList)
                                {
                                Point3D ptIntersect = pt;

                                if (origLine.IsSuperpose(ptIntersect, tolerance))
                                    {
                                    list.Add(ptIntersect);
                                    }
                                }
                            }
                        else
                            {
                            list.AddRange(ptList);                            
                            }
                        }
                    }
				}
			return list;
			}

		/// <summary>
		/// Stretches the start of this line.
		/// </summary>
		/// <param name="dLen">The length of stretch.</param>
		void StretchStart(double dLen)
			{
		    // The stretch is done on a temporary line; only the moved start point is copied back.
		    Line3D line = new Line3D(FirstPoint, LastPoint);
            line.Stretch1(dLen);
			FirstPoint = line.Start;
			}

		/// <summary>
		/// Stretches the End of this line.
		/// </summary>
		/// <param name="dLen">The length of stretch.</param>
        void StretchEnd(double dLen)
            {
		    Line3D line = new Line3D(FirstPoint, LastPoint);
            line.Stretch2(dLen);
			LastPoint = line.End;
            }
		#endregion private methods
        }
    }
