using System;

namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the Maturity unit category conversions
    /// </summary>
    public sealed class Maturity : UnitCategory
    {
        /// <summary>
        /// Temperature-time factors convert a temperature difference only, with no 32° offset. For
        /// example, 100 °C·h equals 180 °F·h.
        /// </summary>
        private const float cfDeltaCtoF = 9.0f/5.0f;
        private const float cfDeltaFtoC = 5.0f/9.0f;



        /// <summary>
        /// Internal constructor of the Maturity Category
        /// </summary>
        internal Maturity() : base(eUnitCategory.PCCMaturityTempTimeFactor, "PCC Maturity Temp-Time Factor")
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
            // Maturity
            if (aiOldUnit == eUnit.DegreeFHours && aiNewUnit == eUnit.DegreeCHours)
            {
                return cfDeltaFtoC;
            }
            else if (aiOldUnit == eUnit.DegreeCHours && aiNewUnit == eUnit.DegreeFHours)
            {
                return cfDeltaCtoF;
            }

            
            // An unknown pair, including identical units, returns 0.0.
            return 0.0;
        }


        /// <summary>
        /// Takes the two units and return the conversion factor.
        /// </summary>
        /// <param name="aiOldUnit"></param>
        /// <param name="aiNewUnit"></param>
        /// <returns></returns>
        protected override float CalculateScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            // Maturity
            if (aiOldUnit == eUnit.DegreeFHours && aiNewUnit == eUnit.DegreeCHours)
            {
                return cfDeltaFtoC;
            }
            else if (aiOldUnit == eUnit.DegreeCHours && aiNewUnit == eUnit.DegreeFHours)
            {
                return cfDeltaCtoF;
            }


            return 0.0f;
        }
        #endregion
    }
}
