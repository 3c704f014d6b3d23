using System.Collections.Generic;
using System.Reflection;

namespace LanteNor.Units
{
    /// <summary>
    /// Factory to create new unit of measurement
    /// </summary>
    public class UnitFactory
    {
        #region Constants

        /// <summary>
        /// Standard gravity in m/s²: mass-based units use it to turn kilogram-force into newtons,
        /// e.g. 1 kg/m² = 9.80665 Pa.
        /// </summary>
        private const double Gravity = 9.80665;

        #endregion
        #region Singleton pattern

        /// <summary>
        /// Created lazily on the first read of Instance; the factory holds no state of its own, so
        /// any instance serves.
        /// </summary>
        private static UnitFactory _singleton;

        /// <summary>
        /// Singleton pattern
        /// </summary>
        public static UnitFactory Instance
        {
            get
            {
                if (_singleton == null)
                {
                    //doesn't management the concurrency
                    _singleton = new UnitFactory();
                }
                return _singleton;
            }
        }

        /// <summary>
        /// Singleton pattern
        /// </summary>
        private UnitFactory()
        {

        }

        #endregion

        /// <summary>
        /// Create a new unit of measurement
        /// </summary>
        public IUnitOfMeasurement CreateUnit(string label, double scaleFactor)
        {
            return new DefaultUnitOfMeasurement(label, scaleFactor);
        }

        /// <summary>
        /// Create a new unit of measurement
        /// </summary>
        public IUnitOfMeasurement CreateUnit(string label, double scaleFactor, bool isInternational)
        {
            return new DefaultUnitOfMeasurement(label, scaleFactor, isInternational);
        }

        /// <summary>
        /// Create a new unit of measurement
        /// </summary>
        public IUnitOfMeasurement CreateUnit(string label, string[] supLabel, double scaleFactor, bool isInternational)
        {
            return new DefaultUnitOfMeasurement(label, supLabel, scaleFactor, isInternational);
        }

        /// <summary>
        /// Create a new unit of measurement
        /// </summary>
        public IUnitOfMeasurement CreateUnit(string label, string[] supLabel, double scaleFactor, bool isInternational, IUnitGlobalizer globalizer)
        {
            return new DefaultUnitOfMeasurement(label, supLabel, scaleFactor, isInternational, globalizer);
        }
        #region Public members

        /// <summary>
        /// Default None Unit
        /// </summary>
        public static readonly IUnitOfMeasurement None = new DefaultUnitOfMeasurement("None");

        /// <summary>
        /// Percentage Unit (%)
        /// </summary>
        public static readonly IUnitOfMeasurement Percentage = new DefaultUnitOfMeasurement("Percentage", 0.01);


        /// <summary>
        /// Meter Unit (m)
        /// </summary>
        public static readonly IUnitOfMeasurement Meter = new DefaultUnitOfMeasurement("Meter", 1);

        /// <summary>
        /// Millimeter Unit (mm)
        /// </summary>
        public static readonly IUnitOfMeasurement Millimeter = new DefaultUnitOfMeasurement("Millimeter", 0.001);

        /// <summary>
        /// Centimeter Unit (cm)
        /// </summary>
        public static readonly IUnitOfMeasurement Centimeter = new DefaultUnitOfMeasurement("Centimeter", 0.01);

        /// <summary>
        /// Decimeter Unit (dm)
        /// </summary>
        public static readonly IUnitOfMeasurement Decimeter = new DefaultUnitOfMeasurement("Decimeter", 0.1);

        /// <summary>
        /// Kilometer Unit (km)
        /// </summary>
        public static readonly IUnitOfMeasurement Kilometer = new DefaultUnitOfMeasurement("Kilometer", 1000);

        /// <summary>
        /// Inch Unit (in)
        /// </summary>
        public static readonly IUnitOfMeasurement Inch = new DefaultUnitOfMeasurement("Inch", new string[] { @"''", @"""" }, 0.0254, false);

        /// <summary>
        /// FeetAndInches Unit (ft & in)
        /// </summary>
        public static readonly IUnitOfMeasurement FeetAndInches = new FeetAndInchesUnitOfMeasurement();

        /// <summary>
        /// Foot Unit (ft)
        /// </summary>
        public static readonly IUnitOfMeasurement Foot = new DefaultUnitOfMeasurement("Foot", new string[] { @"'" }, 0.3048, false);

        /// <summary>
        /// Yard Unit (yd)
        /// </summary>
        public static readonly IUnitOfMeasurement Yard = new DefaultUnitOfMeasurement("Yard", new string[] { @"v", @"verge", @"yard" }, 0.9144, false);

        /// <summary>
        /// Pascal Unit (Pa)
        /// </summary>
        public static readonly IUnitOfMeasurement Pascal = new DefaultUnitOfMeasurement("Pascal", 1);

        /// <summary>
        /// KiloPascal Unit (kPa)
        /// </summary>
        public static readonly IUnitOfMeasurement KiloPascal = new DefaultUnitOfMeasurement("KiloPascal", 1000);

        /// <summary>
        /// MegaPascal Unit (MPa)
        /// </summary>
        public static readonly IUnitOfMeasurement MegaPascal = new DefaultUnitOfMeasurement("MegaPascal", 1000000);

        /// <summary>
        /// GigaPascal Unit (GPa)
        /// </summary>
        public static readonly IUnitOfMeasurement GigaPascal = new DefaultUnitOfMeasurement("GigaPascal", 1000000000);

        /// <summary>
        /// KilogramPerSquareMeter Unit (kg/m2)
        /// </summary>
        public static readonly IUnitOfMeasurement KilogramPerSquareMeter = new DefaultUnitOfMeasurement("KilogramPerSquareMeter", Gravity);

        /// <summary>
        /// KiloNewtonPerSquareMeter Unit (kN/m2)
        /// </summary>
        public static readonly IUnitOfMeasurement KiloNewtonPerSquareMeter = new DefaultUnitOfMeasurement("KiloNewtonPerSquareMeter", 1000);

        /// <summary>
        /// NewtonPerSquareMillimeter Unit (N/mm2)
        /// </summary>
        public static readonly IUnitOfMeasurement NewtonPerSquareMillimeter = new DefaultUnitOfMeasurement("NewtonPerSquareMillimeter", 1000000);

        /// <summary>
        /// NewtonPerSquareCentimeter Unit (N/cm2)
        /// </summary>
        public static readonly IUnitOfMeasurement NewtonPerSquareCentimeter = new DefaultUnitOfMeasurement("NewtonPerSquareCentimeter", 10000);

        /// <summary>
        /// Atmosphere Unit (atm)
        /// </summary>
        public static readonly IUnitOfMeasurement Atmosphere = new DefaultUnitOfMeasurement("Atmosphere", 101325);

        /// <summary>
        /// Psi Unit (psi)
        /// </summary>
        public static IUnitOfMeasurement Psi = new DefaultUnitOfMeasurement("Psi", 6894.757813, false);
        /// <summary>
        /// Equals 1000 × Psi, rounded: 1000 × 6894.757813 ≈ 6894758 Pa. This field is not readonly,
        /// so GetAllUnits leaves it out.
        /// </summary>
        public static IUnitOfMeasurement KipsPerSquareInch = new DefaultUnitOfMeasurement("KipsPerSquareInch", 6894758, false);
        /// <summary>
        /// Psf Unit (lb/ft^2)
        /// </summary>
        public static IUnitOfMeasurement Psf = new DefaultUnitOfMeasurement("Psf", 47.880264, false);
        /// <summary>
        /// Equals 1000 × Psf in Pa, with slightly different rounding. This field is not readonly,
        /// so GetAllUnits leaves it out.
        /// </summary>
        public static IUnitOfMeasurement KipsPerSquareFoot = new DefaultUnitOfMeasurement("KipsPerSquareFoot", 47880.261719, false);

        /// <summary>
        /// CubicMeter Unit (m3)
        /// </summary>
        public static readonly IUnitOfMeasurement CubicMeter = new DefaultUnitOfMeasurement("CubicMeter", 1);

        /// <summary>
        /// CubicMillimeter Unit (mm3)
        /// </summary>
        public static readonly IUnitOfMeasurement CubicMillimeter = new DefaultUnitOfMeasurement("CubicMillimeter", 0.000000001);

        /// <summary>
        /// CubicFoot Unit (ft3)
        /// </summary>
        public static readonly IUnitOfMeasurement CubicFoot = new DefaultUnitOfMeasurement("CubicFoot", 28.316846E-3, false);

        /// <summary>
        /// CubicInch Unit (in3)
        /// </summary>
        public static readonly IUnitOfMeasurement CubicInch = new DefaultUnitOfMeasurement("CubicInch", 16.387064E-6, false);

        /// <summary>
        /// SquareMeter Unit (m2)
        /// </summary>
        public static readonly IUnitOfMeasurement SquareMeter = new DefaultUnitOfMeasurement("SquareMeter", 1);

        /// <summary>
        /// SquareMillimeter Unit (mm2)
        /// </summary>
        public static readonly IUnitOfMeasurement SquareMillimeter = new DefaultUnitOfMeasurement("SquareMillimeter", 1E-06);

        /// <summary>
        /// SquareCentimeter Unit (cm2)
        /// </summary>
        public static readonly IUnitOfMeasurement SquareCentimeter = new DefaultUnitOfMeasurement("SquareCentimeter", 0.0001);

        /// <summary>
        /// SquareFoot Unit (ft2)
        /// </summary>
        public static readonly IUnitOfMeasurement SquareFoot = new DefaultUnitOfMeasurement("SquareFoot", 0.0929, false);

        /// <summary>
        /// SquareInch Unit (in2)
        /// </summary>
        public static readonly IUnitOfMeasurement SquareInch = new DefaultUnitOfMeasurement("SquareInch", 645.16 / (1000 * 1000), false);

        /// <summary>
        /// FourthPowerMeter Unit (m4)
        /// </summary>
        public static readonly IUnitOfMeasurement FourthPowerMeter = new DefaultUnitOfMeasurement("FourthPowerMeter", 1);

        /// <summary>
        /// FourthPowerMillimeterE6 Unit (10^6 mm4)
        /// </summary>
        public static readonly IUnitOfMeasurement FourthPowerMillimeterE6 = new DefaultUnitOfMeasurement("FourthPowerMillimeterE6", 0.000001);

        /// <summary>
        /// FourthPowerMillimeter Unit (mm4)
        /// </summary>
        public static readonly IUnitOfMeasurement FourthPowerMillimeter = new DefaultUnitOfMeasurement("FourthPowerMillimeter", 1E-12);

        /// <summary>
        /// FourthPowerFoot Unit (ft4)
        /// </summary>
        public static readonly IUnitOfMeasurement FourthPowerFoot = new DefaultUnitOfMeasurement("FourthPowerFoot", 0.00863041, false);

        /// <summary>
        /// FourthPowerInch Unit (in4)
        /// </summary>
        public static readonly IUnitOfMeasurement FourthPowerInch = new DefaultUnitOfMeasurement("FourthPowerInch", 4.162314256E-07, false);


        /// <summary>
        /// NewtonByMeter Unit (N/m)
        /// </summary>
        public static readonly IUnitOfMeasurement NewtonByMeter = new DefaultUnitOfMeasurement("NewtonByMeter", 1);

        /// <summary>
        /// KiloNewtonByMeter Unit (kN/m)
        /// </summary>
        public static readonly IUnitOfMeasurement KiloNewtonByMeter = new DefaultUnitOfMeasurement("KiloNewtonByMeter", 1000);

        /// <summary>
        /// Newton by millimeter Unit (N/mm)
        /// </summary>
        public static readonly IUnitOfMeasurement NewtonByMillimeter = new DefaultUnitOfMeasurement("NewtonByMillimeter", 1000);

        /// <summary>
        /// KiloNewtonByMillimeter Unit (kN/mm)
        /// </summary>
        public static readonly IUnitOfMeasurement KiloNewtonByMillimeter = new DefaultUnitOfMeasurement("KiloNewtonByMillimeter", 1000000);

        /// <summary>
        /// KilogramByMeter Unit (kg/m)
        /// </summary>
        public static readonly IUnitOfMeasurement KilogramByMeter = new DefaultUnitOfMeasurement("KilogramByMeter", Gravity);

        /// <summary>
        /// PoundByFoot Unit (lb/ft)
        /// </summary>
        public static readonly IUnitOfMeasurement PoundByFoot = new DefaultUnitOfMeasurement("PoundByFoot", 14.5939042);


        /// <summary>
        /// KipsByInch Unit (kips/in)
        /// </summary>
        public static readonly IUnitOfMeasurement KipsByInch = new DefaultUnitOfMeasurement("KipsByInch", 175126.8504);
        /// <summary>
        /// Kips / Foot in base units: 4448.222 / 0.3048 ≈ 14593.90 N/m.
        /// </summary>
        public static readonly IUnitOfMeasurement KipsByFoot = new DefaultUnitOfMeasurement("KipsByFoot", 14593.9042);
        /// <summary>
        /// Pound / Inch in base units: 4.448222 / 0.0254 ≈ 175.1269 N/m.
        /// </summary>
        public static readonly IUnitOfMeasurement PoundByInch = new DefaultUnitOfMeasurement("PoundByInch", 175.1268504);

        /// <summary>
        /// Newton Unit (N)
        /// </summary>
        public static readonly IUnitOfMeasurement Newton = new DefaultUnitOfMeasurement("Newton", 1);

        /// <summary>
        /// KiloNewton Unit (kN)
        /// </summary>
        public static readonly IUnitOfMeasurement KiloNewton = new DefaultUnitOfMeasurement("KiloNewton", 1000);

        /// <summary>
        /// Kilogram Unit (kg)
        /// </summary>
        public static readonly IUnitOfMeasurement Kilogram = new DefaultUnitOfMeasurement("Kilogram", Gravity);

        /// <summary>
        /// Pound Unit (lb)
        /// </summary>
        public static readonly IUnitOfMeasurement Pound = new DefaultUnitOfMeasurement("Pound", 4.448222, false);
        /// <summary>
        /// Equals 1000 × Pound: 1000 × 4.448222 = 4448.222 N.
        /// </summary>
        public static readonly IUnitOfMeasurement Kips = new DefaultUnitOfMeasurement("Kips", 4448.222, false);
        /// <summary>
        /// Tonne-force, 1000 × Gravity = 9806.65 N. It is flagged as non-SI, unlike Kilogram.
        /// </summary>
        public static readonly IUnitOfMeasurement Ton = new DefaultUnitOfMeasurement("Ton", 9806.65, false);


        /// <summary>
        /// Angles use the radian as base, so every angle factor is radians per unit.
        /// </summary>
        public static readonly IUnitOfMeasurement Rad = new DefaultUnitOfMeasurement("Rad", 1);
        /// <summary>
        /// 2π / 360 ≈ 0.0174533 rad per degree.
        /// </summary>
        public static readonly IUnitOfMeasurement Degree = new DefaultUnitOfMeasurement("Degree", 2 * System.Math.PI / 360d);
        /// <summary>
        /// 2π / 400 ≈ 0.0157080 rad per grad.
        /// </summary>
        public static readonly IUnitOfMeasurement Grad = new DefaultUnitOfMeasurement("Grad", 2 * System.Math.PI / 400d);
        /// <summary>
        /// Specific weight with N/m³ as base, so kg/m³ scales by Gravity and kN/m³ by 1000.
        /// </summary>
        public static readonly IUnitOfMeasurement NewtonCubicMeter = new DefaultUnitOfMeasurement("NewtonCubicMeter", 1);
        public static readonly IUnitOfMeasurement KiloNewtonCubicMeter = new DefaultUnitOfMeasurement("KiloNewtonCubicMeter", 1000);
        /// <summary>
        /// 1 N/cm³ = 1 N / 1E-6 m³ = 1000000 N/m³.
        /// </summary>
        public static readonly IUnitOfMeasurement NewtonCubicCentimeter = new DefaultUnitOfMeasurement("NewtonCubicCentimeter", 1000000);
        public static readonly IUnitOfMeasurement KilogramCubicMeter = new DefaultUnitOfMeasurement("KilogramCubicMeter", Gravity);
        /// <summary>
        /// Pound per cubic foot: 4.448222 / 0.028316846 ≈ 157.087 N/m³. KipsCubicFoot below is 1000
        /// times this value.
        /// </summary>
        public static readonly IUnitOfMeasurement PoundCubicFoot = new DefaultUnitOfMeasurement("PoundCubicFoot", 157.0874774);
        public static readonly IUnitOfMeasurement KipsCubicFoot = new DefaultUnitOfMeasurement("KipsCubicFoot", 157087.4774);

        #endregion
        #region Stuff specific for this factory

        /// <summary>
        /// Builds a new list on every call, by reflection over the public fields of this class. The
        /// order follows GetFields, which is not guaranteed to match declaration order.
        /// </summary>
        public List<IUnitOfMeasurement> GetAllUnits()
        {
            FieldInfo[] members = typeof(UnitFactory).GetFields();
            // The capacity counts every public field, so it is only an upper bound on the number
            // of units returned.
            List<IUnitOfMeasurement> result = new List<IUnitOfMeasurement>(members.GetLength(0));

            foreach (FieldInfo unit in members)
            {
                // Only public static readonly fields of type IUnitOfMeasurement qualify. Mutable
                // static fields such as Psi are skipped. Two fields sharing a label each still
                // yield their own entry.
                if (unit.FieldType == typeof(IUnitOfMeasurement) &&
                    (unit.Attributes & FieldAttributes.Static) == FieldAttributes.Static &&
                    (unit.Attributes & FieldAttributes.InitOnly) == FieldAttributes.InitOnly)
                {
                    // The field is static, so GetValue ignores the Instance argument. Reading
                    // Instance here still creates the singleton as a side effect.
                    result.Add(unit.GetValue(Instance) as IUnitOfMeasurement);
                }
            }
            return result;
        }

        #endregion
    }
}
