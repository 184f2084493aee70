namespace LORDATIX.Units.Categories {
	/// <summary>
	/// Represents the 'Specific Weight' unit category and all facilities within
	/// and pertaining to it.  Unit types within this category include
	/// "psi/in", and "MPa/m".
	/// </summary>
	public sealed class SpecificWeight : UnitCategory {

		/// <summary>
		/// 1 psi is about 6,894.76 Pa and 1 in is 0.0254 m, so 1 psi/in ≈ 271,447 Pa/m ≈ 0.2714
		/// MPa/m.
		/// </summary>
		private const double PsiPerInchToMegaPascalPerMeter = 0.27144712598425197;

		/// <summary>
		/// This is the reciprocal of the factor above, and the two must be changed together.
		/// </summary>
		private const double MegaPascalPerMeterToPsiPerInch =
			3.6839586949909906;

		/// <summary>
		/// Only the two cross pairs are supported. Any other pair, same-unit conversion included,
		/// returns zero.
		/// </summary>
		protected override double CalculateScaleFactorDouble( eUnit aiOldUnit, eUnit aiNewUnit ) {
			if ( ( aiOldUnit == eUnit.SpcWtPsiPerInch ) && ( aiNewUnit == eUnit.SpcWtMPaPerMeter ) ) {
				return ( PsiPerInchToMegaPascalPerMeter );
			}
			else if ( ( aiOldUnit == eUnit.SpcWtMPaPerMeter ) && ( aiNewUnit == eUnit.SpcWtPsiPerInch ) ) {
				return ( MegaPascalPerMeterToPsiPerInch );
			}

			return ( 0.0 );
		}
		protected override float CalculateScaleFactorSingle( eUnit aiOldUnit, eUnit aiNewUnit ) {
			// The cast keeps about seven significant digits of each factor.
			return ( ( float )CalculateScaleFactorDouble( aiOldUnit, aiNewUnit ) );
		}

		/// <summary>
		/// Constructor
		/// Calls the protected UnitCategory base class constructor
		/// passing in the eUnitCategory enumeration value for this
		/// instance of the 'Specific Weight' unit category, as well as the
		/// string name 'Specific Weight'.
		/// This constructor is marked internal to prevent outside
		/// instantiation of the class.
		/// </summary>
		internal SpecificWeight() : base( eUnitCategory.SpecificWeight, "Specific Weight" ) {

		}

	}

}
