namespace LORDATIX.Units
{
    /// <summary>
    /// The unit categories, one for each category class
    /// </summary>
    public enum eUnitCategory
    {
        Distance,
        Mass,
        PCCMaturityTempTimeFactor,
        PSDAcceleration,
        PSDElevation,
        PSDSlopeWaveNumber,
        PlaneAngle,
        Pressure,
        Slope,
        SpecificWeight
    }
}
