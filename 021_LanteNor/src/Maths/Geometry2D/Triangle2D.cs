using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using System.Collections;

namespace LanteNor.Maths.Geometry2D
{
    /// <summary>
    /// Représente un triangle en 2D.
    /// </summary>
    public struct Triangle2D
    {
        #region >>>> Private member attributes
        private Point2D _summitA;
        private Point2D _summitB;
        private Point2D _summitC;
        #endregion
        #region >>>> Public attributes
        /// <summary>
        /// Obtient/Modifie la coordonnée d'un des trois points du triangle désigné par <paramref name="index"/>
        /// </summary>
        /// <param name="index">Index du point à obtenir par rapport aux coordonnées x, y des points du triangle</param>
        /// <returns>La valeur de la coordonnée de l'un des trois points demandés</returns>
        public Point2D this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this._summitA;
                    case 1:
                        return this._summitB;
                    case 2:
                        return this._summitC;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (index)
                {
                    case 0:
                        this._summitA = value;
                        break;
                    case 1:
                        this._summitB = value;
                        break;
                    case 2:
                        this._summitC = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }
        /// <summary>
        /// Obtient/Modifie le sommet A du triangle.
        /// </summary>
        public Point2D Point1
        {
            get { return _summitA; }
            set { _summitA = value; }
        }
        /// <summary>
        /// Obtient/Modifie le sommet B du triangle.
        /// </summary>
        public Point2D Point2
        {
            get { return _summitB; }
            set { _summitB = value; }
        }
        /// <summary>
        /// Obtient/Modifie le sommet C du triangle
        /// </summary>
        public Point2D Point3
        {
            get { return _summitC; }
            set { _summitC = value; }
        }
        #endregion
        #region >>>> Constructors
        /// <summary>
        /// Constructeur du triangle couche le plus simple ne requérant que les trois points de triangle.
        /// </summary>
        /// <param name="pt1">Point symbolisant le sommet A du triangle.</param>
        /// <param name="pt2">Point symbolisant le sommet B du triangle.</param>
        /// <param name="pt3">Point symbolisant le sommet C du triangle.</param>
        public Triangle2D(IPoint2D pt1, IPoint2D pt2, IPoint2D pt3)
        {
            // Each vertex is copied into a new Point2D, so the triangle does not follow later
            // changes to the source points.
            this._summitA = new Point2D(pt1);
            this._summitB = new Point2D(pt2);
            this._summitC = new Point2D(pt3);
        }

        /// <summary>
        /// Constructeur du triangle couche le plus simple ne requérant que les trois points de triangle.
        /// </summary>
        /// <param name="pt1">Point symbolisant le sommet A du triangle.</param>
        /// <param name="pt2">Point symbolisant le sommet B du triangle.</param>
        /// <param name="pt3">Point symbolisant le sommet C du triangle.</param>
        public Triangle2D(Point2D pt1, Point2D pt2, Point2D pt3)
        {
            this._summitA = pt1;
            this._summitB = pt2;
            this._summitC = pt3;
        }
        #endregion
        #region >>>> Public methods
        #region -- Calcul le demi-perimetre du triangle --
        /// <summary>
        /// Calcul le demi-perimetre du triangle.
        /// </summary>
        /// <returns>Retourne le demi-perimetre en valeur de type double</returns>
        public double CalculateHalfPerimeter()
        {
            return (this.CalculatePerimeter() / 2);
        }
        #endregion
        #region -- Calcul le perimetre du triangle -
        /// <summary>
        /// Calcul le perimetre du triangle.
        /// </summary>
        /// <returns>Retourne le perimetre en valeur de type double</returns>
        public double CalculatePerimeter()
        {
            double lengthA = this.GetLengthA();
            double lengthB = this.GetLengthB();
            double lengthC = this.GetLengthC();

            return lengthA + lengthB + lengthC;
        }
        #endregion
        #region -- Calcul l'aire du triangle --
        /// <summary>
        /// Calcul l'aire du triangle.
        /// </summary>
        /// <returns>Retourne l'aire en valeur de type double</returns>
        public double CalculateArea()
        {
            double lengthA = this.GetLengthA();
            double lengthB = this.GetLengthB();
            double lengthC = this.GetLengthC();
            double p = (lengthA + lengthB + lengthC) / 2;

            // Heron's formula: sides 3, 4, 5 give p = 6, and sqrt(6 * 3 * 2 * 1) = 6. Rounding on
            // a flat triangle can make the product slightly negative and return NaN.
            return Math.Sqrt(p * (p - lengthA) * (p - lengthB) * (p - lengthC));
        }
        #endregion
        #region -- Donne la longueur du cotes A de triangle --
        /// <summary>
        /// Donne la longueur du cotes A du triangle.
        /// </summary>
        /// <returns>Retourne la longueur du cotes A en valeur de type double.</returns>
        public double GetLengthA()
        {
            // Side A is the side opposite vertex A, from B to C; sides B and C follow the same
            // rule.
            Point2D AtoB = Point2D.Subtract(_summitB, _summitC);

            return AtoB.GetLength();
        }
        #endregion
        #region -- Donne la longueur du cotes B de triangle --
        /// <summary>
        /// Donne la longueur du cotes B du triangle.
        /// </summary>
        /// <returns>Retourne la longueur du cotes B en valeur de type double.</returns>
        public double GetLengthB()
        {
            Point2D BtoC = Point2D.Subtract(_summitC, _summitA);

            return BtoC.GetLength();
        }
        #endregion
        #region -- Donne la longueur du cotes C de triangle --
        /// <summary>
        /// Donne la longueur du cotes C du triangle.
        /// </summary>
        /// <returns>Retourne la longueur du cotes C en valeur de type double.</returns>
        public double GetLengthC()
        {
            Point2D CtoA = Point2D.Subtract(_summitA, _summitB);

            return CtoA.GetLength();
        }
        #endregion
        #region -- Donne le rayon du diamtrer circonscrit du triangle --
        /// <summary>
        /// Donne le diamètre norma du cercle circonscrit du triangle
        /// </summary>
        /// <returns>Valeur du diamètre du cercle</returns>
        public double DiametreCirconscrit()
        {
            double lA = this.GetLengthA();
            double lB = this.GetLengthB();
            double lC = this.GetLengthC();
            double p = (lA + lB + lC) / 2;

            // The circumscribed diameter is abc / (2 * area): for 3, 4, 5 this gives 60 / 12 = 5.
            // A flat triangle divides by zero.
            return (lA * lB * lC) / (2 * Math.Sqrt(p * (p - lA) * (p - lB) * (p - lC)));
        }
        #endregion
        #region -- Donne le rayon circonscrit du triangle --
        /// <summary>
        /// Donne le rayon circonscrit du triangle.
        /// </summary>
        /// <returns>Retourne le rayon circonscrit du triangle en valeur de type double</returns>
        public double RayonCirconscrit()
        {
            return (this.DiametreCirconscrit() / 2);

        }
        #endregion
        #region -- Calcul le centre du cercle circonscrit du triangle --
        /// <summary>
        /// Calcul le centre du cercle circonscrit du triangle.
        /// </summary>
        /// <returns>Retourne le centre circonscrit du triangle en point 2D</returns>
        public Point2D CalculateCircumCenter()
        {
            Point2D a = Point2D.Subtract(_summitC, _summitA);
            Point2D b = Point2D.Subtract(_summitB, _summitA);
            Point2D c = Point2D.Subtract(_summitC, _summitB);
            // Twice the signed area of ABC; it is zero when the vertices are collinear, and then
            // the center goes to infinity or NaN.
            double denom = a.X * b.Y - b.X * a.Y;
            double adotdot = a.GetLengthSquared();
            double bdotdot = b.GetLengthSquared();
            double cdotdot = c.GetLengthSquared();

            double d = 0.5 / denom;

            double cx = (b.Y * adotdot - a.Y * bdotdot) * d;
            double cz = (a.X * bdotdot - b.X * adotdot) * d;

            // The offset is computed relative to A and then added back. For A(0,0), B(4,0),
            // C(0,3), the center is (2, 1.5).
            return new Point2D(_summitA.X + cx, _summitA.Y + cz);
        }
        #endregion
        #region -- Calcul le barycentre du triangle --
        /// <summary>
        /// Calcul le barycentre du triangle.
        /// </summary>
        /// <returns>Retourne le centre de gravité du triangle en point 2D</returns>
        public Point2D CalculateCentroid()
        {
            // The centroid is the mean of the vertices: (0,0), (3,0), (0,3) give (1,1).
            double x = (this._summitA._x + this._summitB._x + this._summitC._x) / 3;
            double y = (this._summitA._y + this._summitB._y + this._summitC._y) / 3;
            return new Point2D(x, y);
        }
        #endregion
        #region -- Calcul le barycentre du triangle --
        /// <summary>
        /// Calcul le barycentre du triangle.
        /// </summary>
        /// <param name="p1">Premier point du traingle à mesurer</param>
        /// <param name="p2">Second Point du triangle à mesurer</param>
        /// <param name="p3">Troisième point du triangle à mesurer</param>
        /// <returns>Retourne le centre de gravité du triangle en point 2D</returns>
        public static Point2D CalculateCentroid(Point2D p1, Point2D p2, Point2D p3)
        {
            double x = (p1._x + p2._x + p3._x) / 3;
            double y = (p1._y + p2._y + p3._y) / 3;
            return new Point2D(x, y);
        }
        #endregion
        #region -- Detecte si le triangle est ouvert en sens horaire ou non --
        /// <summary>
        /// Detecte si le triangle est ouvert en sens horaire ou non.
        /// </summary>
        /// <returns>Retourne true si le triangle est ouvert en sens horaire.</returns>
        public bool IsClockwise()
        {
            Point2D AtoB = this._summitB - this._summitA;
            Point2D AtoC = this._summitC - this._summitA;

            // The sign depends on operand order: C - A comes before B - A.
            double crossProduct = AtoC ^ AtoB;

            return (crossProduct > 0.0);
        }
        #endregion
        #region -- Enumeration des cordonnee du point du triangle --
        /// <summary>
        /// Enumeration des cordonnee du point du triangle.
        /// </summary>
        public IEnumerable<Point2D> Points
        {
            get
            {
                yield return this._summitA;
                yield return this._summitB;
                yield return this._summitC;
            }
        }
        #endregion
        #region -- Detecte si un point est dedans le triangle --
        /// <summary>
        /// Detecte si un point est dedans le triangle.
        /// </summary>
        /// <param name="pt">Point à être utiliser lors de la recherche.</param>
        /// <returns>Retourne true si le point est contenu dans le triangle.</returns>
        public bool IsPointInside(Point2D pt)
        {
            Point2D v0 = this._summitC - this._summitA;
            Point2D v1 = this._summitB - this._summitA;
            Point2D v2 = pt - this._summitA;

            // Compute dot products
            double dot00 = Point2D.DotProduct(v0, v0); // (AtoC).(AtoC)
            double dot01 = Point2D.DotProduct(v0, v1); // (AtoC).(AtoB)
            double dot02 = Point2D.DotProduct(v0, v2); // (AtoC).(AtoPoint)
            double dot11 = Point2D.DotProduct(v1, v1); // (AtoB).(AtoB)
            double dot12 = Point2D.DotProduct(v1, v2); // (AtoB).(AtoPoint)

            // Compute barycentric coordinates
            double invDenom = 1 / (dot00 * dot11 - dot01 * dot01);
            double u = (dot11 * dot02 - dot01 * dot12) * invDenom;
            double v = (dot00 * dot12 - dot01 * dot02) * invDenom;

            // Check if point is in triangle
            return (u > 0) && (v > 0) && (u + v < 1);
        }
        #endregion
        #region -- Indique si le triangle est denté en valeur binaire --
        /// <summary>
        /// Indique si le triangle est denté en valeur binaire.
        /// </summary>
        /// <returns>Retourne true si le triangle est denté.</returns>
        public bool IsObtuse()
        {
            double lA = this.GetLengthA();
            double lASquare = lA * lA;
            double lB = this.GetLengthB();
            double lBSquare = lB * lB;
            double lC = this.GetLengthC();
            double lCSquare = lC * lC;

            double cosA = (lASquare + lCSquare - lBSquare) / (2 * lA * lC);
            double alpha = Math.Acos(cosA);

            if (alpha > Math.PI / 2)
            {
                return true;
            }

            double cosB = (lBSquare + lCSquare - lASquare) / (2 * lB * lC);
            double beta = Math.Acos(cosB);

            if (beta > Math.PI / 2)
            {
                return true;
            }

            if ((alpha + beta) < Math.PI / 2)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region --  --
        /// <summary>
        /// Calcul la médiane entre les sommet B et C.
        /// </summary>
        /// <returns>Retourne la médiane du point sous forme de Point 2D.</returns>
        public Point2D PointMedianA()
        {
            // This is the midpoint of side A, where the median from A ends.
            return (Point2D.Add(this._summitB, this._summitC) / 2);
        }
        /// <summary>
        /// Calcul la médiane entre les sommet A et C.
        /// </summary>
        /// <returns>Retourne la médiane du point sous forme de Point 2D.</returns>
        public Point2D PointMedianB()
        {
            return (Point2D.Add(this._summitA, this._summitC) / 2);
        }
        /// <summary>
        /// Calcul la médiane entre les sommet B et A.
        /// </summary>
        /// <returns>Retourne la médiane du point sous la forme de Point 2D.</returns>
        public Point2D PointMedianC()
        {
            return (Point2D.Add(this._summitB, this._summitA) / 2);
        }
        #endregion
        #region >>>> Public properties
        /// <summary>
        /// Calcul et retourne l'angle alpha
        /// </summary>
        public double AngleAlpha
        {
            get
            {
                double lA = GetLengthA();
                double lB = GetLengthB();
                double lC = GetLengthC();
                double cos = (lB * lB + lC * lC - lA * lA) / (2 * lB * lC);
                return Math.Acos(cos);
            }
        }
        /// <summary>
        /// Calcul et retourne l'angle beta
        /// </summary>
        public double AngleBeta
        {
            get
            {
                double lA = GetLengthA();
                double lB = GetLengthB();
                double lC = GetLengthC();
                double cos = (lA * lA + lC * lC - lB * lB) / (2 * lA * lC);
                return Math.Acos(cos);
            }
        }
        /// <summary>
        /// Calcul et retourne l'angle gamma
        /// </summary>
        public double AngleGamma
        {
            get
            {
                double lA = GetLengthA();
                double lB = GetLengthB();
                double lC = GetLengthC();
                double cos = (lA * lA + lB * lB - lC * lC) / (2 * lA * lB);
                return Math.Acos(cos);
            }
        }
        #endregion
        #endregion
        #region >>>> Operator >>>>
        /// <summary>
        /// Convertit un triangle en polygon 2D
        /// </summary>
        /// <returns>La polygone 2D</returns>
        public static explicit operator Polygon2D(Triangle2D triangle)
        {
            // The vertices are kept in the order A, B, C, so the polygon's winding matches the
            // triangle's.
            return new Polygon2D(new Point2D[] { triangle._summitA, triangle._summitB, triangle._summitC });
        }
        /// <summary>
        /// Convertit un triangle en polygon 2D
        /// </summary>
        /// <returns>La polygone 2D</returns>
        public Polygon2D ToPolygon2D()
        {
            return new Polygon2D(new Point2D[] { this._summitA, this._summitB, this._summitC });
        }
        #endregion
    }
}
