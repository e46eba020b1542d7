#region


#endregion

/// <summary>
/// Option flags that all default to false. A subclass enables an option by overriding its method.
/// </summary>
public class FeatureFlagSet
{
    public virtual bool IsOption01()
    {
        return false;
    }

    public virtual bool IsOption02()
    {
        return false;
    }

    public virtual bool IsOption03()
    {
        return false;
    }

    public virtual bool IsOption04()
    {
        return false;
    }

    public virtual bool IsOption05()
    {
        return false;
    }

    public virtual bool IsOption06()
    {
        return false;
    }

    public virtual bool IsOption07()
    {
        return false;
    }

    public virtual bool IsOption08()
    {
        return false;
    }

    public virtual bool IsOption09()
    {
        return false;
    }

    public virtual bool IsOption10()
    {
        return false;
    }
}
