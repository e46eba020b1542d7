using System.Collections.Generic;

/// <summary>
/// Zones.
/// </summary>
internal sealed class acg : List<xm>
{
}

/// <summary>
/// One zone, with its channels.
/// </summary>
internal sealed class xm : RawRecord
{
    private readonly List<rl> channels = new List<rl>();

    public List<rl> huv()
    {
        return channels;
    }
}

/// <summary>
/// One channel.
/// </summary>
internal sealed class rl : RawRecord
{
}

/// <summary>
/// Scan lists.
/// </summary>
internal sealed class rs
{
    private readonly List<hj> items = new List<hj>();

    public List<hj> hra()
    {
        return items;
    }
}

/// <summary>
/// One scan list.
/// </summary>
internal sealed class hj : RawRecord
{
}

/// <summary>
/// Roam settings.
/// </summary>
internal sealed class zd : RawRecord
{
}

/// <summary>
/// Roam list.
/// </summary>
internal sealed class vp
{
    private readonly List<lf> items = new List<lf>();

    public List<lf> htt()
    {
        return items;
    }
}

/// <summary>
/// One roam entry.
/// </summary>
internal sealed class lf : RawRecord
{
}
