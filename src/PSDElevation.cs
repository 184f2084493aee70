namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the PSD Elevation unit category conversions
    /// </summary>
    public sealed class PSDElevation : UnitCategory
    {
        // WavelengthPSD
        private const double SquareMeterMeterPerCycleToSquareFeetFeetPerCycle = 1.0 / (0.3048 * 0.3048 * 0.3048);
        /// <summary>
        /// Elevation PSD is length² per (cycle/length), so it scales with length cubed. For
        /// example, 1 ft²·ft/cycle is 0.3048³ ≈ 0.0283168 m²·m/cycle.
        /// </summary>
        private const double SquareFeetFeetPerCycleToSquareMeterMeterPerCycle = 0.3048 * 0.3048 * 0.3048;


        /// <summary>
        /// Internal constructor of the PSD Elevation Category
        /// </summary>
        internal PSDElevation()
            : base(eUnitCategory.PSDElevation, "PSD Elevation")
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
            // PSD Elevation
            if ((aiOldUnit == eUnit.SQFeetFeetPerCycle) && (aiNewUnit == eUnit.SQMeterMeterPerCycle))
            {
                return SquareFeetFeetPerCycleToSquareMeterMeterPerCycle;
            }
            else if ((aiOldUnit == eUnit.SQMeterMeterPerCycle) && (aiNewUnit == eUnit.SQFeetFeetPerCycle))
            {
                return SquareMeterMeterPerCycleToSquareFeetFeetPerCycle;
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
