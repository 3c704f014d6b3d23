/*
 * Linear-elastic material described by a small set of constants, with stress found directly as
 * Young's modulus times strain instead of through the curve list kept by Material. The constants
 * come from the constructors or the matching properties. A strength limit is stored only through
 * the six-argument constructor and otherwise stays at positive infinity.
 */
using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Materials
{
    public class IsotropicMaterial : Material
    {
        protected float _E;
        protected float _G;
        protected float _mu;        //POISSON
        protected float _rho;
        protected float _alpha;
        /// <summary>
        /// Stays positive infinity unless the six-argument constructor supplies a limit; no
        /// property exposes it.
        /// </summary>
        protected float _maxStrength = float.PositiveInfinity;

        public IsotropicMaterial() { }

        public IsotropicMaterial(float E, float G, float mu, float rho, float alpha)
        {
            _E = E;
            _G = G;
            _mu = mu;
            _rho = rho;
            _alpha = alpha;
        }

        /// <summary>
        /// Chains to the five-argument constructor, so the five constants are already set before
        /// the strength limit is stored.
        /// </summary>
        public IsotropicMaterial(float E, float G, float mu, float rho, float alpha, float maxStrength) : this(E, G, mu, rho, alpha)
        {
            _E = E;
            _G = G;
            _mu = mu;
            _rho = rho;
            _alpha = alpha;
            _maxStrength = maxStrength;
        }

        public float YoungModulus 
        {
            get { return _E; }
            set { _E = value; }
        }

        public float ShearModulus
        {
            get { return _G; }
            set { _G = value; }
        }

        public float PoissonRatio
        {
            get { return _mu; }
            set { _mu = value; }
        }

        public float Density
        {
            get { return _rho; }
            set { _rho = value; }
        }

        public float ThermalCoefficient
        {
            get { return _alpha; }
            set { _alpha = value; }
        }
        

        #region Overrids
        protected override SortedList<Point3D, StressStrainCurve> GenerateStressStrainCurves()
        {
            return null;
        }

        /// <summary>
        /// One-dimensional Hooke's law. The direction is ignored, so E = 200000 and strain 0.0015
        /// give 300 in any direction, with no lookup in the curve list.
        /// </summary>
        public override float GetStress(Point3D localDirection, float strain)
        {
            return _E * strain;
        }
        #endregion
    }
}
