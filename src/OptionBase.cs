/// <summary>
/// Kinds of option value.
/// </summary>
internal enum FlagValue
{
    Text
}

/// <summary>
/// An option that tells its value kind.
/// </summary>
internal abstract class OptionBase
{
    public abstract FlagValue __nc4f6147f1aaeccc8d1113883();
}

/// <summary>
/// A feature that may be customized unless a subclass says otherwise.
/// </summary>
public class FeatureBase
{
    public virtual bool CustomizeEnable
    {
        get { return true; }
    }
}

public class ChildNode
{
}

public class Marker
{
}
