using System.Collections.Generic;

/// <summary>
/// Two-tone systems.
/// </summary>
internal sealed class acd
{
    private readonly List<xj> items = new List<xj>();

    public List<xj> hxa()
    {
        return items;
    }
}

/// <summary>
/// One two-tone system.
/// </summary>
internal sealed class xj : RawRecord
{
}

/// <summary>
/// Two-tone contacts.
/// </summary>
internal sealed class fq
{
    private readonly List<bn> items = new List<bn>();

    public List<bn> hhd()
    {
        return items;
    }
}

/// <summary>
/// One two-tone contact.
/// </summary>
internal sealed class bn : RawRecord
{
}

/// <summary>
/// Two-tone properties.
/// </summary>
internal sealed class qb
{
    private readonly List<uc> items = new List<uc>();

    public List<uc> hnc()
    {
        return items;
    }
}

/// <summary>
/// One two-tone property.
/// </summary>
internal sealed class uc : RawRecord
{
}
