using System;
using LORDATIX.Units;

// Prints the factors from an old unit to a new unit of a category, and a value converted.
// Usage: Example Category OldUnit NewUnit Value
UnitCategory lfCategory = UnitCategory.GetCategory(Enum.Parse<eUnitCategory>(args[0]));
eUnit lfOldUnit = Enum.Parse<eUnit>(args[1]);
eUnit lfNewUnit = Enum.Parse<eUnit>(args[2]);
double lfFactor = lfCategory.GetScaleFactorDouble(lfOldUnit, lfNewUnit);
Console.WriteLine($"double factor: {lfFactor}");
Console.WriteLine($"single factor: {lfCategory.GetScaleFactorSingle(lfOldUnit, lfNewUnit)}");
Console.WriteLine($"value: {(double.Parse(args[3]) * lfFactor).ToString("G15")}");
