/// <summary>
/// A function code of a model: two ASCII characters and the functions they switch on. The
/// properties are settable because combo boxes bind to them.
/// </summary>
public class DeviceFunctionBase
{
    public string Name { get; set; }

    public string Code { get; set; }

    public string Description { get; set; }

    public byte[] CodeNumber { get; set; }

    public bool BTFunction { get; set; }

    public bool GPSFunction { get; set; }

    public bool RecordFunction { get; set; }

    public bool UpendFunction { get; set; }

    public bool WorkAloneFunction { get; set; }
}
