/*
 * Isotropic material extended with steel strength values and a category tag. The strengths are
 * held as double, while the inherited elastic constants are float.
 */
using System.ComponentModel;

namespace LanteNor.EngineeringObjects.Materials
{
    public class SteelMaterial : IsotropicMaterial
    {
        public enum SteelCategory
        {
            Other,
            G40,
            Astm,
            Strand
        }
        protected double _fy;
        protected double _fu;
        protected double _ry;
        protected double _rt;
        /// <summary>
        /// Defaults to Other, the enum's first member, until Category is set.
        /// </summary>
        protected SteelCategory _category;

        public SteelMaterial() : base() { }

        public double YieldStress
        {
            get { return _fy; }
            set { _fy = value; }
        }

        public double UltimateStress
        {
            get { return _fu; }
            set { _fu = value; }
        }

        public SteelCategory Category
        {
            get { return _category; }
            set { _category = value; }
        }

    }
}
