/// <summary>
/// How much of the settings a model supports.
/// </summary>
public enum SupportFlags
{
    All,
    Basic
}
