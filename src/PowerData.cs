/// <summary>
/// Type byte of an operation-log record.
/// </summary>
public enum LogOperType : byte
{
    Power,
    Knob
}

/// <summary>
/// First content byte of a power record.
/// </summary>
public enum PowerType : byte
{
    PowerOff,
    PowerOn
}

/// <summary>
/// Content of a power record.
/// </summary>
public sealed class PowerData
{
    public PowerType PowerType { get; set; }

    public int KnobNum { get; set; }

    public int BatRate { get; set; }
}
