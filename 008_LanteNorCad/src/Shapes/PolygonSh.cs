/*
 * Closes a polyline into a polygon: the edge from the last point back to the first is added to the
 * intersection entities, the midpoint search, the stretch elastics and the shortest-edge scan.
 * IsPointInterieur, an angle-sum test in the XY plane, drives GetDistance (inside counts as
 * distance 0), Intersect and the inward orientation of GetDirBisectrices. Offset delegates to
 * Polygon2D and keeps only the source's layer.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Shapes
{
	[Serializable()]
	public class PolygonSh : PolylineSh
	{
		public PolygonSh() : base()
		{
		}

		public PolygonSh(int nPoint)
			: base(nPoint)
		{
		}

		public PolygonSh(Polygon2D poly2D)
			: base()
		{
			foreach (Point2D p in poly2D.Points)
				Points.Add(p);
		}

		public PolygonSh(Polygon3D poly3D)
			: base()
		{
			foreach (Point3D p in poly3D.Points)
				Points.Add(p);
		}

		public PolygonSh(params Point3D[] arrPoint)
			: base(arrPoint)
		{
		}

		public PolygonSh(params Point2D[] arrPoint)
			: base(arrPoint)
		{
		}

		public PolygonSh(bool IsSelectionnable, params Point3D[] arrPoint)
			: base(IsSelectionnable, arrPoint)
		{
		}

		public override double GetDistance(Point3D pt)
		{
			if (IsPointInterieur(pt))
				return 0;
			else
				return base.GetDistance(pt);
		}

		public override Shape Offset(double distance, Point3D offsetSide)
		{
			Polygon2D polygon = new Polygon2D(Points);
			Polygon2D newPoly;
			// The side is chosen by where offsetSide lies: inside the outline gives an inward
			// offset, anything else an outward one.
			if (polygon.IsPointInside(offsetSide, false))
				newPoly = polygon.OffsetInside(distance);
			else
				newPoly = polygon.OffsetOutside(distance);

			return new PolygonSh(newPoly) { Layer = this.Layer };
		}

		public override bool Intersect(Shape sh)
		{
			Point3D ptTest = sh.GetCenter();
			// A shape whose centre lies outside this polygon's bounding box, in X, Y or Z, is
			// rejected here without reaching base.Intersect.
			if (ptTest.X < Points.LowerBound.X || ptTest.Y < Points.LowerBound.Y)
				return false;
			else if (ptTest.X > Points.UpperBound.X || ptTest.Y > Points.UpperBound.Y)
				return false;
			else if (ptTest.Z < Points.LowerBound.Z || ptTest.Z > Points.UpperBound.Z)
				return false;
			else if (IsPointInterieur(ptTest))
				return true;
			else
				return base.Intersect(sh); 
		}

		public override Shape Clone()
		{
			PolygonSh clone = new PolygonSh();
			// The copy constructor gives the clone its own ShapeAttributes object.
			clone.Attribs = new ShapeAttributes(this.Attribs);
			foreach (Point3D p in this.Points)
				clone.Points.Add(p);
			return clone;
		}

		public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
		{
		}

		protected internal override List<IIntersect3D> GetIntersectionEntities()
		{
			List<IIntersect3D> entities = base.GetIntersectionEntities();
			entities.Add(new Line3D(Points[Points.Count -1], Points[0]));
			return entities;
		}

		public override Point3D GetNearestMidPoint(Point3D ptRef, out double distance)
		{
			Point3D ptMid = base.GetNearestMidPoint(ptRef, out distance);

			// Midpoint of the closing edge: last point (0,0) and first point (4,0) give (2,0),
			// kept only if nearer than the base result.
			Point3D P = (Points[Points.Count - 1] + Points[0]) / 2;
			double d = Point3D.Substract(P, ptRef).Length;
			if (d < distance)
			{
				distance = d;
				ptMid = P;
			}
			return ptMid;
		}

		protected internal override ShapeList GetStretchingElastics(StretchHandleSh handle)
		{
			ShapeList elasticLines = new ShapeList();
			// Neighbours wrap round: with 4 points, handle 0 links to points 3 and 1, and handle 3
			// links to points 2 and 0.
			int index0 = handle.Index > 0 ? handle.Index - 1 : Points.Count - 1;
			int index2 = handle.Index < Points.Count - 1 ? handle.Index + 1 : 0;
			elasticLines.Add(new LineSh(Points[index0], handle.Position));
			elasticLines.Add(new LineSh(handle.Position, Points[index2]));
			return elasticLines;
		}

		public float GetMinLength()
		{
			float min = float.MaxValue;

			int n = Points.Count;
			for (int i = 0; i < n; i++)
			{
				// The modulo pairs the last vertex with the first, so the closing edge is measured
				// too; with no points the result stays float.MaxValue.
				int j = (i + 1) % n;
				Point3D P1 = Points[i];
				Point3D P2 = Points[j];
				Point3D P = P2 - P1;
				float PLength = (float)P.Length;
				min = Math.Min(min, PLength);
			}
			return min;
		}

		/// <summary>
		/// Calcul les directions des bissectrices des sommets du polygone
		/// </summary>
		/// <returns>liste des directions de la bissectrice des sommets du polygone</returns>
		public List<Point3D> GetDirBisectrices()
		{
			List<Point3D> listBissect = new List<Point3D>();
			int n = Points.Count;

			for (int i = 0; i < n; i++)
			{
				// On stocke l'indice du point de sommet courant
				int iCritic = i;
				// On stocke les indices des sommets voisins
				int iBis = (i + 1) % n;
				int iLast = (i + n - 1) % n;

				// On récupère les 3 points 
				Point3D P = Points[iCritic];
				Point3D PBis = Points[iBis];
				Point3D PLast = Points[iLast];

				// On calcule les vecteurs directeurs des arêtes concernées
				Point3D AB = PBis - P;
				Point3D BC = PLast - P;

				// On normalise les vecteurs directeurs pour ne pas être dépendant de la longueur des arêtes
				AB.Normalize();
				BC.Normalize();

				// On dérive un premier vecteur directeur de la bissectrice
				Point3D BissecDir = AB + BC;
				// A zero sum means the two unit edges point in opposite directions at a straight
				// vertex, so the XY-plane perpendicular Z × AB is used instead.
				if (BissecDir.Length == 0)
					BissecDir = Point3D.CrossProduct(Point3D.ZAxis, AB);
				// On le re-normalise
				BissecDir.Normalize();

				// A probe step of 0.001 along the bisector flips it if the probe lands outside;
				// for the unit square (0,0), (1,0), (1,1), (0,1), vertex 0 gives (0.707, 0.707),
				// whose probe is inside, so it is kept.
				if(!IsPointInterieur(P + BissecDir * 0.001))
					BissecDir *= -1;

				listBissect.Add(BissecDir);
			}

			return listBissect;
		}

		public bool IsPointInterieur(Point3D pt)
		{
			double angleSum = 0;
			int n = Points.Count;

			for (int i = 0; i < n; i++)
			{
				// On stocke l'indice du sommet suivant
				int iNext = i == (n - 1) ? 0 : i + 1;
				// On récupère les 2 points relatifs au point testé
				Point3D P1 = Points[i] - pt;
				Point3D P2 = Points[iNext] - pt;

				// Only X and Y enter the angle, so the polygon is tested as projected onto the XY
				// plane.
				double angle = GeoFunctions.Angle(new Point2D(P1.X, P1.Y), new Point2D(P2.X, P2.Y));

				// A NaN angle makes the point count as outside at once.
				if (double.IsNaN(angle))
					return false;

				angleSum += angle;
			}

			// From an inside point the angles add up to a full turn; the centre of a square sees
			// four angles of π/2, totalling 2π, and the absolute sum is matched within 0.001.
			if (Math.Abs(Math.Abs(angleSum) - 2 * Math.PI) < 0.001)
			{
				return true;
			}

			return false;
		}
	}
}
