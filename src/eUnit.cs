namespace LORDATIX.Units
{
    /// <summary>
    /// The units of all categories, grouped by category
    /// </summary>
    public enum eUnit
    {
        // Distance
        Feet,
        Meters,
        Centimeters,
        Kilometers,
        Millimeters,
        Inches,
        Miles,
        Mils,
        USFeet,
        // Mass
        LBMass,
        Kilogram,
        MetricTonne,
        Slug,
        Ton,
        // Maturity
        DegreeFHours,
        DegreeCHours,
        // PSD Acceleration
        CyclePerFeet,
        CyclePerMeter,
        // PSD Elevation
        SQFeetFeetPerCycle,
        SQMeterMeterPerCycle,
        // PSD Slope
        FeetPerCycle,
        MeterPerCycle,
        // Plane Angle
        PlaneAngleRadians,
        PlaneAngleDegrees,
        // Pressure
        PSI,
        KiloPa,
        KSI,
        Pa,
        MegaNewtonPerSQMeters,
        MegaPa,
        // Slope
        MetersPerKM,
        MillimetersPerKilometer,
        InchesPerMile,
        MeterPerMeter,
        MillimeterPerMeter,
        // Specific Weight
        SpcWtPsiPerInch,
        SpcWtMPaPerMeter
    }
}
