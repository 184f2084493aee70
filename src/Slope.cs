/*
 * Supplies multipliers that convert a value between five slope units by exact lookup of the (old,
 * new) unit pair. CalculateScaleFactorDouble walks an if/else chain and returns one of the private
 * constants below. CalculateScaleFactorSingle narrows that same result to float, so the two
 * precisions always use one table. Each constant turns a value in its first unit into its second,
 * and the internal constructor keeps construction within the assembly.
 */
using System;

namespace LORDATIX.Units.Categories {

	/// <summary>
	/// Represents the 'Slope' unit category and all facilities within
	/// and pertaining to it.  Unit types within this category include
	/// "Meter/Meter", "Meter/KM", and "Inch/Mile".
	/// </summary>
	public sealed class Slope : UnitCategory {

		/// <summary>
		/// The branches test exact (old, new) pairs, so their order does not matter. Together they
		/// cover all 20 ordered pairs of distinct units among the five slope units. The result is a
		/// multiplier: 3 m/km becomes 3 × 63.36 = 190.08 in/mile.
		/// </summary>
		protected override double CalculateScaleFactorDouble( eUnit aiOldUnit, eUnit aiNewUnit ) {
			if ( ( aiOldUnit == eUnit.MetersPerKM ) && ( aiNewUnit == eUnit.MillimetersPerKilometer ) ) {
				return ( MeterPerKilometerToMillimeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.MetersPerKM ) && ( aiNewUnit == eUnit.InchesPerMile ) ) {
				return ( MeterPerKilometerToInchPerMile );
			}
			else if ( ( aiOldUnit == eUnit.MetersPerKM ) && ( aiNewUnit == eUnit.MillimeterPerMeter ) ) {
				return ( MeterPerKilometerToMillimeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.MeterPerMeter ) && ( aiNewUnit == eUnit.InchesPerMile ) ) {
				return ( MeterPerMeterToInchPerMile );
			}
			else if ( ( aiOldUnit == eUnit.MeterPerMeter ) && ( aiNewUnit == eUnit.MetersPerKM ) ) {
				return ( MeterPerMeterToMeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.MeterPerMeter ) && ( aiNewUnit == eUnit.MillimeterPerMeter ) ) {
				return ( MeterPerMeterToMillimeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.MeterPerMeter ) && ( aiNewUnit == eUnit.MillimetersPerKilometer ) ) {
				return ( MeterPerMeterToMillimeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.MetersPerKM ) && ( aiNewUnit == eUnit.MeterPerMeter ) ) {
				return ( MeterPerKilometerToMeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.InchesPerMile ) && ( aiNewUnit == eUnit.MeterPerMeter ) ) {
				return ( InchesPerMileToMeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.InchesPerMile ) && ( aiNewUnit == eUnit.MetersPerKM ) ) {
				// This is 1000 / 63,360.
				return ( InchesPerMileToMetersPerKm );
			}
			else if ( ( aiOldUnit == eUnit.InchesPerMile ) && ( aiNewUnit == eUnit.MillimetersPerKilometer ) ) {
				return ( InchesPerMileToMillimeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.InchesPerMile ) && ( aiNewUnit == eUnit.MillimeterPerMeter ) ) {
				return ( InchesPerMileToMillimeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.MillimeterPerMeter ) && ( aiNewUnit == eUnit.MetersPerKM ) ) {
				return ( MillimeterPerMeterToMeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.MillimeterPerMeter ) && ( aiNewUnit == eUnit.InchesPerMile ) ) {
				return ( MillimeterPerMeterToInchPerMile );
			}
			else if ( ( aiOldUnit == eUnit.MillimeterPerMeter ) && ( aiNewUnit == eUnit.MillimetersPerKilometer ) ) {
				return ( MillimeterPerMeterToMillimeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.MillimeterPerMeter ) && ( aiNewUnit == eUnit.MeterPerMeter ) ) {
				return ( MillimeterPerMeterToMeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.MillimetersPerKilometer ) && ( aiNewUnit == eUnit.InchesPerMile ) ) {
				return ( MillimeterPerKilometerToInchPerMile );
			}
			else if ( ( aiOldUnit == eUnit.MillimetersPerKilometer ) && ( aiNewUnit == eUnit.MetersPerKM ) ) {
				return ( MillimeterPerKilometerToMeterPerKilometer );
			}
			else if ( ( aiOldUnit == eUnit.MillimetersPerKilometer ) && ( aiNewUnit == eUnit.MeterPerMeter ) ) {
				return ( MillimeterPerKilometerToMeterPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.MillimetersPerKilometer ) && ( aiNewUnit == eUnit.MillimeterPerMeter ) ) {
				return ( MillimeterPerKilometerToMillimeterPerMeter );
			}

			// Any pair not matched above yields 0.0 rather than an exception. That includes a unit
			// paired with itself and a unit from another category.
			return ( 0.0 );
		}
		protected override float CalculateScaleFactorSingle( eUnit aiOldUnit, eUnit aiNewUnit ) {
			// This reuses the double table so both precisions stay in step. The narrowing keeps
			// only about seven significant digits, so 63360.00000000001 becomes 63360f.
			return ( System.Convert.ToSingle( CalculateScaleFactorDouble( aiOldUnit, aiNewUnit ) ) );
		}

		/// <summary>
		/// Constructor
		/// Calls the protected UnitCategory base class constructor
		/// passing in the eUnitCategory enumeration value for this
		/// instance of the 'Slope' unit category, as well as the
		/// string name 'Slope'.
		/// This constructor is marked internal to prevent outside
		/// instantiation of the class.
		/// </summary>
		internal Slope() : base( eUnitCategory.Slope, "Slope" ) {

		}

		/// <summary>
		/// One mile is 63,360 inches, so 1 in/mile is 1/63,360 m/m, and 1000 times that in m/km. A
		/// mm/m value has the same ratio as an m/km value, which is why
		/// InchesPerMileToMillimeterPerMeter repeats this value.
		/// </summary>
		private const double InchesPerMileToMetersPerKm = 0.01578282828282828;
		private const double InchesPerMileToMeterPerMeter = 1.578282828282828e-05;

		private const double InchesPerMileToMillimeterPerKilometer =
			15.782828282828282;

		private const double InchesPerMileToMillimeterPerMeter =
			0.01578282828282828;

		/// <summary>
		/// This is the inverse of the inch-per-mile factor: 63,360 / 1000 = 63.36. The m/m to
		/// in/mile factor is 1000 times that again.
		/// </summary>
		private const double MeterPerKilometerToInchPerMile = 63.36000000000001;
		private const double MeterPerKilometerToMeterPerMeter = 0.001;

		private const double MeterPerKilometerToMillimeterPerKilometer =
			1        * 1000d;

		/// <summary>
		/// The factor is the m/km-to-m/m step times the mm-per-m step, giving 1. A grade of 1 m/km
		/// equals 1 mm/m, matching MillimeterPerMeterToMeterPerKilometer.
		/// </summary>
		private const double MeterPerKilometerToMillimeterPerMeter =
			0.001    * 1000d;

		private const double MeterPerMeterToInchPerMile =
			63360.00000000001;

		private const double MeterPerMeterToMeterPerKilometer     = 1 * 1000d;

		private const double MeterPerMeterToMillimeterPerMeter    =
			1 * 1000d;

		/// <summary>
		/// Scaling the numerator from m to mm and the denominator from per m to per km each
		/// contribute 1000. So 0.002 m/m becomes 2000 mm/km.
		/// </summary>
		private const double MeterPerMeterToMillimeterPerKilometer =
			1 * 1000d * 1000d;

		private const double MillimeterPerKilometerToInchPerMile     =
			0.06336;

		private const double MillimeterPerKilometerToMeterPerKilometer = 0.001;

		private const double MillimeterPerKilometerToMeterPerMeter     =
			1e-06;

		private const double MillimeterPerKilometerToMillimeterPerMeter = 0.001;

		private const double MillimeterPerMeterToInchPerMile     =
			63.36;

		private const double MillimeterPerMeterToMillimeterPerKilometer = 1000d;
		private const double MillimeterPerMeterToMeterPerKilometer      = 1d;
		private const double MillimeterPerMeterToMeterPerMeter          = 0.001;

	}

}
