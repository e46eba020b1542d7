using System.Collections.Generic;

/// <summary>
/// Five-tone sequences.
/// </summary>
internal sealed class gf
{
    private readonly List<cc> items = new List<cc>();

    public List<cc> hii()
    {
        return items;
    }
}

/// <summary>
/// One five-tone sequence.
/// </summary>
internal sealed class cc : RawRecord
{
}

/// <summary>
/// Five-tone encodes.
/// </summary>
internal sealed class ql
{
    private readonly List<un> items = new List<un>();

    public List<un> hnr()
    {
        return items;
    }
}

/// <summary>
/// One five-tone encode.
/// </summary>
internal sealed class un : RawRecord
{
}

/// <summary>
/// Five-tone decodes.
/// </summary>
internal sealed class jy
{
    private readonly List<gb> items = new List<gb>();

    public List<gb> hkg()
    {
        return items;
    }
}

/// <summary>
/// One five-tone decode.
/// </summary>
internal sealed class gb : RawRecord
{
}

/// <summary>
/// Five-tone auto replies.
/// </summary>
internal sealed class xp
{
    private readonly List<qh> items = new List<qh>();

    public List<qh> hvh()
    {
        return items;
    }
}

/// <summary>
/// One five-tone auto reply.
/// </summary>
internal sealed class qh : RawRecord
{
}

/// <summary>
/// Five-tone systems.
/// </summary>
internal sealed class xx
{
    private readonly List<qp> items = new List<qp>();

    public List<qp> hvq()
    {
        return items;
    }
}

/// <summary>
/// One five-tone system.
/// </summary>
internal sealed class qp : RawRecord
{
}

/// <summary>
/// Five-tone contacts.
/// </summary>
internal sealed class bx
{
    private readonly List<acj> items = new List<acj>();

    public List<acj> hfx()
    {
        return items;
    }
}

/// <summary>
/// One five-tone contact.
/// </summary>
internal sealed class acj : RawRecord
{
}

/// <summary>
/// Five-tone properties.
/// </summary>
internal sealed class acw
{
    private readonly List<xt> items = new List<xt>();

    public List<xt> hzy()
    {
        return items;
    }
}

/// <summary>
/// One five-tone property.
/// </summary>
internal sealed class xt : RawRecord
{
}
