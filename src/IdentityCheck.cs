/// <summary>
/// Checks the identity text a radio reports.
/// </summary>
internal static class adp
{
    /// <summary>
    /// True when the text is not empty and holds only ASCII letters and digits.
    /// </summary>
    public static bool hdy(string identity)
    {
        if (string.IsNullOrEmpty(identity))
        {
            return false;
        }
        foreach (char c in identity)
        {
            if (!(c >= '0' && c <= '9' || c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z'))
            {
                return false;
            }
        }
        return true;
    }
}
