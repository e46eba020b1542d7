/// <summary>
/// A record whose fields nothing reads: it keeps the bytes it was read from and gives them back
/// unchanged, so what is read from a radio is written back as it was.
/// </summary>
internal abstract class RawRecord
{
    private byte[] data = new byte[0];

    /// <summary>
    /// Stores a copy of the bytes.
    /// </summary>
    public void Store(byte[] bytes)
    {
        data = (byte[])bytes.Clone();
    }

    /// <summary>
    /// A copy of the stored bytes.
    /// </summary>
    public byte[] GetBytes()
    {
        return (byte[])data.Clone();
    }
}
