#region


#endregion

/// <summary>
/// Plain holder with virtual accessors so subclasses can redirect storage.
/// </summary>
public class ChildRegistry
{
    private int level;

    public virtual int GetLevel()
    {
        return level;
    }

    /// <summary>
    /// No range check is made; any int is kept.
    /// </summary>
    public virtual void SetLevel(int value)
    {
        level = value;
    }

    private ChildNode primary;

    public virtual ChildNode GetPrimary()
    {
        return primary;
    }

    public virtual void SetPrimary(ChildNode value)
    {
        primary = value;
    }

    private ChildNode[] children;

    public virtual ChildNode[] GetChildren()
    {
        return children;
    }

    /// <summary>
    /// Arrays are stored by reference, so later changes made by the caller show through.
    /// </summary>
    public virtual void SetChildren(ChildNode[] value)
    {
        children = value;
    }

    private ChildNode tail;

    public virtual ChildNode GetTail()
    {
        return tail;
    }

    public virtual void SetTail(ChildNode value)
    {
        tail = value;
    }

    private ChildNode[] siblings;

    public virtual ChildNode[] GetSiblings()
    {
        return siblings;
    }

    public virtual void SetSiblings(ChildNode[] value)
    {
        siblings = value;
    }

    private Marker[] extras;

    public virtual Marker[] GetExtras()
    {
        return extras;
    }

    public virtual void SetExtras(Marker[] value)
    {
        extras = value;
    }
}
