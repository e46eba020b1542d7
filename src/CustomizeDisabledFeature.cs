#region


#endregion

public sealed class CustomizeDisabledFeature : FeatureBase
{
    static CustomizeDisabledFeature()
    {
    }

    /// <summary>
    /// Always false, whatever the base class would report.
    /// </summary>
    public override bool CustomizeEnable
    {
        get { return false; }
    }
}
