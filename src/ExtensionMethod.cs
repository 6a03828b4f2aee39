/// <summary>
/// Number formatting for the UI.
/// </summary>
public static class ExtensionMethod {

    /// <summary>
    /// Groups the digits by three with dots: "12345678" gives "12.345.678", "-1234" gives "-1.234".
    /// Anything after the whole digits (a decimal part) is kept as it is.
    /// </summary>
    public static string formatStringWithDot (this string str) {
        int start = str.StartsWith("-") ? 1 : 0;
        int end = start;
        while (end < str.Length && char.IsDigit(str[end]))
            end++;
        string digits = str.Substring(start, end - start);
        for (int i = digits.Length - 3; i > 0; i -= 3)
            digits = digits.Insert(i, ".");
        return str.Substring(0, start) + digits + str.Substring(end);
    }
}
