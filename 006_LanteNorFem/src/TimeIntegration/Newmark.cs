/*
 * Newmark time integration scheme holding beta and gamma, set at construction and changeable later
 * through properties. Its initial step is numbered 0 at time 0. It reports a diagonal left-hand
 * side exactly when beta is zero, and Skyline.CarveYourselfFor reads that to size its columns for
 * a diagonal matrix.
 */
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.TimeIntegration
{
    internal class Newmark : TimeIntegrationScheme
    {
        //VARIABLES
        private double _beta=double.NaN, _gamma=double.NaN;
        //FUNCTIONS
        // >>>>>>>>>>>>>>>>>>>>>>>> constructors
        ///Constructor
        public Newmark(int n, Domain aDomain, double Beta, double Gamma)
            : base(n, aDomain)
        {
            _beta = Beta;
            _gamma = Gamma;
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> properties
        ///Getter and setter for _beta
        public double Beta
        {
            get {
                return _beta;
            }
            set {
                _beta = value;
            }
        }
        ///Getter and setter for Gamma
        public double Gamma
        {
            get {
                return _gamma;
            }
            set {
                _gamma = value;
            }
        }
        ///Getter
        public override TimeStep InitialStep
        {
            get {
                // A new TimeStep object is created on every read of this property.
                return new TimeStep(0, this.Domain, 0.0f);
            }
        }
        ///Getter overriden
        public override bool HasDiagonalLhs
        {
            get {
                // The comparison is exact, so a small nonzero beta counts as non-diagonal.
                return Beta == 0;
            }
        }
    }
}
