using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class IntStringMapTests
{
    [Fact]
    public void FindsEveryValueAfterSeveralGrowths()
    {
        ResourceLoader.IntStringMap map = new ResourceLoader.IntStringMap();
        for (int key = 1; key <= 200; key++)
        {
            map.Insert(key * 16, "v" + key);
        }
        Assert.Equal(200, map.GetCount());
        for (int key = 1; key <= 200; key++)
        {
            Assert.Equal("v" + key, map.Find(key * 16));
        }
        Assert.Null(map.Find(17));
    }

    [Fact]
    public void InsertOnExistingKeyOverwrites()
    {
        ResourceLoader.IntStringMap map = new ResourceLoader.IntStringMap(4);
        map.Insert(5, "a");
        map.Insert(5, "b");
        Assert.Equal("b", map.Find(5));
        Assert.Equal(1, map.GetCount());
    }
}

public class ShortValueWrapperTests
{
    [Theory]
    [InlineData(70000, (short)4464)]
    [InlineData((ushort)40000, (short)-25536)]
    [InlineData(3.9, (short)3)]
    [InlineData("123", (short)123)]
    public void ValueSetterNarrows(object value, short expected)
    {
        ShortValueWrapper wrapper = new ShortValueWrapper();
        wrapper.Value = value;
        Assert.Equal(expected, wrapper.GetValue());
    }

    [Fact]
    public void OutOfRangeStringThrows()
    {
        Assert.Throws<OverflowException>(() => new ShortValueWrapper().Value = "40000");
    }

    public static IEnumerable<object[]> Sources()
    {
        yield return new object[] { new BoolValue(true), (short)1 };
        yield return new object[] { new IntValue(70000), (short)4464 };
        yield return new object[] { new LongValue(-2), (short)-2 };
        yield return new object[] { new UShortValue(40000), (short)-25536 };
        yield return new object[] { new UIntValue(65537), (short)1 };
        yield return new object[] { new DecimalValue(12.6m), (short)13 };
        yield return new object[] { new ULongValue(65535), (short)-1 };
        yield return new object[] { new FloatValue(3.9f), (short)3 };
        yield return new object[] { new DoubleValue(-3.9), (short)-3 };
        yield return new object[] { new SByteValue(-5), (short)-5 };
        yield return new object[] { new ByteValue(200), (short)200 };
        yield return new object[] { new IntPtrValue(new IntPtr(9)), (short)9 };
        yield return new object[] { new EnumValue(DayOfWeek.Friday), (short)5 };
    }

    [Theory]
    [MemberData(nameof(Sources))]
    public void CopyFromTakesEachNumericKind(object node, short expected)
    {
        Copyable source = (Copyable)node;
        source.adv("state");
        ShortValueWrapper wrapper = new ShortValueWrapper();
        Assert.Same(wrapper, wrapper.CopyFrom(source));
        Assert.Equal(expected, wrapper.GetValue());
        Assert.Equal("state", wrapper.adv());
    }

    [Fact]
    public void CopyFromShortCopiesAndDecimalOverflowThrows()
    {
        ShortValueWrapper source = new ShortValueWrapper();
        source.SetValue(-7);
        Assert.Equal((short)-7, ((ShortValueWrapper)new ShortValueWrapper().CopyFrom(source)).GetValue());
        Assert.Throws<OverflowException>(() => new ShortValueWrapper().CopyFrom(new DecimalValue(40000m)));
    }

    [Fact]
    public void CopyFromFieldKindThrows()
    {
        Assert.Throws<ArgumentOutOfRangeException>(() => new ShortValueWrapper().CopyFrom(new FieldHolder()));
    }
}

public class FieldHolderTests
{
    [Fact]
    public void CopyFromTakesFieldNodeAndThrowsOnOtherKinds()
    {
        FieldHolder source = new FieldHolder();
        source.SetValue("x");
        source.SetField(typeof(FieldHolderTests).GetField(nameof(marker), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
        source.adv(3);
        FieldHolder target = new FieldHolder();
        Assert.Same(target, target.CopyFrom(source));
        Assert.Equal("x", target.GetValue());
        Assert.Same(source.GetField(), target.GetField());
        Assert.Equal(3, target.adv());
        Assert.Throws<ArgumentOutOfRangeException>(() => target.CopyFrom(new ShortValueWrapper()));
    }

    private int marker = 0;
}

public class HelperTests
{
    [Fact]
    public void FirstOrDefaultThrowsOnNullAndGivesDefaultWhenEmpty()
    {
        Assert.Throws<ArgumentNullException>(() => ArrayHelper.FirstOrDefault<int>(null));
        Assert.Equal(0, ArrayHelper.FirstOrDefault(new int[0]));
        Assert.Equal("a", ArrayHelper.FirstOrDefault(new[] { "a", "b" }));
    }

    [Fact]
    public void CodeLabelsSkipTwoAndSix()
    {
        List<KeyValuePair<int, string>> labels = ScanSettings.BuildCodeLabels();
        Assert.Equal(new[] { 0, 1, 3, 4, 5, 7 }, labels.Select(l => l.Key));
        Assert.Equal(new[] { "Off", "Carrier", "Tone", "Signaling", "Tone and signaling", "Custom" }, labels.Select(l => l.Value));
    }
}
