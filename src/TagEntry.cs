/// <summary>
/// One indexed, named entry of a TagCollection.
/// </summary>
public sealed class TagEntry
{
    private int index;

    private string name;

    /// <summary>
    /// The number of indexes a collection can hand out.
    /// </summary>
    public static int hjf()
    {
        return 20;
    }

    public int hds()
    {
        return index;
    }

    public void hds(int value)
    {
        index = value;
    }

    public void hds(string value)
    {
        name = value;
    }

    public string ial()
    {
        return name;
    }
}
