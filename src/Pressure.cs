/*
 * Converts pressures between psi, ksi, kilopascals, megapascals and meganewtons per square meter,
 * plus a one-way psi to pascal case, by returning a multiplier for an old-to-new unit pair from an
 * if/else chain. Meganewtons per square meter and megapascals are the same quantity, so their
 * factors alias each other. Unmatched pairs fall through to 0.0, and the float overload narrows
 * the double result.
 */
namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the Pressure unit category conversions
    /// </summary>
    public sealed class Pressure : UnitCategory
    {
        // Pressure
        private const double PsiToPascal = 6894.757;
        /// <summary>
        /// 1 psi is about 6894.757 Pa, which is 6.894757 kPa, or 0.006894757 MPa.
        /// </summary>
        private const double PsiToKilopascal = 6.894757;
        private const double PsiToKsi = 0.001;
        internal const double PsiToMegapascal = 0.006894757;
        /// <summary>
        /// 1 MN/m² equals 1 MPa, so the psi factor is shared.
        /// </summary>
        private const double PsiToMegaNewtonPerSquareMeter = PsiToMegapascal;
        private const double KilopascalToMegapascal = 0.001;
        /// <summary>
        /// This is KilopascalToPsi/1000, because 1 ksi is 1000 psi.
        /// </summary>
        private const double KilopascalToKsi = 0.00014503774389728312;
        private const double KilopascalToPsi = 0.1450377438972831;
        private const double KilopascalToMegaNewtonPerSquareMeter = KilopascalToMegapascal;
        /// <summary>
        /// 1 ksi is 1000 psi × 6.894757 kPa per psi, which is 6894.757 kPa.
        /// </summary>
        private const double KsiToKilopascal = 6894.757;
        private const double KsiToMegapascal = 6.894757;
        private const double KsiToPsi = 1000.0;
        /// <summary>
        /// This refers to a constant declared further down, which is valid for C# constants, and
        /// gives 1000 kPa per MN/m².
        /// </summary>
        private const double MegaNewtonPerSquareMeterToKilopascal = MegapascalToKiloPascal;
        private const double MegaNewtonPerSquareMeterToMegaPascal = 1.0;
        private const double MegaNewtonPerSquareMeterToPsi = MegapascalToPsi;
        /// <summary>
        /// This is about 1/0.006894757, which gives 145.0377 psi per megapascal.
        /// </summary>
        internal const double MegapascalToPsi = 145.0377438972831;
        private const double MegapascalToKiloPascal = 1000.0;
        private const double MegapascalToKsi = 0.1450377438972831;
        private const double MegapascalToMegaNewtonPerSquareMeter = 1.0;


        /// <summary>
        /// Internal constructor of the Pressure Category
        /// </summary>
        internal Pressure() : base(eUnitCategory.Pressure, "Pressure")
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
            // PSI, KiloPa, KSI, MegaPa and MegaNewtonPerSQMeters each convert to the other four,
            // and PSI also converts to Pa. Pa as a source, same-unit pairs and any other unit
            // leave this 0.0.
            double lfScaleValue = 0.0;
            // Hard code everything.
            // PSI
            if (aiOldUnit == eUnit.PSI && aiNewUnit == eUnit.KiloPa)
            {
                // 100 psi × 6.894757 gives 689.4757 kPa.
                lfScaleValue = Pressure.PsiToKilopascal;
            }
            else if (aiOldUnit == eUnit.PSI && aiNewUnit == eUnit.KSI)
            {
                lfScaleValue = Pressure.PsiToKsi;
            }
            else if (aiOldUnit == eUnit.PSI && aiNewUnit == eUnit.Pa)
            {
                // 2 psi × 6894.757 gives 13789.514 Pa.
                lfScaleValue = Pressure.PsiToPascal;
            }
            else if (aiOldUnit == eUnit.KiloPa && aiNewUnit == eUnit.KSI)
            {
                lfScaleValue = Pressure.KilopascalToKsi;
            }
            else if (aiOldUnit == eUnit.KiloPa && aiNewUnit == eUnit.MegaNewtonPerSQMeters)
            {
                lfScaleValue = Pressure.KilopascalToMegaNewtonPerSquareMeter;
            }
            else if (aiOldUnit == eUnit.KiloPa && aiNewUnit == eUnit.PSI)
            {
                lfScaleValue = Pressure.KilopascalToPsi;
            }
            else if (aiOldUnit == eUnit.PSI && aiNewUnit == eUnit.MegaNewtonPerSQMeters)
            {
                lfScaleValue = Pressure.PsiToMegaNewtonPerSquareMeter;
            }
            else if (aiOldUnit == eUnit.PSI && aiNewUnit == eUnit.MegaPa)
            {
                lfScaleValue = Pressure.PsiToMegapascal;
            }
            else if (aiOldUnit == eUnit.MegaPa && aiNewUnit == eUnit.MegaNewtonPerSQMeters)
            {
                // The two units are equal, so the factor is 1.0.
                lfScaleValue = Pressure.MegapascalToMegaNewtonPerSquareMeter;
            }
            else if (aiOldUnit == eUnit.MegaPa && aiNewUnit == eUnit.PSI)
            {
                lfScaleValue = Pressure.MegapascalToPsi;
            }
            else if (aiOldUnit == eUnit.KiloPa && aiNewUnit == eUnit.MegaPa)
            {
                lfScaleValue = Pressure.KilopascalToMegapascal;
            }
            else if (aiOldUnit == eUnit.MegaPa && aiNewUnit == eUnit.KiloPa)
            {
                lfScaleValue = Pressure.MegapascalToKiloPascal;
            }
            else if (aiOldUnit == eUnit.KSI && aiNewUnit == eUnit.KiloPa)
            {
                lfScaleValue = Pressure.KsiToKilopascal;
            }
            else if (aiOldUnit == eUnit.KSI && aiNewUnit == eUnit.MegaNewtonPerSQMeters)
            {
                // The megapascal factor also serves for MN/m², so 2 ksi gives 13.789514 MN/m².
                lfScaleValue = Pressure.KsiToMegapascal;
            }
            else if (aiOldUnit == eUnit.KSI && aiNewUnit == eUnit.MegaPa)
            {
                lfScaleValue = Pressure.KsiToMegapascal;
            }
            else if (aiOldUnit == eUnit.KSI && aiNewUnit == eUnit.PSI)
            {
                lfScaleValue = Pressure.KsiToPsi;
            }
            else if (aiOldUnit == eUnit.MegaNewtonPerSQMeters && aiNewUnit == eUnit.KiloPa)
            {
                lfScaleValue = Pressure.MegaNewtonPerSquareMeterToKilopascal;
            }
            else if (aiOldUnit == eUnit.MegaNewtonPerSQMeters && aiNewUnit == eUnit.KSI)
            {
                // This uses the megapascal-to-ksi factor because 1 MN/m² is 1 MPa, so 10 MN/m²
                // gives about 1.4504 ksi.
                lfScaleValue = Pressure.MegapascalToKsi;
            }
            else if (aiOldUnit == eUnit.MegaNewtonPerSQMeters && aiNewUnit == eUnit.MegaPa)
            {
                lfScaleValue = Pressure.MegaNewtonPerSquareMeterToMegaPascal;
            }
            else if (aiOldUnit == eUnit.MegaNewtonPerSQMeters && aiNewUnit == eUnit.PSI)
            {
                lfScaleValue = Pressure.MegaNewtonPerSquareMeterToPsi;
            }
            else if (aiOldUnit == eUnit.MegaPa && aiNewUnit == eUnit.KSI)
            {
                lfScaleValue = Pressure.MegapascalToKsi;
            }
            

            // The value is 0.0 when no branch matched.
            return lfScaleValue;
        }


        /// <summary>
        /// Takes the two units and return the conversion factor.
        /// </summary>
        /// <param name="aiOldUnit"></param>
        /// <param name="aiNewUnit"></param>
        /// <returns></returns>
        protected override float CalculateScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            // Narrowing keeps about seven significant digits. MegapascalToPsi becomes about
            // 145.03775.
            return (float)CalculateScaleFactorDouble(aiOldUnit, aiNewUnit);
        }

        #endregion
    }
}
