/*
 * Describes a section by stored numbers instead of drawn geometry. Depth is split into a part
 * above and a part below a reference level, and width into two widths. Six tabulated properties
 * are set together through SetSpecificProperties. Symmetry is derived on first read by comparing
 * Centroid with ShearCenter, then cached in a field that its setter can overwrite, and a Polygon2D
 * can be attached through Poly.
 */
using System;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionCustomADA : Section
    {

        /// <summary>
        /// Undefined marks the symmetry as not yet derived, so the Symmetry getter computes it on
        /// the next read.
        /// </summary>
        public enum SymmetryType
        {
            XandYAxis,
            XAxis,
            YAxis,
            Asymmetric,
            Undefined
        }

        #region Private Fields
        /// <summary>
        /// Starting at Undefined makes the first read of Symmetry derive the value; assigning
        /// Undefined later forces a fresh derivation.
        /// </summary>
        private SymmetryType _symmetry = SymmetryType.Undefined;

        /// <summary>
        /// An empty value means no imperial name is stored, and ImperialName then falls back to
        /// Name.
        /// </summary>
        private string _impName = string.Empty;

        private int _class = 1;

        // Geometry dimension
        private float _b1 = float.NaN;
        /// <summary>
        /// The geometry fields start as NaN, not zero, so Depth and Width read NaN until their
        /// parts are set; Math.Max returns NaN if either width is NaN.
        /// </summary>
        private float _b2 = float.NaN;
        private float _dsup = float.NaN;
        private float _dinf = float.NaN;
        private float _xc = float.NaN;
        private float _yc = float.NaN;

        private float _betaxMn;
        private float _betaxMp;
        private float _dTauTz;
        /// <summary>
        /// These six values have no public setters, so SetSpecificProperties is the only way to
        /// assign them, and it assigns all six at once.
        /// </summary>
        private float _sx;
        private float _sy;
        private float _zy;
        private float _zx;
        private float _crty;
        private float _crtx;
        private int _dispo;
        private Polygon2D _poly;
        #endregion

        public SectionCustomADA(string name)
            : base(name)
        {
            
        }

        #region ISection member

        /// <summary>
        /// Compares coordinates within 1e-5 using MathFunctions.ApproxEquals: equal X gives YAxis,
        /// equal Y gives XAxis, both equal give XandYAxis, and neither gives Asymmetric. For
        /// example, a centroid of (0, 2) with a shear centre of (0, 1.5) gives YAxis. The result is
        /// cached, so later changes to the section do not change it.
        /// </summary>
        public SymmetryType Symmetry
        {
            get
            {
                if (_symmetry == SymmetryType.Undefined)
                {
                    if (MathFunctions.ApproxEquals(Centroid.X, ShearCenter.X, 1e-5))
                    {
                        if (MathFunctions.ApproxEquals(Centroid.Y, ShearCenter.Y, 1e-5))
                        {
                            _symmetry = SymmetryType.XandYAxis;
                        }
                        else
                        {
                            _symmetry = SymmetryType.YAxis;
                        }
                    }
                    else
                    {
                        if (MathFunctions.ApproxEquals(Centroid.Y, ShearCenter.Y, 1e-5))
                        {
                            _symmetry = SymmetryType.XAxis;
                        }
                        else
                        {
                            _symmetry = SymmetryType.Asymmetric;
                        }
                    }
                }
                return _symmetry;
            }
            set
            {
                _symmetry = value;
            }
        }

        public int Disponibility
        {
            get { return _dispo; }
            set { _dispo = value; }
        }

        public int Class
        {
            get { return _class; }
            set { _class = value; }
        }

        /// <summary>
        /// A null or empty stored value returns Name, so assigning null or an empty string restores
        /// that fallback.
        /// </summary>
        public string ImperialName
        {
            get {
                if (string.IsNullOrEmpty(_impName))
                {
                    return this.Name;
                }
                else
                {
                    return _impName;
                }
            }
            set { _impName = value; }
        }


        /// <summary>
        /// Depth is the sum of the upper and lower parts; the setter keeps _dinf and puts the
        /// difference into _dsup. For example, with _dinf = 40, setting Depth to 100 makes _dsup
        /// 60. If _dinf is still NaN, _dsup becomes NaN as well.
        /// </summary>
        public override float Depth
        {
            get { return _dsup + _dinf; }
            set { _dsup = value - _dinf; }
        }

        /// <summary>
        /// The getter returns the larger of the two widths, but the setter writes both. For
        /// example, B1 = 80 and B2 = 120 read as 120, and after any set B1 equals B2.
        /// </summary>
        public override float Width
        {
            get { return Math.Max(_b1, _b2); }
            set
            {
                _b1 = value;
                _b2 = value;
            }
        }

        public float B1
        {
            get{ return _b1; }
            set { _b1 = value; }
        }
        public float B2
        {
            get { return _b2; }
            set { _b2 = value; }
        }
        public float Dsup
        {
            get { return _dsup; }
            set { _dsup = value; }
        }
        public float Dinf
        {
            get { return _dinf; }
            set { _dinf = value; }
        }
        public float Xc
        {
            get { return _xc; }
            set { _xc = value; }
        }
        public float Yc
        {
            get { return _yc; }
            set { _yc = value; }
        }

        public float BetaxMn
        {
            get { return _betaxMn; }
            set { _betaxMn = value; }
        }

        public float BetaxMp
        {
            get { return _betaxMp; }
            set { _betaxMp = value; }
        }

        public float DTauTz
        {
            get { return _dTauTz; }
            set { _dTauTz = value; }
        }

        public float Sx
        {
            get { return _sx; }
        }
        public float Sy
        {
            get { return _sy; }
        }
        public float Zy
        {
            get { return _zy; }
        }
        public float Zx
        {
            get { return _zx; }
        }

        public float Crty
        {
            get { return _crty; }
        }

        public float Crtx
        {
            get { return _crtx; }
        }

        /// <summary>
        /// Arguments come in the order sx, zx, crty, sy, zy, crtx, so crty is grouped with the x
        /// values and crtx with the y values; callers must keep this order.
        /// </summary>
        public void SetSpecificProperties(float sx, float zx, float crty,float sy,float zy,float crtx)
        {
            _sx = sx;
            _zx = zx;
            _crty = crty;
            _sy = sy;
            _zy = zy;
            _crtx = crtx;
        }
        #endregion


        #region ISection Members

        protected override Region2D CreateShapeRegion()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region ISectionCharacteristics Members

        public override double CalculateShearAreaX()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override double CalculateShearAreaY()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Polygon shape

        public Polygon2D Poly
        {
            get { return _poly; }
            set { _poly = value;
            }
        }

        #endregion
    }
}
