/// <summary>
/// A radio configuration.
/// </summary>
internal sealed class DeviceConfig
{
    private readonly rr sections;

    public DeviceConfig(rr sections)
    {
        this.sections = sections;
    }

    /// <summary>
    /// The configuration's sections, indexes and features.
    /// </summary>
    public rr __na70a96a06de5b09c06e19e3c()
    {
        return sections;
    }
}
