using System;
using System.Collections.Generic;

/// <summary>
/// Tick count that ResourceLoader mixes into its key.
/// </summary>
internal static class TickSource
{
    public static long gkd()
    {
        return Environment.TickCount;
    }
}

/// <summary>
/// Moves a cursor to its next value.
/// </summary>
internal interface IIterator
{
    bool __ne1cc4f65305c410ba1014485();
}

/// <summary>
/// Walks the values of a sequence: move next, current value, release.
/// </summary>
internal sealed class Cursor<T> : IIterator
{
    private IEnumerator<T> items;

    public Cursor(IEnumerable<T> source)
    {
        items = source.GetEnumerator();
    }

    bool IIterator.__ne1cc4f65305c410ba1014485()
    {
        return items.MoveNext();
    }

    public T __ne1cc4f65305c410ba1014485()
    {
        return items.Current;
    }

    public void __n010816db3d494b378d7f078e()
    {
        items.Dispose();
    }
}

/// <summary>
/// A sequence of values handed out through a cursor.
/// </summary>
internal abstract class Sequence<T>
{
    public abstract Cursor<T> __n99b94a5971f21af3a72c27d5();
}

/// <summary>
/// The four bytes of ftk, low byte first.
/// </summary>
internal sealed class ValueHolder : Sequence<int>
{
    public int ftk;

    public ValueHolder(int state)
    {
    }

    public override Cursor<int> __n99b94a5971f21af3a72c27d5()
    {
        return new Cursor<int>(new int[] { ftk & 0xFF, (ftk >> 8) & 0xFF, (ftk >> 16) & 0xFF, (ftk >> 24) & 0xFF });
    }
}
