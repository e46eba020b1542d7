using System.Text;

/// <summary>
/// Little-endian numbers and NUL-terminated text to and from bytes.
/// </summary>
internal static class gr
{
    /// <summary>
    /// The 16-bit unsigned value at offset.
    /// </summary>
    public static int bxd(byte[] data, int offset)
    {
        return data[offset] | data[offset + 1] << 8;
    }

    /// <summary>
    /// The 32-bit signed value at offset.
    /// </summary>
    public static int hix(byte[] data, int offset)
    {
        return data[offset] | data[offset + 1] << 8 | data[offset + 2] << 16 | data[offset + 3] << 24;
    }

    /// <summary>
    /// The 32-bit unsigned value at offset.
    /// </summary>
    public static uint hiy(byte[] data, int offset)
    {
        return (uint)hix(data, offset);
    }

    /// <summary>
    /// The value as 4 bytes.
    /// </summary>
    public static byte[] bxd(int value)
    {
        return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
    }

    /// <summary>
    /// The value as 2 bytes.
    /// </summary>
    public static byte[] bxd(short value)
    {
        return new byte[] { (byte)value, (byte)(value >> 8) };
    }

    /// <summary>
    /// ASCII text up to the first NUL byte.
    /// </summary>
    public static string bxd(byte[] data)
    {
        return CutAtNul(Encoding.ASCII.GetString(data));
    }

    /// <summary>
    /// UTF-16LE text up to the first NUL character.
    /// </summary>
    public static string bxe(byte[] data)
    {
        return CutAtNul(Encoding.Unicode.GetString(data));
    }

    private static string CutAtNul(string text)
    {
        int end = text.IndexOf('\0');
        return end < 0 ? text : text.Substring(0, end);
    }
}
