/// <summary>
/// The hardware branches the models are built in; each getter returns the same instance.
/// </summary>
public static class DialogSizes
{
    private static readonly Capability large = new Capability(1, 0);
    private static readonly Capability small = new Capability(1, 1);
    private static readonly Capability compact = new Capability(1, 2);
    private static readonly Capability icon = new Capability(2, 0);
    private static readonly Capability settings = new Capability(2, 1);
    private static readonly Capability huge = new Capability(3, 0);
    private static readonly Capability big = new Capability(3, 1);
    private static readonly Capability wide = new Capability(4, 0);
    private static readonly Capability tall = new Capability(4, 1);

    public static Capability GetLargeDialog() { return large; }

    public static Capability GetSmallDialog() { return small; }

    public static Capability GetCompactDialog() { return compact; }

    public static Capability GetIconSize() { return icon; }

    public static Capability GetSettingsDialog() { return settings; }

    public static Capability GetHugeDialog() { return huge; }

    public static Capability GetBigDialog() { return big; }

    public static Capability GetWideDialog() { return wide; }

    public static Capability GetTallDialog() { return tall; }
}
