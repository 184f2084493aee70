/*
 * Converts masses between pounds-mass, kilograms, US short tons, metric tonnes and slugs. It does
 * this by returning a multiplier from an if/else chain over old-to-new unit pairs. Most factors
 * rest on two anchors, 1 lb = 0.45359237 kg and 1 slug = 32.174… lb, and the other factors are
 * composed from these at compile time. Unmatched pairs return -1.0 rather than a factor, and the
 * float overload narrows the double result.
 */
namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the Mass unit category conversions
    /// </summary>
    public sealed class Mass : UnitCategory
    {

        /// <summary>
        /// StandardGravityFeet is 9.80665 / 0.3048. The same number is also the slug-to-pound ratio
        /// below.
        /// </summary>
        internal const double StandardGravityMeters = 9.80665; // m/s^2 (9.80665 m/s^2)
        internal const double StandardGravityFeet = 32.17404855643044; // feet/second^2 (32.17404855643044 ft/s^2)
        /// <summary>
        /// 1 lb is exactly 0.45359237 kg, and the kilogram, metric tonne and ton factors are built
        /// on this value.
        /// </summary>
        internal const double PoundToKilogram =
            0.45359237;
        internal const double PoundToTon = 0.0005;
        internal const double PoundToMetricTonne = PoundToKilogram / 1000.0;
        /// <summary>
        /// This is 1/32.17404855643044 ≈ 0.0310810 slug per pound.
        /// </summary>
        internal const double PoundToSlug = 0.031080950171567256;  // pounds mass (lbm)
        internal const double KilogramToPound = 1.0 / PoundToKilogram;
        internal const double KilogramToSlug = 0.06852176585679176;
        /// <summary>
        /// This is (1/0.45359237) × 0.0005, about 0.00110231 short ton per kilogram.
        /// </summary>
        internal const double KilogramToTon = 1.0 / PoundToKilogram * PoundToTon;
        internal const double KilogramToMetricTonne = 1.0 / 1000.0;
        internal const double MetricTonneToKilogram = 1000.0;
        internal const double MetricTonneToPound = 1.0 / PoundToMetricTonne;
        internal const double MetricTonneToSlug = MetricTonneToKilogram * KilogramToSlug;
        /// <summary>
        /// This is 1000/0.45359237 × 0.0005, about 1.10231 short tons per metric tonne.
        /// </summary>
        internal const double MetricTonneToTon = MetricTonneToKilogram / PoundToKilogram * PoundToTon;
        /// <summary>
        /// 1 slug is about 32.174 lb, which is the same value as StandardGravityFeet.
        /// </summary>
        internal const double SlugToPound = 32.17404855643044;
        internal const double SlugToTon = 0.01608702427821522;
        /// <summary>
        /// This is 32.17404855643044 × 0.45359237 ≈ 14.5939 kg per slug.
        /// </summary>
        internal const double SlugToKilogram = 14.593902937206364;
        internal const double SlugToMetricTonne = SlugToKilogram * KilogramToMetricTonne;
        internal const double TonToKilogram = 907.18474;
        internal const double TonToMetricTonne = 0.90718474;
        internal const double TonToPound = 2000.0;
        /// <summary>
        /// This is 907.18474 × 0.0685217658… ≈ 62.16 slugs per short ton.
        /// </summary>
        internal const double TonToSlug = TonToKilogram * KilogramToSlug;
      

        /// <summary>
        /// Internal constructor of the Mass Category
        /// </summary>
        internal Mass()
            : base(eUnitCategory.Mass, "Mass")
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
            // This variable has no initializer. The final else assigns it too, so every path sets
            // a value before the return.
            double lfScaleValue;
            #region Pounds to other types
            // Five units are handled, and every ordered pair of two different units has its own
            // branch, which makes twenty pairs.
            if (aiOldUnit == eUnit.LBMass && aiNewUnit == eUnit.Kilogram)
            {
                lfScaleValue = Mass.PoundToKilogram;
            }
            else if (aiOldUnit == eUnit.LBMass && aiNewUnit == eUnit.MetricTonne)
            {
                lfScaleValue = Mass.PoundToMetricTonne;
            }
            else if (aiOldUnit == eUnit.LBMass && aiNewUnit == eUnit.Slug)
            {
                lfScaleValue = Mass.PoundToSlug;
            }
            else if (aiOldUnit == eUnit.LBMass && aiNewUnit == eUnit.Ton)
            {
                // 3000 lb × 0.0005 gives 1.5 short tons.
                lfScaleValue = Mass.PoundToTon;
            }
            #endregion
            #region Kilogram to other types
            else if (aiOldUnit == eUnit.Kilogram && aiNewUnit == eUnit.LBMass)
            {
                lfScaleValue = Mass.KilogramToPound;
            }
            else if (aiOldUnit == eUnit.Kilogram && aiNewUnit == eUnit.MetricTonne)
            {
                lfScaleValue = Mass.KilogramToMetricTonne;
            }
            else if (aiOldUnit == eUnit.Kilogram && aiNewUnit == eUnit.Slug)
            {
                lfScaleValue = Mass.KilogramToSlug;
            }
            else if (aiOldUnit == eUnit.Kilogram && aiNewUnit == eUnit.Ton)
            {
                // 1000 kg × about 0.00110231 gives roughly 1.1023 short tons.
                lfScaleValue = Mass.KilogramToTon;
            }
            #endregion 
            #region Ton to other types
            else if (aiOldUnit == eUnit.Ton && aiNewUnit == eUnit.Kilogram)
            {
                lfScaleValue = Mass.TonToKilogram;
            }
            else if (aiOldUnit == eUnit.Ton && aiNewUnit == eUnit.LBMass)
            {
                lfScaleValue = Mass.TonToPound;
            }
            else if (aiOldUnit == eUnit.Ton && aiNewUnit == eUnit.MetricTonne)
            {
                lfScaleValue = Mass.TonToMetricTonne;
            }
            else if (aiOldUnit == eUnit.Ton && aiNewUnit == eUnit.Slug)
            {
                lfScaleValue = Mass.TonToSlug;
            }
            #endregion
            #region MetricTonne to other types
            else if (aiOldUnit == eUnit.MetricTonne && aiNewUnit == eUnit.Kilogram)
            {
                lfScaleValue = Mass.MetricTonneToKilogram;
            }
            else if (aiOldUnit == eUnit.MetricTonne && aiNewUnit == eUnit.LBMass)
            {
                lfScaleValue = Mass.MetricTonneToPound;
            }
            else if (aiOldUnit == eUnit.MetricTonne && aiNewUnit == eUnit.Slug)
            {
                lfScaleValue = Mass.MetricTonneToSlug;
            }
            else if (aiOldUnit == eUnit.MetricTonne && aiNewUnit == eUnit.Ton)
            {
                // 2 t × about 1.10231 gives roughly 2.2046 short tons.
                lfScaleValue = Mass.MetricTonneToTon;
            }
            #endregion 
            #region Slug to other types
            else if (aiOldUnit == eUnit.Slug && aiNewUnit == eUnit.Kilogram)
            {
                lfScaleValue = Mass.SlugToKilogram;
            }
            else if (aiOldUnit == eUnit.Slug && aiNewUnit == eUnit.LBMass)
            {
                lfScaleValue = Mass.SlugToPound;
            }
            else if (aiOldUnit == eUnit.Slug && aiNewUnit == eUnit.MetricTonne)
            {
                lfScaleValue = Mass.SlugToMetricTonne;
            }
            else if (aiOldUnit == eUnit.Slug && aiNewUnit == eUnit.Ton)
            {
                lfScaleValue = Mass.SlugToTon;
            }
            #endregion
            else
            {
                // No Conversion found.
                lfScaleValue = -1.0;
            }
            // A same-unit pair such as Kilogram→Kilogram, or any unit outside the five, reaches
            // the else branch and returns -1.0.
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
            // The narrowing cast keeps -1.0 exactly, so the float overload reports the same "no
            // conversion" value.
            return (float)CalculateScaleFactorDouble(aiOldUnit, aiNewUnit);
        }
        #endregion
    }
}
