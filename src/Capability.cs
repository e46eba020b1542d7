/// <summary>
/// A hardware branch of a model, major.minor.
/// </summary>
public sealed class Capability
{
    private readonly string description;

    public Capability(int major, int minor)
    {
        description = string.Format("{0}.{1}", major, minor);
    }

    /// <summary>
    /// Shown in the branch list; two branches are the same when their descriptions are.
    /// </summary>
    public string Description
    {
        get { return description; }
    }
}
