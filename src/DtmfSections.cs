using System.Collections.Generic;

/// <summary>
/// DTMF signal settings.
/// </summary>
internal sealed class jp : RawRecord
{
}

/// <summary>
/// DTMF encodes.
/// </summary>
internal sealed class acc
{
    private readonly List<xi> items = new List<xi>();

    public List<xi> hwv()
    {
        return items;
    }
}

/// <summary>
/// One DTMF encode.
/// </summary>
internal sealed class xi : RawRecord
{
}

/// <summary>
/// DTMF auto replies.
/// </summary>
internal sealed class bm
{
    private readonly List<abz> items = new List<abz>();

    public List<abz> hfi()
    {
        return items;
    }
}

/// <summary>
/// One DTMF auto reply.
/// </summary>
internal sealed class abz : RawRecord
{
}

/// <summary>
/// DTMF systems.
/// </summary>
internal sealed class qd
{
    private readonly List<ue> items = new List<ue>();

    public List<ue> hni()
    {
        return items;
    }
}

/// <summary>
/// One DTMF system.
/// </summary>
internal sealed class ue : RawRecord
{
}

/// <summary>
/// DTMF contacts.
/// </summary>
internal sealed class jl
{
    private readonly List<fp> items = new List<fp>();

    public List<fp> hjx()
    {
        return items;
    }
}

/// <summary>
/// One DTMF contact.
/// </summary>
internal sealed class fp : RawRecord
{
}

/// <summary>
/// DTMF properties.
/// </summary>
internal sealed class fs
{
    private readonly List<bp> items = new List<bp>();

    public List<bp> hhi()
    {
        return items;
    }
}

/// <summary>
/// One DTMF property.
/// </summary>
internal sealed class bp : RawRecord
{
}
