using System;

/// <summary>
/// One numbered, named item of an OperLogList; items order by id.
/// </summary>
public sealed class OperItem : IComparable
{
    private int id;

    private string name;

    public int eng()
    {
        return id;
    }

    public void eng(int value)
    {
        id = value;
    }

    public void eng(string value)
    {
        name = value;
    }

    public string hsc()
    {
        return name;
    }

    public int CompareTo(object obj)
    {
        return id.CompareTo(((OperItem) obj).id);
    }
}
