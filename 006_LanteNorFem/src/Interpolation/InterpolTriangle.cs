using LanteNor.Fem.Elements;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Polynomials;

namespace LanteNor.Fem.Interpolation
{
    /// <summary>
    /// Linear shape functions of a 3-node triangle on the reference triangle (0,0), (1,0), (0,1):
    /// N1 = 1 - x - y, N2 = x, N3 = y.
    /// </summary>
    internal class InterpolTriangle : Interpol2D
    {
        public InterpolTriangle(IsoElement elem) : base(elem)
        {
        }

        public override PolynomialArray InterpolationPolynomial
        {
            get
            {
                if (_interpolFunctions != null)
                {
                    return _interpolFunctions;
                }
                // Coefficients in the order 1, x, y of PolynomialXY.
                _interpolFunctions = new PolynomialArray(3);
                _interpolFunctions[0] = new PolynomialXY(1);
                _interpolFunctions[0].Set(1.0, -1.0, -1.0);
                _interpolFunctions[1] = new PolynomialXY(1);
                _interpolFunctions[1].Set(0.0, 1.0, 0.0);
                _interpolFunctions[2] = new PolynomialXY(1);
                _interpolFunctions[2].Set(0.0, 0.0, 1.0);
                return _interpolFunctions;
            }
        }

        /// <summary>
        /// The triangle rules' weights add up to 1 while the reference triangle's area is 1/2,
        /// so the volume of Interpol2D is halved.
        /// </summary>
        public override double ComputeVolumeAround(GaussPoint aGaussPoint)
        {
            return 0.5 * base.ComputeVolumeAround(aGaussPoint);
        }
    }
}
