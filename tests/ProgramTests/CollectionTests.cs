using System.Linq;
using Xunit;

public class OperLogListTests
{
    private static OperItem Item(int id)
    {
        OperItem item = new OperItem();
        item.eng(id);
        return item;
    }

    [Fact]
    public void TakenIdGetsLowestFreeIdAndNameFromIdPlusOne()
    {
        OperLogList list = new OperLogList("D2", 4);
        Assert.True(list.TryAdd(Item(0)));
        Assert.True(list.TryAdd(Item(2)));
        OperItem clash = Item(2);
        Assert.True(list.TryAdd(clash));
        Assert.Equal(1, clash.eng());
        Assert.Equal("02", clash.hsc());
        Assert.Same(clash, list.FindById(1));
        Assert.Same(clash, list.FindByName("02"));
        Assert.Null(list.FindById(3));
    }

    [Fact]
    public void FullListRefuses()
    {
        OperLogList list = new OperLogList("D2", 2);
        Assert.True(list.TryAdd(Item(0)));
        Assert.True(list.TryAdd(Item(1)));
        Assert.False(list.TryAdd(Item(5)));
        Assert.Equal(2, list.Count);
    }

    [Fact]
    public void OptionListStartsWithKey255AndSortOrdersById()
    {
        OperLogList list = new OperLogList("D2", 8);
        list.TryAdd(Item(5));
        list.TryAdd(Item(3));
        list.TryAdd(Item(4));
        list.Sort();
        Assert.Equal(new[] { 3, 4, 5 }, list.GetItems().Select(i => i.eng()));
        var options = list.GetOptionList();
        Assert.Equal(255, options[0].Key);
        Assert.Equal("None", options[0].Value);
        Assert.Equal(new[] { 255, 3, 4, 5 }, options.Select(o => o.Key));
    }
}

public class TagCollectionTests
{
    [Fact]
    public void NewCollectionHoldsTwentyIndexedEntriesAndRefusesAnother()
    {
        TagCollection tags = new TagCollection();
        Assert.Equal(20, tags.Count);
        for (int i = 0; i < 20; i++)
        {
            Assert.Equal((i + 1).ToString("D2"), tags.FindByIndex(i).ial());
        }
        Assert.Equal(20, tags.NextFreeId());
        Assert.False(tags.TryAdd(new TagEntry()));
        Assert.False(tags.TryAdd(null));
    }

    [Fact]
    public void AfterRemovalTryAddTakesLowestFreeIndex()
    {
        TagCollection tags = new TagCollection();
        tags.RemoveAt(7);
        tags.RemoveAt(3);
        Assert.Equal(3, tags.NextFreeId());
        TagEntry entry = new TagEntry();
        entry.hds(10);
        Assert.True(tags.TryAdd(entry));
        Assert.Equal(3, entry.hds());
        Assert.Same(entry, tags.FindByName("04"));
        Assert.Same(entry, tags.FindByIndex(3));
        Assert.Equal(7, tags.NextFreeId());
        Assert.Null(tags.FindByName("99"));
    }
}
