/// <summary>
/// Fixed sizes of the product codes and the USB link.
/// </summary>
internal static class Constants
{
    /// <summary>
    /// The last two characters of an 8-character product code are its function code.
    /// </summary>
    public const int VersionCodeLength = 2;

    public const int CodeSuffixLength = 2;

    /// <summary>
    /// USB transfer timeout in milliseconds.
    /// </summary>
    public const int avi = 1000;
}
