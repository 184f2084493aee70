using Xunit;

namespace LORDATIX.Units.Tests
{
    /// <summary>
    /// Tests of the factors that callers get through UnitCategory.GetCategory
    /// </summary>
    public class UnitCategoryTests
    {
        /// <summary>
        /// Each category hands out its factor, and its single factor is the double one narrowed.
        /// </summary>
        [Theory]
        [InlineData(eUnitCategory.Distance, eUnit.Feet, eUnit.Meters, 0.3048)]
        [InlineData(eUnitCategory.Mass, eUnit.LBMass, eUnit.Kilogram, 0.45359237)]
        [InlineData(eUnitCategory.PCCMaturityTempTimeFactor, eUnit.DegreeCHours, eUnit.DegreeFHours, 1.8)]
        [InlineData(eUnitCategory.PSDAcceleration, eUnit.CyclePerMeter, eUnit.CyclePerFeet, 0.3048)]
        [InlineData(eUnitCategory.PSDElevation, eUnit.SQFeetFeetPerCycle, eUnit.SQMeterMeterPerCycle, 0.028316846592)]
        [InlineData(eUnitCategory.PSDSlopeWaveNumber, eUnit.MeterPerCycle, eUnit.FeetPerCycle, 3.280839895)]
        [InlineData(eUnitCategory.PlaneAngle, eUnit.PlaneAngleDegrees, eUnit.PlaneAngleRadians, 0.0174532925)]
        [InlineData(eUnitCategory.Pressure, eUnit.PSI, eUnit.KiloPa, 6.894757)]
        [InlineData(eUnitCategory.Slope, eUnit.MetersPerKM, eUnit.InchesPerMile, 63.36)]
        [InlineData(eUnitCategory.SpecificWeight, eUnit.SpcWtPsiPerInch, eUnit.SpcWtMPaPerMeter, 0.271447126)]
        public void Category_GivesItsFactor(eUnitCategory aiCategory, eUnit aiOldUnit, eUnit aiNewUnit, double aiExpected)
        {
            UnitCategory lfCategory = UnitCategory.GetCategory(aiCategory);
            double lfFactor = lfCategory.GetScaleFactorDouble(aiOldUnit, aiNewUnit);

            Assert.Equal(aiExpected, lfFactor, 6);
            Assert.Equal((float)lfFactor, lfCategory.GetScaleFactorSingle(aiOldUnit, aiNewUnit));
        }

        /// <summary>
        /// A pair that a category doesn't hold gives 0.0: the same unit twice, or a unit of
        /// another category.
        /// </summary>
        [Theory]
        [InlineData(eUnitCategory.Distance, eUnit.Feet, eUnit.Feet)]
        [InlineData(eUnitCategory.Distance, eUnit.Feet, eUnit.Kilogram)]
        [InlineData(eUnitCategory.PCCMaturityTempTimeFactor, eUnit.DegreeCHours, eUnit.DegreeCHours)]
        public void UnknownPair_GivesZero(eUnitCategory aiCategory, eUnit aiOldUnit, eUnit aiNewUnit)
        {
            UnitCategory lfCategory = UnitCategory.GetCategory(aiCategory);

            Assert.Equal(0.0, lfCategory.GetScaleFactorDouble(aiOldUnit, aiNewUnit));
            Assert.Equal(0.0f, lfCategory.GetScaleFactorSingle(aiOldUnit, aiNewUnit));
        }

        /// <summary>
        /// Mass alone gives -1.0 for a pair it doesn't hold.
        /// </summary>
        [Theory]
        [InlineData(eUnit.Kilogram, eUnit.Kilogram)]
        [InlineData(eUnit.Feet, eUnit.Meters)]
        public void Mass_UnknownPair_GivesMinusOne(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            UnitCategory lfMass = UnitCategory.GetCategory(eUnitCategory.Mass);

            Assert.Equal(-1.0, lfMass.GetScaleFactorDouble(aiOldUnit, aiNewUnit));
            Assert.Equal(-1.0f, lfMass.GetScaleFactorSingle(aiOldUnit, aiNewUnit));
        }

        /// <summary>
        /// Pressure takes pascals only as the target of PSI.
        /// </summary>
        [Fact]
        public void Pressure_TakesPascalsOnlyFromPsi()
        {
            UnitCategory lfPressure = UnitCategory.GetCategory(eUnitCategory.Pressure);

            Assert.Equal(6894.757, lfPressure.GetScaleFactorDouble(eUnit.PSI, eUnit.Pa));
            Assert.Equal(0.0, lfPressure.GetScaleFactorDouble(eUnit.Pa, eUnit.PSI));
            Assert.Equal(0.0, lfPressure.GetScaleFactorDouble(eUnit.KiloPa, eUnit.Pa));
        }
    }
}
