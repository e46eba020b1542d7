#region


#endregion

public sealed class IdNamePair
{
    /// <summary>
    /// Public, static and writable, so a change affects every caller. The constructor does not
    /// check ID against it.
    /// </summary>
    public static int MaxValue = 255;

    /// <summary>
    /// ID and Name can be set only here, so a pair never changes after it is built.
    /// </summary>
    public IdNamePair(int id, string name)
    {
        ID = id;
        Name = name;
    }

    public int ID
    {
        get
        {
            return id;
        }
        private set
        {
            id = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        private set
        {
            name = value;
        }
    }

    private int id;

    private string name;
}
