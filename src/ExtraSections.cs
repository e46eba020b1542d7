using System.Collections.Generic;
using ZalriVel.E2_CPS;

/// <summary>
/// The later, separately gated sections.
/// </summary>
internal sealed class ExtraSections
{
    public readonly dg dcn = new dg();
    public readonly RunOptions dco = new RunOptions();
    public readonly xl dcp = new xl();
    public readonly vh dcq = new vh();
    public readonly kv dcr = new kv();
    public readonly zk dcs = new zk();
    public readonly cp dct = new cp();
    public readonly ct dcu = new ct();
    public readonly e dcv = new e();
}

/// <summary>
/// Config settings.
/// </summary>
internal sealed class dg : RawRecord
{
}

/// <summary>
/// Emergency alert settings.
/// </summary>
internal sealed class xl : RawRecord
{
}

/// <summary>
/// Auto position monitor settings.
/// </summary>
internal sealed class vh : RawRecord
{
}

/// <summary>
/// Area monitors.
/// </summary>
internal sealed class kv : List<gu>
{
}

/// <summary>
/// One area monitor.
/// </summary>
internal sealed class gu : RawRecord
{
}

/// <summary>
/// Sentry monitor settings.
/// </summary>
internal sealed class zk : RawRecord
{
}

/// <summary>
/// Move monitor settings.
/// </summary>
internal sealed class cp : RawRecord
{
}

/// <summary>
/// Patrol points.
/// </summary>
internal sealed class ct : List<adn>
{
}

/// <summary>
/// One patrol point.
/// </summary>
internal sealed class adn : RawRecord
{
}

/// <summary>
/// RFID settings.
/// </summary>
internal sealed class e : RawRecord
{
}
