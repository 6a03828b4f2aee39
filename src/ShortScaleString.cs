using System;

/// <summary>
/// Writes large amounts with their short-scale name: 1234567 gives "1.234 Million".
/// </summary>
public static class ShortScaleString {
    static readonly string[] names = { "", "Thousand", "Million", "Billion", "Trillion", "Quadrillion", "Quintillion",
        "Sextillion", "Septillion", "Octillion", "Nonillion", "Decillion" };

    /// <summary>
    /// Below from, the whole number with dots; from there on, the number scaled to its name with at most
    /// the given decimals (cut, not rounded).
    /// </summary>
    public static string parseDouble (double value, int decimals, long from) {
        if (Math.Abs(value) < from)
            return ExtensionMethod.formatStringWithDot(Math.Truncate(value).ToString("0"));
        int scale = Math.Min((int)Math.Floor(Math.Log10(Math.Abs(value)) / 3), names.Length - 1);
        double scaled = value / Math.Pow(1000, scale);
        double cut = Math.Truncate(scaled * Math.Pow(10, decimals)) / Math.Pow(10, decimals);
        return cut.ToString("0." + new string('#', decimals), System.Globalization.CultureInfo.InvariantCulture) + " " + names[scale];
    }
}
