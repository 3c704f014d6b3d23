/*
 * Builds the n x n Gauss-Legendre points on the reference square for quadrilateral elements, from
 * the 1D rules of GetLegendreRule, which the cube rules also reuse. GetInstance creates the
 * instance on its first call and returns it afterwards. ComputeGaussPoints takes the square root
 * of the element's point count. It reports a count that is not the square of 1 to 4 on the domain
 * and returns null.
 */
namespace LanteNor.Fem.Gauss
{
    using System;
    using System.Collections.Generic;
    using LanteNor.Fem.Arrays;
    using LanteNor.Fem.Elements;

    /// <summary>
    /// Gauss-Legendre rules on the square [-1, 1] x [-1, 1]: 1, 4, 9 or 16 points (n x n with n =
    /// 1 to 4).
    /// </summary>
    internal class GaussPointsQuad : GaussPoints
    {
        // Own instance: GaussPoints._instance is the triangle rule's.
        private static GaussPoints _quadInstance;

        protected GaussPointsQuad()
        {
        }

        public static GaussPoints GetInstance()
        {
            if (_quadInstance == null)
            {
                _quadInstance = new GaussPointsQuad();
            }
            return _quadInstance;
        }

        /// <summary>
        /// Abscissas and weights of the n-point Gauss-Legendre rule on [-1, 1], n from 1 to 4;
        /// null for any other n.
        /// </summary>
        internal static double[][] GetLegendreRule(int n)
        {
            switch (n)
            {
                case 1:
                    return new double[][] { new double[] { 0.0 }, new double[] { 2.0 } };
                case 2:
                    double a = 1.0 / Math.Sqrt(3.0);
                    return new double[][] { new double[] { -a, a }, new double[] { 1.0, 1.0 } };
                case 3:
                    double b = Math.Sqrt(0.6);
                    return new double[][] { new double[] { -b, 0.0, b }, new double[] { 5.0 / 9.0, 8.0 / 9.0, 5.0 / 9.0 } };
                case 4:
                    // c and d are the inner and outer abscissas of the 4-point rule, and the inner
                    // pair carries the larger weight wc.
                    double c = Math.Sqrt(3.0 / 7.0 - 2.0 / 7.0 * Math.Sqrt(1.2));
                    double d = Math.Sqrt(3.0 / 7.0 + 2.0 / 7.0 * Math.Sqrt(1.2));
                    double wc = (18.0 + Math.Sqrt(30.0)) / 36.0;
                    double wd = (18.0 - Math.Sqrt(30.0)) / 36.0;
                    return new double[][] { new double[] { -d, -c, c, d }, new double[] { wd, wc, wc, wd } };
                default:
                    return null;
            }
        }

        protected override List<GaussPoint> ComputeGaussPoints(Element elem)
        {
            int nGp = elem.NumberOfGaussPoints;
            // Rounding guards against floating error in Sqrt. For example, 9 gives n = 3, while 5
            // gives n = 2, fails 2 * 2 == 5 and is rejected.
            int n = (int)Math.Round(Math.Sqrt(nGp));
            double[][] rule = (n * n == nGp) ? GetLegendreRule(n) : null;
            if (rule == null)
            {
                elem.Domain.SetError("Wrong number of Gauss points in GaussPointsQuad::GetGaussPoints()");
                return null;
            }

            List<GaussPoint> findGaussPoints = new List<GaussPoint>(nGp);
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    DoubleArray p = new DoubleArray(2);
                    p[0] = rule[0][i];
                    p[1] = rule[0][j];
                    // The first coordinate's index runs in the outer loop, and points are numbered
                    // from 1. Each weight is the product of the 1D weights, so for n = 2 the four
                    // weights are 1 and add up to 4, the area of the square.
                    findGaussPoints.Add(new GaussPoint(elem, findGaussPoints.Count + 1, p, rule[1][i] * rule[1][j]));
                }
            }
            return findGaussPoints;
        }
    }
}
