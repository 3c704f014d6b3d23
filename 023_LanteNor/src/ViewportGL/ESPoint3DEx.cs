/*
 * Exposes an Eyeshot Point3D through the LanteNor IPoint3D interface. Every getter and setter
 * reads or writes the wrapped point's X, Y and Z, either by name or by index 0 to 2. FromInterface
 * goes the other way and copies any IPoint3D into a new LanteNor Point3D.
 */
using LanteNor.Maths.Points;
using System;

namespace LanteNor.ViewportGL
{
    public class ESPoint3DEx : IPoint3D
    {
        private devDept.Geometry.Point3D _pt;

        public ESPoint3DEx(devDept.Geometry.Point3D pt)
        {
            _pt = pt;
        }
        #region IPoint3D Members

        public double X
        {
            get
            {
                return _pt.X;
            }
            set
            {
                _pt.X = value;
            }
        }

        public double Y
        {
            get
            {
                return _pt.Y;
            }
            set
            {
                _pt.Y = value;
            }
        }

        public double Z
        {
            get
            {
                return _pt.Z;
            }
            set
            {
                _pt.Z = value;
            }
        }

        /// <summary>
        /// Index 0 maps to X, 1 to Y and 2 to Z. Any other index, negative ones included, throws
        /// IndexOutOfRangeException on both get and set.
        /// </summary>
        public double this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return _pt.X;
                    case 1:
                        return _pt.Y;
                    case 2:
                        return _pt.Z;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (index)
                {
                    case 0:
                        _pt.X = value;
                        break;
                    case 1:
                        _pt.Y = value;
                        break;
                    case 2:
                        _pt.Z = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        public int Dimension
        {
            get { return 3; }
        }

        /// <summary>
        /// Infinite coordinates count as NaN here too, so a point such as (1, +∞, 0) reports true.
        /// </summary>
        public bool IsNaN
        {
            get { return double.IsNaN(_pt.X) || double.IsNaN(_pt.Y) || double.IsNaN(_pt.Z) || double.IsInfinity(_pt.X) || double.IsInfinity(_pt.Y) || double.IsInfinity(_pt.Z); }
        }
        #endregion

        /// <summary>
        /// Reads the three coordinates through the interface, so it works for any IPoint3D
        /// implementation. A null argument throws ArgumentNullException.
        /// </summary>
        public static Point3D FromInterface(IPoint3D pt)
        {
            if (pt == null)
                throw new ArgumentNullException("pt");

            return new Point3D(pt.X, pt.Y, pt.Z);
        }
    }
}
