using System;

namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the PlaneAngle unit category conversions
    /// </summary>
    public sealed class PlaneAngle : UnitCategory
    {
        private const double RadianToDegree = 180.0/Math.PI;
        /// <summary>
        /// This is π/180 rounded to 15 significant figures. It is not computed like RadianToDegree,
        /// so the two are only approximately reciprocal.
        /// </summary>
        private const double DegreeToRadian = 0.0174532925199433;

        /// <summary>
        /// Internal constructor of the PlaneAngle Category
        /// </summary>
        internal PlaneAngle()
            : base(eUnitCategory.PlaneAngle, "Plane Angle")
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
            if (aiOldUnit == eUnit.PlaneAngleRadians && aiNewUnit == eUnit.PlaneAngleDegrees)
            {
                return RadianToDegree;
            }
            else if (aiOldUnit == eUnit.PlaneAngleDegrees && aiNewUnit == eUnit.PlaneAngleRadians)
            {
                return DegreeToRadian;
            }
            
            // An unknown pair, including identical units, returns 0.0.
            return 0.0;
        }


        protected override float CalculateScaleFactorSingle(eUnit aiOldUnit, eUnit aiNewUnit)
        {
            // Convert.ToSingle on a double performs the same narrowing as a cast.
            return System.Convert.ToSingle(this.CalculateScaleFactorDouble(aiOldUnit, aiNewUnit));
        }

        #endregion
    }
}
