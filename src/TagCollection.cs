#region

using System;
using System.Collections;

#endregion

/// <summary>
/// Holds at most maxCount (20) tag entries.
/// </summary>
public sealed class TagCollection : CollectionBase
{
    private readonly int maxCount = 20;

    /// <summary>
    /// Fills all 20 slots up front. Entry i gets index i and a name built from i + 1, so index 0 is
    /// named from 1.
    /// </summary>
    public TagCollection()
    {
        InnerList.Clear();
        for (int i = 0; i < maxCount; i++)
        {
            TagEntry item = new TagEntry();
            item.hds(i);
            item.hds((i + 1).ToString(ResourceText.GetText(8246)));
            InnerList.Add(item);
        }
    }

    /// <summary>
    /// Returns the first entry whose name equals the argument, or null if none matches.
    /// </summary>
    public TagEntry FindByName(string name)
    {
        foreach (TagEntry Item in InnerList)
        {
            if (!Item.ial().Equals(name))
            {
                continue;
            }
            return Item;
        }
        return null;
    }

    public TagEntry FindByIndex(int index)
    {
        foreach (TagEntry Item in InnerList)
        {
            if (Item.hds().Equals(index))
            {
                return Item;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns false for null or when the list is full. A freshly built collection already holds
    /// maxCount entries, so this returns false until an entry is removed.
    /// </summary>
    public bool TryAdd(TagEntry item)
    {
        if (item == null)
        {
            return false;
        }
        if (Count < maxCount)
        {
            var channel = item.hds();
            if (IsIdUsed(channel))
            {
                // A taken index is replaced by the lowest free one, so added entries never share
                // an index.
                channel = NextFreeId();
            }
            item.hds(channel);
            var name = channel;
            var i = name + 1;
            // The name follows the final index plus one, for example index 4 gives a name built
            // from 5.
            item.hds(i.ToString(ResourceText.GetText(8245)));
            InnerList.Add(item);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the lowest unused index. If every index below TagEntry.hjf() is taken, it returns
    /// that bound itself.
    /// </summary>
    public int NextFreeId()
    {
        var i = 0;
        for (; IsIdUsed(i) && i < TagEntry.hjf(); i++) ;
        return i;
    }

    public bool IsIdUsed(int index)
    {
        foreach (TagEntry Item in InnerList)
        {
            if (Item.hds().Equals(index))
            {
                return true;
            }
        }
        return false;
    }
}
