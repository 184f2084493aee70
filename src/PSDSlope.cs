namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the PSD Slope unit category conversions
    /// </summary>
    public sealed class PSDSlope : UnitCategory
    {
        // WavelengthPSD
        private const double MeterPerCycleToFeetPerCycle = 3.280839895013123;
        /// <summary>
        /// Wavelength scales directly with length, so 1 ft/cycle is 0.3048 m/cycle.
        /// </summary>
        private const double FeetPerCycleToMeterPerCycle = 0.3048;


        /// <summary>
        /// Internal constructor of the PSD Slope Category
        /// </summary>
        internal PSDSlope() : base(eUnitCategory.PSDSlopeWaveNumber, "PSD Slope")
        {
        }


        #region Protected Methods

        /// <summary>
        /// Takes the two units and return the conversion factor.
        /// </summary>
        /// <param name="aiOldUnit"></param>
        /// <param name="aiNewUnit"></param>
        /// <returns></returns>
        protected override double CalculateScaleFactorDouble(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            // Wavelength
            if (aiOldUnit == eUnit.FeetPerCycle && aiNewUnit == eUnit.MeterPerCycle)
            {
                return FeetPerCycleToMeterPerCycle;
            }
            else if (aiOldUnit == eUnit.MeterPerCycle && aiNewUnit == eUnit.FeetPerCycle)
            {
                return MeterPerCycleToFeetPerCycle;
            }


            
            // An unknown pair, including identical units, returns 0.0.
            return 0.0;
        }


        protected override float CalculateScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            return (float)CalculateScaleFactorDouble(aiOldUnit, aiNewUnit);
        }
        #endregion
    }
}
