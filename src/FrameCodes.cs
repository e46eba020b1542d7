/// <summary>
/// Control and command bytes of the USB link.
/// </summary>
internal static class ku
{
    /// <summary>Frame start.</summary>
    public static byte coc()
    {
        return 0x02;
    }

    /// <summary>Frame end.</summary>
    public static byte cod()
    {
        return 0x03;
    }

    /// <summary>Acknowledgement (ACK).</summary>
    public static byte coe()
    {
        return 0x06;
    }

    /// <summary>Negative reply (NAK).</summary>
    public static byte cof()
    {
        return 0x15;
    }

    /// <summary>End of transfer.</summary>
    public static byte cog()
    {
        return 0x04;
    }

    /// <summary>Settings data frame.</summary>
    public static byte cok()
    {
        return 0x53;
    }

    /// <summary>Enquiry status byte.</summary>
    public static byte col()
    {
        return 0x05;
    }

    /// <summary>Exit.</summary>
    public static byte com()
    {
        return 0x18;
    }

    /// <summary>Read command.</summary>
    public static byte coh()
    {
        return 0x52;
    }

    /// <summary>Write command.</summary>
    public static byte coi()
    {
        return 0x57;
    }
}
