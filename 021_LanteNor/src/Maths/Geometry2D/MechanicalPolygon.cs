using LanteNor.Maths.Points;
using System;
using System.ComponentModel;

namespace LanteNor.Maths.Geometry2D
{
    /// <summary>
    /// A polygon that represents a solid mechanical object and also takes into account holes
    /// </summary>
    public class MechanicalPolygon : SurfacePolygon, IMechanicalProperties
	{
        #region Mechanical Properties

        /// <summary>
        /// Puts every cached value back to NaN so the next read recomputes it.
        /// </summary>
        public void ResetMechanicalProperties()
        {
            _area = double.NaN;
            _perimeter = double.NaN;
            _centroid = Point2D.NaN;
            _inertiaX = Double.NaN;
            _inertiaY = Double.NaN;
            _inertiaXY = Double.NaN;
            _inertiaJ = Double.NaN;
        }

        /// <summary>
        /// NaN means "not yet computed"; every field starts in that state.
        /// </summary>
        private double _area = Double.NaN;
        private double _perimeter = Double.NaN;
        private Point2D _centroid = Point2D.NaN;
        private double _inertiaX = Double.NaN;
        private double _inertiaY = Double.NaN;
        private double _inertiaXY = Double.NaN;
        private double _inertiaJ = Double.NaN;

        /// <summary>
        /// The area moment of inertia about the X axis at the centroid of the polygon
        /// </summary>
        [Category("Mechanical Properties")]
        [Description("Area moment of inertia about the X axis at the centroid of the polygon")]
        public double InertiaX
        {
            get
            {
                if (Double.IsNaN(_inertiaX))
                {
                    // CalculateInertiaX is about the x-axis through the origin; moved to the centroid.
                    _inertiaX = CalculateInertiaX() - CalculateArea() * Centroid.Y * Centroid.Y;
                }
                // The cache holds the unsigned value and the sign is applied on each read, so
                // changing IsHole needs no reset.
                if (!this.IsHole)
                {
                    return _inertiaX;
                }
                return -_inertiaX;
            }
        }

        /// <summary>
        /// The combined product of inertia (XY) at the cendroid of the polygon
        /// </summary>
        [Category("Mechanical Properties")]
        [Description("Combined product of inertia (XY) at the cendroid of the polygon")]
        public double InertiaXY
        {
            get
            {
                if (Double.IsNaN(_inertiaXY))
                {
                    _inertiaXY = CalculateInertiaXY() - CalculateArea() * Centroid.X * Centroid.Y;
                }
                // Negated for holes, like Area, InertiaX, InertiaY and PolarInertia.
                if (!this.IsHole)
                {
                    return _inertiaXY;
                }
                return -_inertiaXY;
            }
        }

        /// <summary>
        /// The area moment of inertia about the Y axis at the centroid of the polygon
        /// </summary>
        [Category("Mechanical Properties")]
        [Description("Area moment of inertia about the Y axis at the centroid of the polygon")]
        public double InertiaY
        {
            get
            {
                if (Double.IsNaN(_inertiaY))
                {
                    _inertiaY = CalculateInertiaY() - CalculateArea() * Centroid.X * Centroid.X;
                }
                if (!this.IsHole)
                {
                    return _inertiaY;
                }
                return -_inertiaY;
            }
        }

        [Category("Mechanical Properties")]
        public double PolarInertia
        {
            get
            {
                if (Double.IsNaN(_inertiaJ))
                {
                    // By the perpendicular axis theorem, J = Ix + Iy, both at the centroid. This
                    // calls the calculations directly instead of reading the cached _inertiaX and
                    // _inertiaY.
                    _inertiaJ = CalculateInertiaX() + CalculateInertiaY() - CalculateArea() * Centroid.GetLengthSquared();
                }
                if (!this.IsHole)
                {
                    return _inertiaJ;
                }
                return -_inertiaJ;
            }
        }

        /// <summary>
        /// The area of the polygon
        /// </summary>
        [Category("Mechanical Properties")]
        [Description("Area of the polygon")]
        public double Area
        {
            get
            {
                if (Double.IsNaN(_area))
                {
                    _area = CalculateArea();
                }
                if (!this.IsHole)
                {
                    return _area;
                }
                return -_area;
            }
        }

        /// <summary>
        /// The perimeter of the polygon
        /// </summary>
        [Category("Mechanical Properties")]
        [Description("Perimeter of the polygon")]
        public double Perimeter
        {
            get
            {
                if (Double.IsNaN(_perimeter))
                {
                    _perimeter = CalculatePerimeter();
                }
                return _perimeter;
            }
        }

        /// <summary>
        /// The position of the centroid of the polygon
        /// </summary>
        [Category("Mechanical Properties")]
        [Description("Position of the centroid of the polygon")]
        public Point2D Centroid
        {
            get
            {
                if (_centroid.IsNaN)
                {
                    _centroid = CalculateCentroid();
                }
                return _centroid;
            }
        }

        public double PrincipalAxesAngle()
        {
            // Uses the signed properties. Example: InertiaX = 4, InertiaY = 2, InertiaXY = 1 gives
            // a = 2*1/(4-2) = 1, Atan(1) = pi/4, so the result is -pi/8 (about -0.393 rad). When
            // InertiaX equals InertiaY, a is plus or minus infinity, or NaN if InertiaXY is also
            // zero.
            double a = 2d * InertiaXY / (InertiaX - InertiaY);
            double b = Math.Atan(a);

            // Math.Atan returns radians in [-pi/2, pi/2], so the result lies in [-pi/4, pi/4], or
            // is NaN.
            return -0.5 * b;
        }
        #endregion
    }
}
