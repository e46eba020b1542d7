using System;

/// <summary>
/// Builds frames laid out as [start, command, length (2 bytes), body..., check, end], where the
/// length counts the body and the check is the body's byte sum modulo 256.
/// </summary>
internal static class gt
{
    /// <summary>
    /// A command frame with an empty body.
    /// </summary>
    public static byte[] bxg(byte command)
    {
        return bxg(command, new byte[0]);
    }

    /// <summary>
    /// A command frame around the given body.
    /// </summary>
    public static byte[] bxg(byte command, byte[] data)
    {
        byte[] frame = new byte[data.Length + 6];
        frame[0] = ku.coc();
        frame[1] = command;
        gr.bxd((short)data.Length).CopyTo(frame, 2);
        data.CopyTo(frame, 4);

        int sum = 0;
        foreach (byte value in data)
        {
            sum += value;
        }
        frame[frame.Length - 2] = (byte)(sum % 256);
        frame[frame.Length - 1] = ku.cod();
        return frame;
    }

    /// <summary>
    /// An empty settings frame of the given kind (item count 0).
    /// </summary>
    public static byte[] bxg(SettingKind kind)
    {
        return Settings(kind, 0, 0, new byte[0]);
    }

    /// <summary>
    /// A settings frame carrying one item: body [kind, index, count (2 bytes), item...].
    /// </summary>
    public static byte[] bxg(SettingKind kind, byte index, byte[] item)
    {
        return Settings(kind, index, 1, item);
    }

    private static byte[] Settings(SettingKind kind, byte index, short count, byte[] item)
    {
        byte[] body = new byte[item.Length + 4];
        body[0] = (byte)kind;
        body[1] = index;
        gr.bxd(count).CopyTo(body, 2);
        item.CopyTo(body, 4);
        return bxg(ku.cok(), body);
    }
}
