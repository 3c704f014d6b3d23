using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Matrices;

namespace LanteNor.Maths
{
    using Point2D = Points.Point2D;
    using Point3D = Points.Point3D;
    /// <summary>
    /// Fonctions relatives aux points et relation spatiales entre points 2D et 3D
    /// </summary>
    public sealed class GeoFunctions
    {
        /// <summary>
        /// Contructeur privé pour empêcher l'instantiation
        /// </summary>
        private GeoFunctions()
        {
        }

        /// <summary>
        /// tolerance standard utilisé en comparaison
        /// </summary>
        public const double Tolerance = 0.000001;

        /// <summary>
        /// Returns a segment from the vertex pt2 to a point at the given length along the bisector
        /// direction computed by PointOnBisection.
        /// </summary>
        public static Geometry2D.Segment2D Bisection(Point2D pt1, Point2D pt2, Point2D pt3, double length)
        {
            return new Geometry2D.Segment2D(pt2, PointOnBisection(pt1, pt2, pt3, length));
        }

        /// <summary>
        /// Retourne un point qui est sur la bisection de pt2 formé de pt1 et pt3 
        /// </summary>
        /// <param name="pt1">Précède pt2</param>
        /// <param name="pt2">Sommet duquel on veut connaître la bissectrice.</param>
        /// <param name="pt3">Succède pt2</param>
        /// <param name="length">Longueur de la bissectrice</param>
        /// <returns></returns>
        public static Point2D PointOnBisection(Point2D pt1, Point2D pt2, Point2D pt3, double length)
        {
            // Both vectors run in the direction of travel, pt1 to pt2 then pt2 to pt3, so their
            // perpendiculars point to the same side of the path.
            Point2D v1 = pt3 - pt2;
            Point2D v2 = pt2 - pt1;

            Point2D vwt1 = v1.GetPerpendicularDirection();
            Point2D vwt2 = v2.GetPerpendicularDirection();
            // The sum of the two perpendiculars bisects the corner. If the path folds back on
            // itself the sum is zero and the normalized direction is undefined.
            Point2D vOut = vwt1 + vwt2;
            vOut.Normalize();
            vOut = vOut * length;

            return pt2 + vOut;
        }

        /// <summary>
        /// Like PointOnBisection, but the distance along the bisector is chosen so the new point
        /// lies at the given perpendicular offset from the incoming segment.
        /// </summary>
        public static Point2D OffsetPointOnBisection(Point2D pt1, Point2D pt2, Point2D pt3, double offset)
        {
            Point2D v1 = pt3 - pt2;
            Point2D v2 = pt2 - pt1;

            Point2D vwt1 = v1.GetPerpendicularDirection();
            Point2D vwt2 = v2.GetPerpendicularDirection();
            Point2D vOut = vwt1 + vwt2;
            // Angle between the bisector and the incoming direction. Offset / sin(angle) is the
            // bisector length that gives that offset, e.g. offset 1 at 90 degrees gives 1 and at
            // 30 degrees gives 2.
            double angle = vOut.GetDirection() - v2.GetDirection();

            // When the segments are collinear the sine is near zero and the length grows without
            // bound.
            double length = offset / Math.Sin(angle);
            vOut.Normalize();
            vOut = vOut * length;

            return pt2 + vOut;
        }

        /// <summary>
        /// Bisects the corner formed by two segments extended to their intersection, producing a
        /// unit-length bisector segment starting at that point.
        /// </summary>
        public static Geometry2D.Segment2D BisectionExtrapolated(
            Geometry2D.Segment2D line1,
            Geometry2D.Segment2D line2,
            double tolerance)
        {
            Point2D intPt;
            Point2D pt1, pt3;
            double u1;
            double u2;
            GeoFunctions.IntersectionPoint2D(
                line1.Start,
                line1.End,
                line2.Start,
                line2.End,
                out intPt,
                out u1,
                out u2,
                tolerance);
            // For each segment, the end farther from the intersection is kept (u below 0.5 means
            // the intersection lies nearer Start). This keeps the bisector inside the angle
            // between the two segments.
            pt1 = u1 < 0.5 ? line1.End : line1.Start;
            pt3 = u2 < 0.5 ? line2.End : line2.Start;
            // If the lines are parallel, intPt is NaN and the result is NaN as well.
            return Bisection(pt1, intPt, pt3, 1);
        }

        /// <summary>
        /// Calcul l'angle entre deux vecteurs.
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns>Angle en radian.</returns>
        public static double Angle(Point3D v1, Point3D v2)
        {
            // A zero vector has no direction, so 0 is returned rather than dividing by zero.
            if (v1.Length == 0 || v2.Length == 0)
                return 0;
            // Normalize acts on the local copies of the parameters.
            v1.Normalize();
            v2.Normalize();
            double len = Math.Abs(v1.Length*v2.Length);
            if (MathFunctions.ApproxEquals(len, 0.0, Tolerance))
                return double.NaN;
            double fTemp = Point3D.DotProduct(v1, v2)/len;
            // Values within tolerance of plus or minus 1 are snapped to 0 or pi, because rounding
            // can push them just outside Acos's [-1, 1] domain, which would give NaN.
            if (MathFunctions.ApproxEquals(fTemp, 1.0, Tolerance))
                return 0;
            else if (MathFunctions.ApproxEquals(fTemp, -1.0, Tolerance))
                return Math.PI;
            return Math.Acos(fTemp);
        }

        /// <summary>
        /// Returns the raw difference of the two directions, with no wrapping. Values can fall
        /// outside [-pi, pi], e.g. 3 - (-3) = 6.
        /// </summary>
        public static double Angle(Point2D v1, Point2D v2)
        {
            double a1 = v1.GetDirection();
            double a2 = v2.GetDirection();

            return a2 - a1;
        }

        /// <summary>
        /// Calcul de l'angle deux vecteurs (en radian)
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static double SignedAngle(Point2D v1, Point2D v2)
        {
            if (v1.GetLength() == 0 || v2.GetLength() == 0)
                return 0;
            v1.Normalize();
            v2.Normalize();
            double len = Math.Abs(v1.GetLength()*v2.GetLength());
            if (MathFunctions.ApproxEquals(len, 0.0, Tolerance))
                return double.NaN;
            // Here v1*v2 is used as the dot product. The result is unsigned until the sign of the
            // cross product is applied below.
            double fTemp = (v1*v2)/len;
            if (MathFunctions.ApproxEquals(fTemp, 1.0, Tolerance))
                return 0;
            else if (MathFunctions.ApproxEquals(fTemp, -1.0, Tolerance))
                return Math.PI;
            double fAngle = Math.Acos(fTemp);


            // The sign of the 2D cross product gives the rotation sense: positive means v2 is
            // counter-clockwise from v1. Both the 0 and pi snaps bypass this sign.
            double d = v1^v2;
            if(d<0)
                return -fAngle;
            else
                return fAngle;
        }

        #region Équation de droite

        /// <summary>
        /// Retourne les paramètres <paramref name="a"/>, <paramref name="b"/> et 
        /// <paramref name="c"/> de l'équation d'une droite
        /// passant par deux points < <paramref name="p1"/> et <paramref name="p2"/>.
        /// </summary>
        /// <remarks>
        /// L'équation d'une droite est exprimée sous la forme :
        /// <code>ax + by + c = 0</code>
        /// </remarks>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        public static void LinearEquation(out double a, out double b, out double c, Point2D p1, Point2D p2)
        {
            // Coefficients of the line through p1 and p2 in the form ax + by + c = 0. They are not
            // normalized, so (a, b) has the length of p2 - p1.
            c = p2._x * p1._y - p1._x * p2._y;
            a = p2._y - p1._y;
            b = p1._x - p2._x;
        }

        /// <summary>
        /// Distance entre une droite et un point
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static double DistanceLineToPoint(double a, double b, double c, Point2D p)
        {
            // The distance returned is signed; its sign tells which side of the line p lies on. A
            // degenerate line, where a and b are both zero, returns 0.
            double length = MathFunctions.Sqrt(a * a + b * b);
            if (MathFunctions.ApproxEquals(length, 0.0, Tolerance))
                return 0.0;

            double d = (a * p._x + b * p._y + c) / length;
            return d;
        }

        /// <summary>
        /// Distance entre une droite donnée par deux points et un point <paramref name="pt3"/>. 
        /// </summary>
        /// <param name="pt1"></param>
        /// <param name="pt2"></param>
        /// <param name="pt3"></param>
        /// <returns></returns>
        public static double DistanceLineToPoint(Point2D pt1, Point2D pt2, Point2D pt3)
        {
            Point2D v = pt2 - pt1;
            // When pt1 and pt2 coincide there is no line, so the distance from pt1 to pt3 is
            // returned instead.
            if (v.GetLength() == 0.0)
            {
                Point2D b = pt3 - pt1;
                return b.GetLength();
            }
            v.Normalize();
            Point2D V1P3 = pt3 - pt1;
            // Projects pt3 onto the line. The result is always non-negative, unlike the
            // coefficient-based overload.
            double i = Point2D.DotProduct(V1P3, v);
            Point2D iptFinal = v * i + pt1;
            return (pt3 - iptFinal).GetLength();
        }

        /// <summary>
        /// Retourne le point <paramref name="p"/> sur la droite
        /// exprimé sous la forme :
        ///  <code>ax + by + c = 0</code>
        ///  <see cref="LinearEquation"/> qui est le plus éloigné de l'origine.
        /// </summary>
        /// <remarks>
        /// Les paramètres <paramref name="a"/>, <paramref name="b"/> et 
        /// <paramref name="c"/> doivent être normalisés
        /// </remarks>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static Point2D PerpendicularPoint(double a, double b, double c, Point2D p)
        {
            double x = 0;
            double y = 0;
            // g is the cross term. Dividing by f means the foot of the perpendicular is correct
            // even when a and b are not normalized.
            double f = a * a + b * b;
            double g = a * p._y - b * p._x;

            if (MathFunctions.ApproxEquals(f, 0.0, Tolerance))
                return Point2D.NaN;

            x = (-a * c - b * g) / f;
            y = (a * g - b * c) / f;

            return new Point2D(x, y);
        }

        #endregion

        /// <summary>
        /// Indique si deux segments se croisent.
        /// </summary>
        /// <param name="pt1"></param>
        /// <param name="pt2"></param>
        /// <param name="pt3"></param>
        /// <param name="pt4"></param>
        /// <returns>True si les segments se croisent. Sinon false.</returns>
        public static bool Intersect(
            Point2D pt1,
            Point2D pt2,
            Point2D pt3,
            Point2D pt4)
        {
            Point2D ptIntersection;
            double uA = 0, uB = 0;
            double fTolerance = GeoFunctions.Tolerance;
            if (IntersectionPoint2D(pt1, pt2, pt3, pt4, out ptIntersection, out uA, out uB, fTolerance))
            {
                // The intersection counts only if it lies within both segments, endpoints
                // included. Parallel segments always return false, including overlapping collinear
                // ones.
                if (uA >= 0 && uA <= 1 && uB >= 0 && uB <= 1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Intersects the infinite lines through pt1-pt2 and pt3-pt4. uA and uB are the parameters
        /// along each segment, where 0 is the start and 1 is the end. The method returns false only
        /// when the lines are parallel.
        /// </summary>
        public static bool IntersectionPoint2D(
            Point2D pt1,
            Point2D pt2,
            Point2D pt3,
            Point2D pt4,
            out Point2D ptIntersection,
            out double uA,
            out double uB,
            double tolerance)
        {
            // Shared endpoints are checked first so that touching segments give exact parameters
            // of 0 or 1, free of the rounding in the general formula.
            if (Point2D.ApproxEqual(pt1, pt3, tolerance))
            {
                uA = 0.0;
                uB = 0.0;
                ptIntersection = pt1;
                return true;
            }
            if (Point2D.ApproxEqual(pt1, pt4, tolerance))
            {
                uA = 0.0;
                uB = 1.0;
                ptIntersection = pt1;
                return true;
            }
            if (Point2D.ApproxEqual(pt2, pt3, tolerance))
            {
                uA = 1.0;
                uB = 0.0;
                ptIntersection = pt2;
                return true;
            }
            if (Point2D.ApproxEqual(pt2, pt4, tolerance))
            {
                uA = 1.0;
                uB = 1.0;
                ptIntersection = pt2;
                return true;
            }
            //first line
            Point2D vuArt = pt2 - pt1;
            Point2D vuBrt = pt4 - pt3;
            double x1 = vuArt.X;
            double y1 = vuArt.Y;
            double x2 = vuBrt.X;
            double y2 = vuBrt.Y;
            double d = (y2*x1 - x2*y1);
            uA = 0;
            uB = 0;
            // d is the cross product of the two directions. Only an exact zero counts as parallel,
            // so nearly parallel lines produce very large u values.
            if (Math.Abs(d) > double.Epsilon)
            {
                Point2D vuArtBrt = pt1 - pt3;
                double x3 = vuArtBrt.X;
                double y3 = vuArtBrt.Y;
                double nA = (x2*y3 - y2*x3);
                uA = nA/d;
                double nB = (x1*y3 - y1*x3);
                uB = nB/d;
                ptIntersection = pt1 + vuArt*uA;
                return true;
            }
            ptIntersection = Point2D.NaN;
            return false;
        }

        /// <summary>
        /// Retourne un poly décrivant un arc.
        /// </summary>
        /// <param name="pt1">Point d'entré de l'arc.</param>
        /// <param name="pt2">Point de sortie de l'arc.</param>
        /// <param name="fBulge">Angle en radian défini le point quand l'arc touche le plus à la corde.</param>
        /// <param name="numSeperations">Nombre de segment de droite que l'on compose l'arc à la fin.</param>
        /// <param name="generatedPoints">Collection de points. En ce sont seulement les points qui sont généré et non pas les pt1 et pt2.</param>
        public static void GenPlineArc(Point2D pt1, Point2D pt2, double fBulge,
                                       int numSeperations, ref List<Point2D> generatedPoints)
        {
            // A bulge of zero is a straight segment, so no points are generated.
            if (Math.Abs(fBulge) < GeoFunctions.Tolerance)
                return;

            Geometry2D.Segment2D segLine = new Geometry2D.Segment2D(pt1, pt2);
            double radius = (segLine.GetLength()/2.0f);
            // Offset from the chord midpoint to the arc centre. With half-chord r and bulge b it
            // is r(1 - b²)/(2b); for example, b = 1 gives 0, which is a semicircle.
            double h = (radius*(1 - Math.Pow(fBulge, 2))/(2*fBulge));
            Point2D cen = segLine.GetMidPoint();
            Point2D move = segLine.GetPerpendicularDirectionVector();
            Point2D center = cen + move*(float)h;
            Geometry2D.Segment2D seg1 = new Geometry2D.Segment2D(center, pt1);
            double rho = seg1.GetLength();


            Point2D vector1 = (pt1 - center);
            Point2D vector2 = (pt2 - center);
            Point2D p1Polar = Point2D.ToPolar(vector1);
            Point2D p2Polar = Point2D.ToPolar(vector2);
            double angle1 = p1Polar.Y;
            double angle2 = p2Polar.Y;

            // The end angle is unwrapped so the arc runs counter-clockwise for positive bulge and
            // clockwise for negative bulge.
            if (fBulge > 0)
            {
                while (angle1 > angle2)
                    angle2 += 2 * Math.PI;
            }
            else
            {
                while (angle1 < angle2)
                    angle2 -= 2 * Math.PI;
            }

            Point2D vPrev = pt1;

            double dAngleToRotate = 0;
            // A count of zero or less adds nothing to the list.
            if (numSeperations > 0)
                dAngleToRotate = Math.Abs(angle2 - angle1)/numSeperations;
            else
                return;
            if (angle1 < angle2)
            {
                // The 0.9 factor stops the loop before it reaches angle2, so pt2 is not emitted
                // even with floating-point drift. Points closer than Tolerance to the previous one
                // are skipped.
                for (double d = angle1 + dAngleToRotate; d < angle2 - (dAngleToRotate*0.9f); d += dAngleToRotate)
                {
                    Point2D vPt = new Point2D(center);
                    vPt.X += rho*Math.Cos(d);
                    vPt.Y += rho*Math.Sin(d);
                    Geometry2D.Segment2D segment1 = new Geometry2D.Segment2D(vPrev, vPt);
                    if (segment1.GetLength() > Tolerance)
                    {
                        generatedPoints.Add(vPt);
                        vPrev = vPt;
                    }
                }
            }
            else
            {
                for (double d = angle1 - dAngleToRotate; d > angle2 + (dAngleToRotate*0.9f); d -= dAngleToRotate)
                {
                    Point2D vPt = new Point2D(center);
                    vPt.X += rho*Math.Cos(d);
                    vPt.Y += rho*Math.Sin(d);
                    Geometry2D.Segment2D segment1 = new Geometry2D.Segment2D(vPrev, vPt);
                    if (segment1.GetLength() > Tolerance)
                    {
                        generatedPoints.Add(vPt);
                        vPrev = vPt;
                    }
                }
            }
        }

        /// <summary>
        /// Crée un fillet entre les segments vs1 vs2. L'algo n'est pas complètement fini.
        /// </summary>
        /// <param name="p1">Point d'entré du segment.</param>
        /// <param name="p2">End point input segment s1.</param>
        /// <param name="p3">Start point input segment s2.</param>
        /// <param name="p4">End point input segment s2.</param>
        /// <param name="r">Radius arc fillet.</param>
        /// <param name="pc">Output center position.</param>
        /// <param name="pa">Output arc t1.</param>
        /// <param name="aa">Output arc t2.</param>
        /// <returns>Boolean return success.</returns>
        public static bool Fillet(
            Point2D p1,
            ref Point2D p2,
            ref Point2D p3,
            Point2D p4,
            double r,
            out Point2D pc,
            out double pa,
            out double aa)
        {
            throw new InvalidOperationException("Still buggy!");
        }

        /// <summary>
        /// Empirical polar inertia of a b by h rectangle, using three fits chosen by the ratio b/h.
        /// A zero side returns 0.
        /// </summary>
        public static double PolarInertiaOfRectangle(double b, double h)
        {
            if (h == 0 || b == 0) return 0.0;
            double r = b/h;
            if (r <= 2)
                return (0.333 - Math.Exp(-1.047f - 0.613f*r))*b*h*h*h;

            if (r <= 3)
                return (0.333f - Math.Exp(-1.35f - 0.44f*r))*b*h*h*h;

            return (0.333f - Math.Exp(-2.23f - 0.169f*r))*b*h*h*h;
        }

        /// <summary>
        /// Testene si un point est à gauche d'une droite Orienté (p0, p1, p2)
        /// </summary>
        /// <param name="p0">Point de départ de la droite</param>
        /// <param name="p1">Point d'arrivé de la droite</param>
        /// <param name="p2">Point p2 dont on teste la position relative du point par rapport à la droite définit par p0 et p1</param>
        /// <returns> Left > 0, On point =0 et Right &lt; 0 </returns>
        public static int IsPointLeftOfLine(Point2D p0, Point2D p1, Point2D p2)
        {
            // Twice the signed area of the triangle p0, p1, p2. It is positive when p2 lies
            // counter-clockwise from p0 to p1.
            double i = (p1._x - p0._x)*(p2._y - p0._y) - (p2._x - p0._x)*(p1._y - p0._y);

            if (MathFunctions.ApproxEquals(i, 0.0))
                return On;

            if (i > 0.0)
                return Left;
            return Right;
        }

        public const int Left = 1;
        public const int Right = -1;
        public const int On = 0;

        public static List<Point2D> Scale(
            Point2D scaleOrigin,
            IEnumerable<Point2D> pointsToScale,
            double scaleFactor)
        {
            List<Point2D> pts = new List<Point2D>();
            foreach (Point2D pt in pointsToScale)
            {
                // Each point's distance from the origin is multiplied by scaleFactor. A point
                // exactly at the origin normalizes a zero vector.
                Point2D ptClone = pt - scaleOrigin;

                double dist = ptClone.GetLength()*scaleFactor;

                ptClone.Normalize();
                ptClone.Scale(dist, dist);
                pts.Add(scaleOrigin + ptClone);
            }
            return pts;
        }

        public static List<Point3D> Scale(
            Point3D scaleOrigin,
            IEnumerable<Point3D> pointsToScale,
            double scaleFactor)
        {
            List<Point3D> pts = new List<Point3D>();
            foreach (Point3D pt in pointsToScale)
            {
                Point3D ptClone = pt - scaleOrigin;
                double distance = ptClone.Length*scaleFactor;
                ptClone.Normalize();
                pts.Add(scaleOrigin + Point3D.Multiply(ptClone, distance));
            }
            return pts;
        }

        public static double GetRayonCercleCirconscrit(double LargeurCote, int NombreDeCotes)
        {
            // Circumradius of a regular polygon uses the side over sin(π/n) / 2. A count of zero
            // gives an infinite quotient.
            return Math.Abs(LargeurCote/Math.Sin(Math.PI/NombreDeCotes))/2;
        }
    }
}
