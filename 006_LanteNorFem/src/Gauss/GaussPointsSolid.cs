/*
 * Builds the n x n x n Gauss-Legendre points on the reference cube for solid elements, reusing
 * GaussPointsQuad.GetLegendreRule with an instance of its own. A point count that is not the cube
 * of 1 to 4 is reported on the domain and yields null.
 */
namespace LanteNor.Fem.Gauss
{
    using System;
    using System.Collections.Generic;
    using LanteNor.Fem.Arrays;
    using LanteNor.Fem.Elements;

    /// <summary>
    /// Gauss-Legendre rules on the cube [-1, 1]^3: 1, 8, 27 or 64 points (n x n x n with n = 1 to
    /// 4).
    /// </summary>
    internal class GaussPointsSolid : GaussPoints
    {
        private static GaussPoints _solidInstance;

        protected GaussPointsSolid()
        {
        }

        public static GaussPoints GetInstance()
        {
            if (_solidInstance == null)
            {
                _solidInstance = new GaussPointsSolid();
            }
            return _solidInstance;
        }

        protected override List<GaussPoint> ComputeGaussPoints(Element elem)
        {
            int nGp = elem.NumberOfGaussPoints;
            // For a perfect cube, Pow can fall just below an integer, hence the rounding. For
            // example, 8 gives n = 2, while 10 also gives 2 but fails the n * n * n check.
            int n = (int)Math.Round(Math.Pow(nGp, 1.0 / 3.0));
            double[][] rule = (n * n * n == nGp) ? GaussPointsQuad.GetLegendreRule(n) : null;
            if (rule == null)
            {
                elem.Domain.SetError("Wrong number of Gauss points in GaussPointsSolid::GetGaussPoints()");
                return null;
            }

            List<GaussPoint> findGaussPoints = new List<GaussPoint>(nGp);
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    for (int k = 0; k < n; k++)
                    {
                        DoubleArray p = new DoubleArray(3);
                        p[0] = rule[0][i];
                        p[1] = rule[0][j];
                        p[2] = rule[0][k];
                        // k runs fastest, so for n = 2 the second point is (-a, -a, a). The
                        // weights are products of the 1D weights and add up to 8, the cube's
                        // volume.
                        findGaussPoints.Add(new GaussPoint(elem, findGaussPoints.Count + 1, p, rule[1][i] * rule[1][j] * rule[1][k]));
                    }
                }
            }
            return findGaussPoints;
        }
    }
}
