/*
 * Converts lengths between nine units (feet, international miles, meters, US survey feet, inches,
 * millimeters, mils, centimeters and kilometers) by returning a multiplier for an old-to-new unit
 * pair. The unit pair is matched against one hard-coded if/else chain, and a named constant is
 * returned for it. Many constants are written out as literals, and others are built from other
 * constants at compile time. The float overload calls the double overload and narrows its result,
 * so the two overloads always choose the same branch.
 */
namespace LORDATIX.Units.Categories
{
    /// <summary>
    /// Class for defining the Distance unit category conversions
    /// </summary>
    public sealed class Distance : UnitCategory
    {

        /// <summary>
        /// Inch factors: 1 in is exactly 2.54 cm, or 0.0254 m, or 25.4 mm, and 1 in is 1000 mils,
        /// so 3 in gives 7.62 cm.
        /// </summary>
        internal const double InchesToCentimeters = 2.54;
        private const double InchesToFeet = 1.0 / 12.0;
        internal const double INtoM = 0.0254;
        /// <summary>
        /// One mile is 5280 × 12 = 63360 in, so an inch is 1/63360 ≈ 1.5782828e-5 mile.
        /// </summary>
        private const double InchesToMiles = 1.5782828282828283e-05;
        private const double InchesToKilometers = 2.54e-5;
        /// <summary>
        /// Equals the inch-to-foot ratio 1/12 times the FootToUsFoot value 0.999998: 0.0833333… ×
        /// 0.999998 = 0.0833331666….
        /// </summary>
        private const double InchesToUsFoot = 0.08333316666666667;
        internal const double InchToMillimeter = 25.4;
        private const double cInToMils = 1000.0;
        
        /// <summary>
        /// Foot factors derive from 1 ft = 0.3048 m, so 1 ft is 30.48 cm and 304.8 mm, and 1 ft is
        /// 12 in, or 12000 mils.
        /// </summary>
        private const double FeetToCentimeters = 30.48;
        private const double cFTtoIn = 12.0;
        /// <summary>
        /// One mile is 5280 ft, so a foot is 1/5280 ≈ 1.8939e-4 mile.
        /// </summary>
        private const double FeetToMiles = 0.0001893939393939394;
        private const double FeetToMillimeters = 304.8;
        /// <summary>
        /// This is 0.3048 m / 1000. The trailing 4 is binary floating-point rounding of that
        /// quotient.
        /// </summary>
        private const double FeetToKilometers = 0.00030480000000000004;
        private const double cFeetToMiles = 0.0001893939393939394;
        private const double FeetToMils = 12000.0;

        /// <summary>
        /// 0.3048 m per foot is exact; MeterToFoot is its reciprocal, 1/0.3048 ≈ 3.2808399.
        /// </summary>
        internal const double cFTtoM = 0.3048;
        internal const double MeterToFoot = 3.280839895013123;
        /// <summary>
        /// One millimeter is MeterToFoot/1000 ≈ 0.0032808 ft, so 500 mm gives about 1.6404 ft.
        /// </summary>
        private const double MMtoFT = MeterToFoot / 1000.0;
        /// <summary>
        /// This refers to MMtoM and MilesToMeters, which are declared further down. C# constants
        /// may refer to each other in any textual order as long as there is no cycle, and the value
        /// works out to 0.001/1609.344 ≈ 6.2137e-7 mile.
        /// </summary>
        private const double MMtoMiles = MMtoM / MilesToMeters;
        /// <summary>
        /// UsFootToMeters, 0.3048006096012192 m, is 1200/3937 m, the US survey foot. The other
        /// UsFoot* factors are derived from this value.
        /// </summary>
        private const double UsFootToCentimeter = UsFootToMeters * 100.0;
        /// <summary>
        /// One US survey foot equals (1200/3937) / 0.3048 ≈ 1.000002 international feet.
        /// </summary>
        private const double UsFootToFoot = 1.000002000004;
        /// <summary>
        /// This is 12 × UsFootToFoot, so a US survey foot is about 12.000024 international inches.
        /// </summary>
        private const double UsFootToInch = 12.000024000048;
        /// <summary>
        /// This is UsFootToFoot/5280, so one US survey foot is about 1.8939e-4 mile.
        /// </summary>
        private const double UsFootToMiles = 0.00018939431818257576;
        private const double UsFootToKilometer = UsFootToMeters / 1000.0;
        /// <summary>
        /// This is 1000 × UsFootToInch, because 1 in is 1000 mils.
        /// </summary>
        private const double UsFootToMil = 12000.024000048;
        private const double UsFootToMeters = 0.3048006096012192;
        private const double UsFootToMillimeter = UsFootToMeters * 1000.0;
        /// <summary>
        /// 3937/1200 ≈ 3.2808333 is the exact reciprocal of the 1200/3937 m survey foot, so 1200 m
        /// gives exactly 3937 US survey feet.
        /// </summary>
        private const double MeterToUsFoot = 3937.0 / 1200.0;
        /// <summary>
        /// A rounded reciprocal of UsFootToFoot. 1000 ft gives 999.998 US survey feet.
        /// </summary>
        private const double FootToUsFoot = 0.999998;

        /// <summary>
        /// This is 1/0.0254, so 1 m is about 39.3700787 in.
        /// </summary>
        internal const double MtoIn = 39.37007874015748;
        /// <summary>
        /// Centimeter factors are reciprocals of the matching "to centimeter" factors. For example,
        /// 1/30.48 ≈ 0.0328084 ft per centimeter.
        /// </summary>
        private const double CentimeterToFoot = 1.0 / FeetToCentimeters;
        private const double CentimeterToInch = 1.0 / InchesToCentimeters;
        private const double CentimeterToKilometer = 1.0 / 100000.0;
        private const double CentimeterToMeter = 1.0 / 100.0;
        private const double CentimeterToMile = 1.0 / MileToCentimeter;
        /// <summary>
        /// This is 1000 mils per inch divided by 2.54 cm per inch, which gives about 393.70 mils
        /// per centimeter.
        /// </summary>
        private const double CentimeterToMil = cInToMils / InchesToCentimeters;
        private const double CentimeterToMillimeter = 10.0;
        /// <summary>
        /// This is MeterToUsFoot/100, which is 3937/120000 US survey feet per centimeter.
        /// </summary>
        private const double CentimeterToUsFoot = 0.032808333333333335;
        private const double MeterToMil = 39370.07874015748;
        private const double MilToInch = 0.001;
        private const double MilToCentimeter = 0.00254;
        /// <summary>
        /// This is 2.54e-5 m / 0.3048 m, which gives about 8.3333e-5 ft per mil, or 1/12000.
        /// </summary>
        private const double MilToFoot = MilToMeter / cFTtoM;
        private const double MilToKilometer = MilToMeter / 1000.0;
        private const double MilToMeter = 2.54e-5;
        /// <summary>
        /// This is 2.54e-5 m / 1609.344 m, about 1.578e-8 mile per mil.
        /// </summary>
        private const double MilToMile = MilToMeter / MilesToMeters;
        private const double MilToUsFoot = 8.333316666666667e-05;
        private const double MilToMillimeter = 0.0254;
        private const double MetersToCentimeters = 100.0;
        private const double KilometerToCentimeter = 1000.0 * 100.0;
        /// <summary>
        /// This is (1/2.54) ÷ 1e-5, which gives about 39370.08 in per kilometer.
        /// </summary>
        private const double KilometerToInch = CentimeterToInch / CentimeterToKilometer;
        private const double KilometerToMil = 3.937007874015748e+07;
        internal const double KilometerToFeet = 3280.839895013123;
        internal const double KilometerToMeter = 1.0e3;
        internal const double KilometerToMile = 0.621371192237334;
        private const double KilometerToMillimeter = 1.0e6;
        private const double KilometerToUsFoot = 3280.8333333333335;

        /// <summary>
        /// Millimeter factors are powers of ten for metric targets. MMtoKM is 1e-6, and
        /// MillimetersToCentimeters is 0.1.
        /// </summary>
        internal const double MMtoM = 1.0/1000.0;
        private const double MMtoKM = 1.0 / 1000.0 / 1000.0;
        private const double MillimetersToCentimeters = 10.0 / 100.0;
        /// <summary>
        /// This is CentimeterToInch/10 = 1/25.4 ≈ 0.03937 in per millimeter, so 254 mm gives 10 in.
        /// </summary>
        internal const double MillimetersToInches = CentimeterToInch / 10.0;
        /// <summary>
        /// 1 mm is 1/0.0254 in = 39.37 in/1000, which is 39.37007874 mils.
        /// </summary>
        private const double MillimeterToMil = 1.0 / MilToMeter / 1000.0;
        /// <summary>
        /// This is MeterToUsFoot/1000 ≈ 0.00328083 US survey foot per millimeter.
        /// </summary>
        private const double MillimetersToUsFoot = 0.0032808333333333335;
        internal const double MetersToMillimeters = 1000.0;
        internal const double MetersToKilometers = 1.0/1000.0;
        internal const double MetersToMiles = 1.0/1609.344;

        /// <summary>
        /// Mile factors follow from 1 mile = 1609.344 m exactly, which is 160934.4 cm, and 1 mile =
        /// 63360 in.
        /// </summary>
        private const double MileToCentimeter = 160934.4;
        internal const double MilesToInches = 5280.0*12.0;
        /// <summary>
        /// This is 63360 in × 1000 mils, which gives 63,360,000 mils per mile.
        /// </summary>
        private const double MileToMil = MilesToInches*1.0e3;
        /// <summary>
        /// This is 5280 ft × FootToUsFoot (0.999998), which gives 5279.98944.
        /// </summary>
        private const double MileToUsFoot = 5279.98944;
        internal const double MilesToMeters = 1609.344;
        internal const double MilesToKM = 1.609344;
        /// <summary>
        /// 1609.344 × 1000 gives 1,609,344 mm per mile.
        /// </summary>
        private const double MilesToMillimeters = MilesToMeters * 1000.0;


        

        /// <summary>
        /// This is the mile-to-foot factor returned by the Miles→Feet branch.
        /// </summary>
        private const double cMilesToFeet = 5280.0;


        /// <summary>
        /// Internal constructor of the Distance Category
        /// </summary>
        internal Distance() : base(eUnitCategory.Distance, "Distance")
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
            // The chain covers every ordered pair of two different units among the nine. Any other
            // pair, including a same-unit pair such as Feet→Feet, matches no branch and leaves
            // this 0.0 in place.
            double lfScaleValue = 0.0;
            // Hard code everything.
            // Feet
            if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Meters)
            {
                // 10 ft × 0.3048 gives 3.048 m.
                lfScaleValue = Distance.cFTtoM;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = Distance.FeetToCentimeters;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = Distance.FeetToKilometers;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = Distance.FeetToMillimeters;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Inches)
            {
                // 2.5 ft × 12 gives 30 in.
                lfScaleValue = Distance.cFTtoIn;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Miles)
            {
                lfScaleValue = Distance.FeetToMiles;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.Mils)
            {
                lfScaleValue = Distance.FeetToMils;
            }
            else if (aiOldUnit == eUnit.Feet && aiNewUnit == eUnit.USFeet)
            {
                // International feet to US survey feet use the rounded 0.999998 factor.
                lfScaleValue = Distance.FootToUsFoot;
            }
            // Miles
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = Distance.MileToCentimeter;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = Distance.cMilesToFeet;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Inches)
            {
                lfScaleValue = Distance.MilesToInches;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = Distance.MilesToMeters;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = Distance.MilesToKM;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = Distance.MilesToMillimeters;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.Mils)
            {
                // MileToMil is the same constant as Distance.MileToMil. The class prefix used on
                // other lines makes no difference.
                lfScaleValue = MileToMil;
            }
            else if (aiOldUnit == eUnit.Miles && aiNewUnit == eUnit.USFeet)
            {
                lfScaleValue = MileToUsFoot;
            }
            // Meters
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = Distance.MeterToFoot;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Miles)
            {
                lfScaleValue = Distance.MetersToMiles;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = Distance.MetersToKilometers;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = Distance.MetersToCentimeters;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.USFeet)
            {
                // This exact 3937/1200 ratio is used, so 1200 m gives 3937 US survey feet.
                lfScaleValue = MeterToUsFoot;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = Distance.MetersToMillimeters;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Mils)
            {
                lfScaleValue = MeterToMil;
            }
            // US Foot
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = UsFootToCentimeter;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = UsFootToMeters;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Miles)
            {
                lfScaleValue = UsFootToMiles;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Feet)
            {
                // 1000 US survey feet × 1.000002000004 is about 1000.002 international feet.
                lfScaleValue = UsFootToFoot;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Inches)
            {
                lfScaleValue = UsFootToInch;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = UsFootToMillimeter;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = UsFootToKilometer;
            }
            else if (aiOldUnit == eUnit.USFeet && aiNewUnit == eUnit.Mils)
            {
                lfScaleValue = UsFootToMil;
            }
            // Inches
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = Distance.INtoM;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = Distance.InchesToKilometers;
            }
            else if (aiOldUnit == eUnit.Meters && aiNewUnit == eUnit.Inches)
            {
                lfScaleValue = Distance.MtoIn;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = Distance.InchToMillimeter;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = Distance.InchesToFeet;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Miles)
            {
                lfScaleValue = Distance.InchesToMiles;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.USFeet)
            {
                lfScaleValue = Distance.InchesToUsFoot;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Mils)
            {
                // 0.25 in × 1000 gives 250 mils.
                lfScaleValue = cInToMils;
            }
            else if (aiOldUnit == eUnit.Inches && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = Distance.InchesToCentimeters;
            }
            // Millimeters
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = Distance.MillimetersToCentimeters;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Inches)
            {
                lfScaleValue = Distance.MillimetersToInches;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = MMtoFT;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Miles)
            {
                // 1,609,344 mm × MMtoMiles gives 1 mile, up to floating-point rounding.
                lfScaleValue = MMtoMiles;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = Distance.MMtoM;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = MMtoKM;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.USFeet)
            {
                lfScaleValue = MillimetersToUsFoot;
            }
            else if (aiOldUnit == eUnit.Millimeters && aiNewUnit == eUnit.Mils)
            {
                // 2 mm × about 39.37 gives roughly 78.74 mils.
                lfScaleValue = MillimeterToMil;
            }
            // Mils
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Inches)
            {
                lfScaleValue = MilToInch;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = MilToCentimeter;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = MilToFoot;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = MilToKilometer;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = MilToMeter;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Miles)
            {
                // One million mils × about 1.578e-8 is roughly 0.01578 mile.
                lfScaleValue = MilToMile;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = MilToMillimeter;
            }
            else if (aiOldUnit == eUnit.Mils && aiNewUnit == eUnit.USFeet)
            {
                lfScaleValue = MilToUsFoot;
            }
            // Centimeters
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = CentimeterToFoot;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Inches)
            {
                lfScaleValue = CentimeterToInch;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Kilometers)
            {
                lfScaleValue = CentimeterToKilometer;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = CentimeterToMeter;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Mils)
            {
                // 1 cm × about 393.70 gives about 393.70 mils.
                lfScaleValue = CentimeterToMil;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Miles)
            {
                lfScaleValue = CentimeterToMile;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = CentimeterToMillimeter;
            }
            else if (aiOldUnit == eUnit.Centimeters && aiNewUnit == eUnit.USFeet)
            {
                lfScaleValue = CentimeterToUsFoot;
            }
            // Kilometers

            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Centimeters)
            {
                lfScaleValue = KilometerToCentimeter;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Inches)
            {
                // 0.5 km × about 39370.08 gives about 19685.04 in.
                lfScaleValue = KilometerToInch;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Meters)
            {
                lfScaleValue = KilometerToMeter;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Millimeters)
            {
                lfScaleValue = KilometerToMillimeter;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Miles)
            {
                // This is about 1/1.609344, so 8 km gives roughly 4.97 miles.
                lfScaleValue = KilometerToMile;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Feet)
            {
                lfScaleValue = KilometerToFeet;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.Mils)
            {
                lfScaleValue = KilometerToMil;
            }
            else if (aiOldUnit == eUnit.Kilometers && aiNewUnit == eUnit.USFeet)
            {
                lfScaleValue = KilometerToUsFoot;
            }
            

            // The value is 0.0 when no branch matched; otherwise it is the selected constant.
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
            // Narrowing to float keeps about seven significant digits. MeterToFoot becomes about
            // 3.2808399, and a 0.0 result stays 0.0.
            return (float)CalculateScaleFactorDouble(aiOldUnit, aiNewUnit);
        }
        #endregion
    }
}
