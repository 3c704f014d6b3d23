/*
 * Abstract base for cross-sections. Each section holds a material, a 2D shape region built on
 * first use, and cached mechanical properties that start as NaN. Most cached values are filled on
 * first read by a virtual Calculate method. The default Calculate methods read Shape, which
 * CreateShapeRegion builds, and subclasses may replace them with closed formulas. Values can also
 * be pushed in through SetMechanicalProperties and SetWarpingProperties. Dimension setters in
 * subclasses call ResetShape, so the next reads rebuild the shape and recompute the values.
 */
using System.ComponentModel;
using LanteNor.BaseClasses;
using LanteNor.EngineeringObjects.Materials;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections {
    public abstract class Section : EngineeringObject, IMechanicalProperties {
        /// <summary>
        /// Passed as the last argument of every Fillet call in the steel sections.
        /// </summary>
        protected const double MaxFilletAngle = 0.3141592653589793;

        #region Properties

        #region Matériaux

        private Material _material;

        public Material Material {
            get { return _material; }
            set { _material = value; }
        }

        #endregion

        #region Region2D

        private Region2D _shape;

        [Browsable(false),
        MustSave(false)]
        public Region2D Shape {
            get {
                // Built once and reused until ResetShape sets the field to null or a subclass
                // assigns a new region.
                if (_shape == null) {
                    _shape = CreateShapeRegion();
                }
                return _shape;
            }
            protected set {
                _shape = value;
            }
        }

        [Category("Dimensions")]
        public abstract float Depth { get; set; }

        [Category("Dimensions")]
        public abstract float Width { get; set; }

        #endregion

        #region Mechanical Properties

        /// <summary>
        /// NaN means "not known yet". Each getter below runs its Calculate method when it finds
        /// NaN, so a calculation that itself returns NaN is run again on every read.
        /// </summary>
        private double _area = double.NaN;
        private double _perimeter = double.NaN;
        private Point2D _centroid = Point2D.NaN;
        private double _inertiaX = double.NaN;
        private double _inertiaY = double.NaN;
        /// <summary>
        /// The warping constant and the shear centre have no calculation behind them. They stay NaN
        /// until SetWarpingProperties sets them.
        /// </summary>
        private double _cw = double.NaN;
        private double _inertiaJ = double.NaN;
        private double _shearFactorX = double.NaN;
        private double _shearFactorY = double.NaN;
        private Point2D _shearCenter = Point2D.NaN;

        #endregion

        #endregion
        protected abstract Region2D CreateShapeRegion();

        protected Section(string name)
            : this() {
            Name = name;
        }

        protected Section() { }

        /// <summary>
        /// Overwrites five cached values directly. Passing NaN for any of them leaves that value to
        /// be computed on its next read. The polar inertia and the shear factors are not touched.
        /// </summary>
        public void SetMechanicalProperties(double area, double ix, double iy, double perimeter,
                                            Point2D centroid) {
            _area = area;
            _inertiaX = ix;
            _inertiaY = iy;
            _perimeter = perimeter;
            _centroid = centroid;
        }

        /// <summary>
        /// Clears only the five values that SetMechanicalProperties sets. ResetShape also clears
        /// the polar inertia and the shear factors.
        /// </summary>
        public void ResetMechanicalProperties() {
            _area = double.NaN;
            _perimeter = double.NaN;
            _centroid = Point2D.NaN;
            _inertiaX = double.NaN;
            _inertiaY = double.NaN;
        }

        /// <summary>
        /// Drops the shape and every value computed from it, for a section whose dimension changes.
        /// </summary>
        protected void ResetShape() {
            // With the shape dropped, the next Shape read calls CreateShapeRegion with the current
            // dimensions.
            _shape = null;
            ResetMechanicalProperties();
            _inertiaJ = double.NaN;
            _shearFactorX = double.NaN;
            _shearFactorY = double.NaN;
        }

        /// <summary>
        /// Specify warping properties.
        /// </summary>
        /// <param name="j">St Vénant Torsion Constant</param>
        /// <param name="shearCenter">Center of the shear</param>
        /// <param name="cw">Warping constant</param>
        /// <param name="shearFactorX">Ration between the section' Area / Shear Area</param>
        /// <param name="shearFactorY">Ration between the section' Area / Shear Area</param>
        public void SetWarpingProperties(double j, Point2D shearCenter, double cw, double shearFactorX, double shearFactorY) {
            // ResetShape later clears j and both shear factors, but it keeps the shear centre and
            // the warping constant set here.
            _inertiaJ = j;
            _shearCenter = shearCenter;
            _cw = cw;
            _shearFactorX = shearFactorX;
            _shearFactorY = shearFactorY;
        }

        #region Inertia

        [Description("Inertia about the X axis"),
        Category("Inertia")]
        public double InertiaX {
            get {
                if (double.IsNaN(_inertiaX)) {
                    _inertiaX = CalculateInertiaX();
                }
                return _inertiaX;
            }
        }

        [Category("Inertia"),
        Description("Inertia about the Y axis")]
        public double InertiaY {
            get {
                if (double.IsNaN(_inertiaY)) {
                    _inertiaY = CalculateInertiaY();
                }
                return _inertiaY;
            }
        }

        /// <summary>
        /// St. Venant polar inertia about the torsion axis (shear centre)
        /// </summary>
        [Category("Inertia")]
        public double PolarInertia {
            get {
                // The default calculation reads Shape.PolarInertia.
                if (double.IsNaN(_inertiaJ)) {
                    _inertiaJ = CalculatePolarInertia();
                }
                return _inertiaJ;
            }
        }
        #endregion

        [Category("Area")]
        public double Area {
            get {
                if (double.IsNaN(_area)) {
                    _area = CalculateArea();
                }
                return _area;
            }
        }

        public double Perimeter {
            get {
                if (double.IsNaN(_perimeter))
                {
                    _perimeter = CalculatePerimeter();
                }
                return _perimeter;
            }
        }

        [Category("Center")]
        public Point2D Centroid {
            get {
                if (_centroid.IsNaN) {
                    _centroid = CalculateCentroid();
                }
                return _centroid;
            }
        }

        /// <summary>
        /// Constante de gauchissement, utilisée entre autre pour les sections ouvertes
        /// ex : Cw = I_y*(h-tf)^2/4 pour section en I
        /// </summary>
        public double WarpingConstant {
            // There is no lazy calculation here, so the value is NaN until SetWarpingProperties
            // has run.
            get { return _cw; }
        }

        [Category("Center")]
        public Point2D ShearCenter {
            get { return _shearCenter; }
        }

        public double ShearFactorX {
            get {
                if (double.IsNaN(_shearFactorX)) {
                    // Ratio of area to shear area. Example for SectionI with d = 300, b = 150, w =
                    // 8, t = 12: area is 5808 and shear area Y is 2304, so the Y factor is about
                    // 2.52.
                    _shearFactorX = Area / CalculateShearAreaX();
                }
                return _shearFactorX;
            }
        }

        public double ShearFactorY {
            get {
                if (double.IsNaN(_shearFactorY)) {
                    _shearFactorY = Area / CalculateShearAreaY();
                }
                return _shearFactorY;
            }
        }

        [Category("Area")]
        public double ShearAreaX {
            // When the factor was computed, this gives back CalculateShearAreaX, up to rounding.
            // When the factor came from SetWarpingProperties, the result is Area divided by that
            // given ratio.
            get { return Area / ShearFactorX; }
        }

        [Category("Area")]
        public double ShearAreaY {
            get { return Area / ShearFactorY; }
        }

        #region Calcul

        /// <summary>
        /// These defaults read Shape, which builds the region on first use.
        /// </summary>
        public virtual double CalculateArea() {
            return Shape.Area;
        }

        public abstract double CalculateShearAreaX();
        public abstract double CalculateShearAreaY();

        public virtual Point2D CalculateCentroid() {
            return Shape.Centroid;
        }

        public virtual double CalculatePolarInertia() {
            return Shape.PolarInertia;
        }

        public virtual double CalculateInertiaX() {
            return Shape.InertiaX;
        }

        public virtual double CalculateInertiaY() {
            return Shape.InertiaY;
        }

        public virtual double CalculatePerimeter() {
            return Shape.Perimeter;
        }
        #endregion

    }
}
