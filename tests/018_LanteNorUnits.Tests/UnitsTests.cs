/*
 * Tests conversion, formatting and parsing with the shared units from UnitFactory, and switching
 * the current unit of a UnitCollection. The constructor sets the invariant culture, and xUnit
 * builds a new instance for each test, so every test formats and parses with '.' as the decimal
 * point.
 */
using System.Globalization;
using System.Threading;
using LanteNor.Units;
using Xunit;

namespace LanteNor.Units.Tests
{
    public class UnitsTests
    {
        public UnitsTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void OneFootIsConvertedToMillimeters()
        {
            // The base unit for length is the metre: 1 ft gives 0.3048, which is 304.8 mm.
            double baseValue = UnitFactory.Foot.ConvertToBaseUnit(1);
            Assert.Equal(304.8, UnitFactory.Millimeter.ConvertToUnit(baseValue), 6);
        }

        [Fact]
        public void ValuesAreFormattedAndParsedWithTheirSymbols()
        {
            // Format takes a value in the base unit: 1.5 m prints as 1500.0 mm, and 12500 prints
            // as 12.50 kN, so the force base is the newton. The third argument adds the symbol.
            Assert.Equal("1500.0 mm", UnitFactory.Millimeter.Format(1.5, 1, true));
            Assert.Equal("12.50 kN", UnitFactory.KiloNewton.Format(12500, 2, true));
            Assert.True(UnitFactory.Millimeter.TryParseInBaseUnit("1200 mm", out double meters));
            Assert.Equal(1.2, meters, 9);
            Assert.False(UnitFactory.Meter.TryParseInBaseUnit("abc", out _));
        }

        [Fact]
        public void NegativePrecisionPrintsTheFractionWithALeadingDot()
        {
            // At precision -2, two decimals are printed and a zero integer part is dropped, giving
            // .55. A nonzero integer part is kept, and 12.3456 rounds to 12.35.
            Assert.Equal(".55", UnitFactory.Meter.Format(0.55, -2, false));
            Assert.Equal("12.35 m", UnitFactory.Meter.Format(12.3456, -2, true));
        }

        [Fact]
        public void FeetAndInchesAreFormattedAndParsed()
        {
            // 1.6764 / 0.0254 = 66 in, which is 5 ft 6 in. 1.0 m is 39.37 in, or 3 ft 3.37 in,
            // shown as 3 3/8.
            Assert.Equal("5'-6\"", UnitFactory.FeetAndInches.Format(1.6764, 4, false));
            Assert.Equal("3'-3 3/8\"", UnitFactory.FeetAndInches.Format(1.0, 4, false));
            Assert.Equal("-3'-3 3/8\"", UnitFactory.FeetAndInches.Format(-1.0, 4, false));
            Assert.True(UnitFactory.FeetAndInches.TryParseInBaseUnit("5'-6\"", out double meters));
            Assert.Equal(1.6764, meters, 9);
            Assert.True(UnitFactory.FeetAndInches.TryParseInBaseUnit("5'-6 1/2\"", out meters));
            // 5 ft 6.5 in = 66.5 * 0.0254 = 1.6891.
            Assert.Equal(1.6891, meters, 9);
            Assert.True(UnitFactory.FeetAndInches.TryParseInBaseUnit("-2'-6 1/2\"", out meters));
            // The leading minus applies to the feet and the inches together.
            Assert.Equal(-(2 * 0.3048 + 6.5 * 0.0254), meters, 9);
        }

        [Fact]
        public void NegativeLengthUnderAFootReadsBackNegative()
        {
            // -0.1524 is -6 in and -0.1651 is -6.5 in. The feet part is zero, yet the sign must
            // survive the round trip.
            foreach (double m in new[] { -0.1524, -0.1651 })
            {
                string text = UnitFactory.FeetAndInches.Format(m, 4, false);
                Assert.True(UnitFactory.FeetAndInches.TryParseInBaseUnit(text, out double meters));
                Assert.Equal(m, meters, 9);
            }
        }

        [Fact]
        public void ChangingTheCurrentUnitOfAGroupRaisesTheEvent()
        {
            var group = new UnitCollection("Test");
            group.Add(UnitFactory.Meter);
            group.Add(UnitFactory.Millimeter);
            group.CurrentUnit = UnitFactory.Meter;
            UnitChangedEventArgs seen = null;
            group.CurrentUnitChanged += (g, e) => seen = e;

            // The handler sees both the old and the new unit.
            group.CurrentUnit = UnitFactory.Millimeter;

            Assert.Same(UnitFactory.Meter, seen.OldUnit);
            Assert.Same(UnitFactory.Millimeter, seen.NewUnit);
            // 0.25 m in millimetres with the format string "0" gives 250.
            Assert.Equal("250 mm", group.FormatInCurrentUnit(0.25, "0"));
            // Foot was never added to the group, so selecting it is rejected.
            Assert.Throws<System.ArgumentException>(() => group.CurrentUnit = UnitFactory.Foot);
        }
    }
}
