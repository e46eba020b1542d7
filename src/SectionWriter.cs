using System.Text;
using ZalriVel.E2_CPS;

/// <summary>
/// Gives the bytes of a settings item or section to send. Records kept as read are given back
/// unchanged, so the index and the other arguments do not change them; typed records are written
/// field by field.
/// </summary>
internal static class acf
{
    public static byte[] glm(byte index, RawRecord item)
    {
        return item.GetBytes();
    }

    /// <summary>
    /// Button settings or a zone.
    /// </summary>
    public static byte[] glm(byte index, RawRecord item, DeviceConfig config)
    {
        return item.GetBytes();
    }

    /// <summary>
    /// A channel; encrypted tells whether encryption is on.
    /// </summary>
    public static byte[] glm(byte index, rl channel, bool encrypted)
    {
        return channel.GetBytes();
    }

    /// <summary>
    /// A key of the given key list.
    /// </summary>
    public static byte[] glm(byte index, bt key, SettingKind keys)
    {
        return key.GetBytes();
    }

    public static byte[] glm(bq usbSwitch)
    {
        return usbSwitch.GetBytes();
    }

    public static byte[] glm(byte index, StateRecord general, bool full, bool option)
    {
        return FieldCodec.Write(general);
    }

    public static byte[] glm(byte index, TimingSettings scanSettings)
    {
        return FieldCodec.Write(scanSettings);
    }

    public static byte[] glm(byte index, ConnectionSettings signal)
    {
        return FieldCodec.Write(signal);
    }

    public static byte[] glm(byte index, RunOptions remoteShut)
    {
        return FieldCodec.Write(remoteShut);
    }

    public static byte[] glm(byte index, OperItem decode)
    {
        return FieldCodec.Write(decode);
    }

    /// <summary>
    /// The password as ASCII bytes.
    /// </summary>
    public static byte[] gln(string password)
    {
        return Encoding.ASCII.GetBytes(password);
    }
}
