using System;

namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the PSD Acceleration unit category conversions
    /// </summary>
    public sealed class PSDAcceleration : UnitCategory
    {
        // WavelengthPSD
        private const double CyclePerFeetToCyclePerMeter = 3.280839895013123;
        /// <summary>
        /// Cycles per unit length scale inversely with length. For example, 1 cycle/m is 0.3048
        /// cycles/ft, because one foot is 0.3048 m.
        /// </summary>
        private const double CyclePerMeterToCyclePerFeet = 0.3048;


        /// <summary>
        /// Internal constructor of the PSD Acceleration Category
        /// </summary>
        internal PSDAcceleration() : base(eUnitCategory.PSDAcceleration, "PSD Acceleration")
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
            // PSD Acceleration
            if ((aiOldUnit == eUnit.CyclePerFeet) && (aiNewUnit == eUnit.CyclePerMeter))
            {
                return CyclePerFeetToCyclePerMeter;
            }
            else if ((aiOldUnit == eUnit.CyclePerMeter) && (aiNewUnit == eUnit.CyclePerFeet))
            {
                return CyclePerMeterToCyclePerFeet;
            }

            // An unknown pair, including identical units, returns 0.0.
            return 0.0;
        }


        protected override float CalculateScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            return System.Convert.ToSingle(this.CalculateScaleFactorDouble(aiOldUnit, aiNewUnit));
        }
        #endregion
    }
}
