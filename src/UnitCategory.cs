using System;
using LORDATIX.Units.Categories;

namespace LORDATIX.Units
{
    /// <summary>
    /// Base class of the unit categories. Each category gives the factor that turns a value in
    /// one of its units into another.
    /// </summary>
    public abstract class UnitCategory
    {
        /// <summary>
        /// The ten categories, created once each.
        /// </summary>
        private static readonly UnitCategory[] caCategories =
        {
            new Distance(),
            new Mass(),
            new Maturity(),
            new PSDAcceleration(),
            new PSDElevation(),
            new PSDSlope(),
            new PlaneAngle(),
            new Pressure(),
            new Slope(),
            new SpecificWeight()
        };

        /// <summary>
        /// Protected constructor called by each category
        /// </summary>
        /// <param name="aiCategory"></param>
        /// <param name="aiName"></param>
        protected UnitCategory(eUnitCategory aiCategory, string aiName)
        {
            Category = aiCategory;
            Name = aiName;
        }

        /// <summary>
        /// The category this instance stands for
        /// </summary>
        public eUnitCategory Category { get; }

        /// <summary>
        /// The display name of the category
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Returns the one instance of the given category.
        /// </summary>
        /// <param name="aiCategory"></param>
        /// <returns></returns>
        public static UnitCategory GetCategory(eUnitCategory aiCategory)
        {
            return Array.Find(caCategories, lfCategory => lfCategory.Category == aiCategory);
        }

        /// <summary>
        /// Takes the two units and return the conversion factor. A pair the category does not
        /// hold gives the category's own answer, 0.0, or -1.0 from Mass.
        /// </summary>
        /// <param name="aiOldUnit"></param>
        /// <param name="aiNewUnit"></param>
        /// <returns></returns>
        public double GetScaleFactorDouble(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            return CalculateScaleFactorDouble(aiOldUnit, aiNewUnit);
        }

        /// <summary>
        /// Takes the two units and return the conversion factor as a float.
        /// </summary>
        /// <param name="aiOldUnit"></param>
        /// <param name="aiNewUnit"></param>
        /// <returns></returns>
        public float GetScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            return CalculateScaleFactorSingle(aiOldUnit, aiNewUnit);
        }

        /// <summary>
        /// Takes the two units and return the conversion factor.
        /// </summary>
        protected abstract double CalculateScaleFactorDouble(eUnit aiOldUnit, eUnit aiNewUnit);

        /// <summary>
        /// Takes the two units and return the conversion factor as a float.
        /// </summary>
        protected abstract float CalculateScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit);
    }
}
