using System.Collections.Generic;

/// <summary>
/// Button settings.
/// </summary>
internal sealed class cy : RawRecord
{
}

/// <summary>
/// Short messages.
/// </summary>
internal sealed class jj
{
    private readonly List<fn> items = new List<fn>();

    public List<fn> hjv()
    {
        return items;
    }
}

/// <summary>
/// One short message.
/// </summary>
internal sealed class fn : RawRecord
{
}

/// <summary>
/// Encryption settings.
/// </summary>
internal sealed class ju : RawRecord
{
    /// <summary>
    /// Whether encryption is on: the first stored byte is not zero.
    /// </summary>
    public bool cjo()
    {
        byte[] bytes = GetBytes();
        return bytes.Length > 0 && bytes[0] != 0;
    }
}

/// <summary>
/// A key list (basic, ARC or AES keys).
/// </summary>
internal sealed class fw : List<bt>
{
    private readonly SettingKind kind;

    public fw(SettingKind kind)
    {
        this.kind = kind;
    }

    /// <summary>
    /// Which key list this is.
    /// </summary>
    public SettingKind hhq()
    {
        return kind;
    }
}

/// <summary>
/// One key.
/// </summary>
internal sealed class bt : RawRecord
{
}

/// <summary>
/// Menu settings.
/// </summary>
internal sealed class uz : RawRecord
{
}

/// <summary>
/// GPS settings.
/// </summary>
internal sealed class uv : RawRecord
{
}

/// <summary>
/// Phone entries.
/// </summary>
internal sealed class kw : List<gv>
{
}

/// <summary>
/// One phone entry.
/// </summary>
internal sealed class gv : RawRecord
{
}

/// <summary>
/// USB switch settings.
/// </summary>
internal sealed class bq : RawRecord
{
}
