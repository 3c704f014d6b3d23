/*
 * Supplies the integration points for isoparametric elements. A static entry point casts the
 * element, picks a per-shape singleton by element type and asks it to build the point list. The
 * triangle rule keeps three lazily built tables of 3, 7 and 13 rows, each row holding two natural
 * coordinates and a weight. It turns the table that matches the element's requested point count
 * into new GaussPoint objects numbered from 1. An unsupported type or count is reported through
 * the element's domain and yields null.
 */
namespace LanteNor.Fem.Gauss
{
    using System;
using System.Collections.Generic;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;

    /// <summary>
    /// Base of the per-shape rules: a subclass publishes a singleton through a static GetInstance
    /// and implements ComputeGaussPoints, which the static dispatcher below calls.
    /// </summary>
    internal abstract class GaussPoints
    {
        /// <summary>
        /// Unique instance.
        /// </summary>
        protected static GaussPoints _instance;

        /// <summary>
        /// Callers must check for null. An element type other than the three handled here, or a
        /// point count the chosen rule does not support, sets an error on the element's domain and
        /// returns null instead of throwing. The direct cast means an argument that is not an
        /// IsoElement throws InvalidCastException before any error is recorded.
        /// </summary>
        public static List<GaussPoint> GetGaussPoints(Element elem)
        {
            ////////////////////////////////////////////////////////////////////////////
            // Purpose:   This function returns a list containing all the
            // Gauss Points wich coordinates are defined in GaussPoints class
            //

            GaussPoints gaussPts = null;

            IsoElement refElement = (IsoElement)elem;

            switch (refElement.Type)
            {
                case IsoElement.ElementType.Tri:
                    gaussPts = GaussPointsTri.GetInstance();
                    break;

                case IsoElement.ElementType.Quad:
                    gaussPts = GaussPointsQuad.GetInstance();
                    break;

                case IsoElement.ElementType.Solid:
                    gaussPts = GaussPointsSolid.GetInstance();
                    break;

                default:
                    // No rule object exists for this type, so the method stops here rather than
                    // reaching the virtual call below with gaussPts still null.
                    elem.Domain.SetError("Unexpected element type in GaussPoints::GetGaussPoints()");
                    return null;
            }// end switch

            // Passes the original element to the override, which reads the point count from it and
            // reports errors through its domain.
            List<GaussPoint> Gauss = gaussPts.ComputeGaussPoints(elem);

            return Gauss;

        }

        protected abstract List<GaussPoint> ComputeGaussPoints(Element pElement);

    }

    internal class GaussPointsTri : GaussPoints
    {
        protected GaussPointsTri()
        {
        }

        /// <summary>
        /// Creates the triangle rule on the first call and returns the same object afterwards; it
        /// is held in the base class's static field.
        /// </summary>
        public static GaussPoints GetInstance()
        {
            if (GaussPoints._instance == null)
            {
                GaussPoints._instance = new GaussPointsTri();
            }
            return GaussPoints._instance;
        }

        #region Coordinates and weight of the Gauss points

        /// <summary>
        /// Each row is (xi, eta, weight), the layout ComputeGaussPoints reads back. The three
        /// points are (1/6, 1/6), (2/3, 1/6) and (1/6, 2/3), each weighted 1/3, so the weights sum
        /// to 1.
        /// </summary>
        protected static DoubleMatrix GaussCoords3Points
        {
            get
            {
                // The table is built only once, and every later read returns the same cached
                // matrix.
                if (_gaussCoords3 != null)
                {
                    return _gaussCoords3;
                }

                DoubleMatrix gaussCoords = new DoubleMatrix(3, 3);

                double c = 1.0 / 6.0;

                // Eta coordinates
                double Ab1 = c;
                double Ab2 = 1.0 / 6.0;
                double Ab3 = 2.0 / 3.0;
                double Ab4 = Ab1;
                double Ab5 = 1.0 / 3.0;

                // Assign values to gauss1

                gaussCoords[0, 0] = Ab1;
                gaussCoords[0, 1] = Ab2;
                gaussCoords[0, 2] = Ab5;

                gaussCoords[1, 0] = Ab3;
                gaussCoords[1, 1] = Ab4;
                gaussCoords[1, 2] = Ab5;

                gaussCoords[2, 0] = Ab4;
                gaussCoords[2, 1] = Ab3;
                gaussCoords[2, 2] = Ab5;

                _gaussCoords3 = gaussCoords;
                return gaussCoords;

            }
        }

        /// <summary>
        /// Seven rows in the same layout. The weights 3 × 0.1259391805448 + 3 × 0.1323941527885 +
        /// 0.225 sum to 1 to about twelve places, which matches the total of the 3-point table.
        /// </summary>
        protected static DoubleMatrix GaussCoords7Points
        {
            get
            {
                if (_gaussCoords7 != null)
                {
                    return _gaussCoords7;
                }

                // Source: IJNME, 21, 1129-1148 (1985)

                DoubleMatrix gaussCoords = new DoubleMatrix(7, 3);


                // Xi coordinates
                double a = 0.1012865073235;
                double b = 0.7974269853531;
                double xigp1 = a;
                double xigp2 = a;
                double xigp3 = b;
                double xigp4 = 0.4701420641051;
                double xigp5 = xigp4;
                double xigp6 = 0.0597158717898;
                double xigp7 = 1.0 / 3.0;

                // Eta coordinates
                double etagp1 = a;
                double etagp2 = a;
                double etagp3 = b;
                double etagp5 = xigp4;
                double etagp7 = xigp7;

                // Weigths
                double w1 = 0.1259391805448;
                double w2 = w1;
                double w3 = w1;

                double w4 = 0.1323941527885;
                double w5 = w4;
                double w6 = w4;

                double w7 = 0.225;

                // Assign values to gauss1
                gaussCoords[0, 0] = xigp1;
                gaussCoords[0, 1] = etagp1;
                gaussCoords[0, 2] = w1;

                // Row 1 is (b, a) and row 2 is (a, b); together with row 0 at (a, a), these three
                // rows all take weight w1.
                gaussCoords[1, 0] = xigp3;
                gaussCoords[1, 1] = etagp2;
                gaussCoords[1, 2] = w2;

                gaussCoords[2, 0] = xigp2;
                gaussCoords[2, 1] = etagp3;
                gaussCoords[2, 2] = w3;

                // Rows 3 to 5 are (0.4701…, 0.0597…), (0.4701…, 0.4701…) and (0.0597…, 0.4701…),
                // built by reusing xigp4 and xigp6 as eta values; all three take w4.
                gaussCoords[3, 0] = xigp4;
                gaussCoords[3, 1] = xigp6;
                gaussCoords[3, 2] = w4;

                gaussCoords[4, 0] = xigp5;
                gaussCoords[4, 1] = etagp5;
                gaussCoords[4, 2] = w5;

                gaussCoords[5, 0] = xigp6;
                gaussCoords[5, 1] = xigp5;
                gaussCoords[5, 2] = w6;

                gaussCoords[6, 0] = xigp7;
                gaussCoords[6, 1] = etagp7;
                gaussCoords[6, 2] = w7;


                _gaussCoords7 = gaussCoords;
                return gaussCoords;

            }
        }

        /// <summary>
        /// Thirteen rows in the same layout. The centroid row carries a negative weight. The total
        /// 3 × 0.0533472356088 + 6 × 0.0771137608903 + 3 × 0.1756152574332 − 0.1495700444677 comes
        /// to 1 within about 1e-7, so sums over these points mix signs.
        /// </summary>
        protected static DoubleMatrix GaussCoords13Points
        {
            get
            {
                if (_gaussCoords13 != null)
                {
                    return _gaussCoords13;
                }

                // Source: University of Wales in Cardiff

                DoubleMatrix gaussCoords = new DoubleMatrix(13, 3);

                // Xi coordinates
                double a = 0.0651301029022;
                double b = 0.8697397941956;
                double xigp1 = a;
                double xigp2 = a;
                double xigp3 = b;

                double d = 0.3128654960049;
                double e = 0.6384441885698;
                double xigp4 = d;
                double xigp5 = e;
                double xigp6 = 0.0486903154253;

                double c = 0.260345966079;
                double f = 0.4793080678419;
                double xigp7 = xigp5;
                double xigp8 = xigp4;
                double xigp9 = xigp6;
                double xigp10 = c;
                double xigp11 = f;
                double xigp12 = c;

                double xigp13 = 1.0 / 3.0;

                // Eta coordinates
                double etagp1 = a;
                double etagp2 = a;
                double etagp3 = b;
                double etagp5 = d;
                double etagp6 = e;
                double etagp7 = xigp9;
                double etagp8 = e;
                double etagp9 = d;
                double etagp10 = c;
                double etagp11 = c;
                double etagp12 = xigp11;
                double etagp13 = xigp13;

                // Weigths
                double w1 = 0.0533472356088;
                double w2 = w1;
                double w3 = w1;

                double w4 = 0.0771137608903;
                double w5 = w4;
                double w6 = w4;
                double w7 = w4;
                double w8 = w4;
                double w9 = w4;

                double w10 = 0.1756152574332;
                double w11 = w10;
                double w12 = w10;

                double w13 = -0.1495700444677;

                // Assign values to gauss1
                gaussCoords[0, 0] = xigp1;
                gaussCoords[0, 1] = etagp1;
                gaussCoords[0, 2] = w1;

                gaussCoords[1, 0] = xigp3;
                gaussCoords[1, 1] = etagp2;
                gaussCoords[1, 2] = w2;

                gaussCoords[2, 0] = xigp2;
                gaussCoords[2, 1] = etagp3;
                gaussCoords[2, 2] = w3;

                // Rows 3 to 8 are (d, 0.0487…), (e, d), (0.0487…, e), (e, 0.0487…), (d, e) and
                // (0.0487…, d), all weighted w4.
                gaussCoords[3, 0] = xigp4;
                gaussCoords[3, 1] = xigp6;
                gaussCoords[3, 2] = w4;

                gaussCoords[4, 0] = xigp5;
                gaussCoords[4, 1] = etagp5;
                gaussCoords[4, 2] = w5;

                gaussCoords[5, 0] = xigp6;
                gaussCoords[5, 1] = etagp6;
                gaussCoords[5, 2] = w6;

                gaussCoords[6, 0] = xigp7;
                gaussCoords[6, 1] = etagp7;
                gaussCoords[6, 2] = w7;

                gaussCoords[7, 0] = xigp8;
                gaussCoords[7, 1] = etagp8;
                gaussCoords[7, 2] = w8;

                gaussCoords[8, 0] = xigp9;
                gaussCoords[8, 1] = etagp9;
                gaussCoords[8, 2] = w9;

                gaussCoords[9, 0] = xigp10;
                gaussCoords[9, 1] = etagp10;
                gaussCoords[9, 2] = w10;

                gaussCoords[10, 0] = xigp11;
                gaussCoords[10, 1] = etagp11;
                gaussCoords[10, 2] = w11;

                gaussCoords[11, 0] = xigp12;
                gaussCoords[11, 1] = etagp12;
                gaussCoords[11, 2] = w12;

                gaussCoords[12, 0] = xigp13;
                gaussCoords[12, 1] = etagp13;
                gaussCoords[12, 2] = w13;
                _gaussCoords13 = gaussCoords;
                return gaussCoords;

            }
        }

        #endregion Gauss points coordinates and weigth

        /// <summary>
        /// Maps the element's requested count of 3, 7 or 13 to the matching cached table and
        /// converts each row. For example, an element asking for 7 points gets seven GaussPoint
        /// objects numbered 1 to 7, the last at (1/3, 1/3) with weight 0.225. Any other count, zero
        /// included, sets a domain error and returns null before any list is built.
        /// </summary>
        protected override List<GaussPoint> ComputeGaussPoints(Element elem)
        {
            // Variables
            DoubleMatrix gaussPts = null;

            // Retrieve the information about the gauss points
            int nGp = elem.NumberOfGaussPoints;

            switch (nGp)
            {

                case 3:
                    gaussPts = GaussCoords3Points;
                    break;

                case 7:
                    gaussPts = GaussCoords7Points;
                    break;

                case 13:
                    gaussPts = GaussCoords13Points;
                    break;

                default:
                    {
                        elem.Domain.SetError("Wrong number of Gauss points in GaussPointsTri::GetGaussPoints()");
                    }
                    return null;
            }

            // Initialize a array buffer to store the gauss points data     
            List<GaussPoint> findGaussPoints = new List<GaussPoint>(nGp);

            // For each gauss point, store the values of auxiliar and weigth to the gauss point properties
            for (int i = 0; i < nGp; i++)
            {
                // Each point gets a fresh two-entry array filled from the table, so no GaussPoint
                // holds a reference into the shared static matrix.
                DoubleArray p = new DoubleArray(2);
                p[0] = gaussPts[i, 0];
                p[1] = gaussPts[i, 1];
                double weight = gaussPts[i, 2];

                // Point numbers start at 1, so row i becomes point i + 1.
                findGaussPoints.Add(new GaussPoint(elem, (i + 1), p, weight));
            }
            return findGaussPoints;
        }

        /// <summary>
        /// One static cache per table, null until the matching property is first read and then
        /// shared by every triangle element.
        /// </summary>
        private static DoubleMatrix _gaussCoords3;
        private static DoubleMatrix _gaussCoords7;
        private static DoubleMatrix _gaussCoords13;
    }

}
