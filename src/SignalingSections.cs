using System.Collections.Generic;

/// <summary>
/// Signalling system settings, with its MDC and digital emergency alert entries.
/// </summary>
internal sealed class tz : RawRecord
{
    private readonly List<ck> mdcs = new List<ck>();
    private readonly List<xf> alerts = new List<xf>();

    public List<ck> hro()
    {
        return mdcs;
    }

    public List<xf> hrq()
    {
        return alerts;
    }
}

/// <summary>
/// One MDC entry.
/// </summary>
internal sealed class ck : RawRecord
{
}

/// <summary>
/// One digital emergency alert entry.
/// </summary>
internal sealed class xf : RawRecord
{
}

/// <summary>
/// Analog and digital addresses.
/// </summary>
internal sealed class kp
{
    private readonly List<gq> analog = new List<gq>();
    private readonly List<gq> digital = new List<gq>();

    public List<gq> hlb()
    {
        return analog;
    }

    public List<gq> hld()
    {
        return digital;
    }
}

/// <summary>
/// One address.
/// </summary>
internal sealed class gq : RawRecord
{
}

/// <summary>
/// Receive groups.
/// </summary>
internal sealed class dh
{
    private readonly List<l> items = new List<l>();

    public List<l> hgs()
    {
        return items;
    }
}

/// <summary>
/// One receive group.
/// </summary>
internal sealed class l : RawRecord
{
}
