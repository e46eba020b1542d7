#region


#endregion

/// <summary>
/// Two strings fixed at construction. The setters are private, so a pair never changes after it is
/// built, and null is stored as given.
/// </summary>
internal sealed class StringPair
{
    public StringPair(string name, string channel)
    {
        SetFirst(name);
        SetSecond(channel);
    }

    public string GetFirst()
    {
        return first;
    }

    private void SetFirst(string value)
    {
        first = value;
    }

    private string first;
    private string second;

    public string GetSecond()
    {
        return second;
    }

    private void SetSecond(string value)
    {
        second = value;
    }
}
