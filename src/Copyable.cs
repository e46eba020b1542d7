using System;

/// <summary>
/// Kinds of value a node holds.
/// </summary>
internal enum NodeKind
{
    Bool,
    Byte,
    Decimal,
    Double,
    Enum,
    Field,
    Float,
    Int,
    IntPtr,
    Long,
    SByte,
    Short,
    UInt,
    ULong,
    UShort
}

/// <summary>
/// A node that can be cloned and copied from another node, carrying one extra stored value
/// (adv) beside its own.
/// </summary>
internal abstract class Copyable
{
    private object state;

    public virtual object Value { get; set; }

    public abstract NodeKind Kind { get; }

    public abstract Copyable Clone();

    public abstract Copyable CopyFrom(Copyable source);

    public object adv()
    {
        return state;
    }

    public void adv(object value)
    {
        state = value;
    }
}

internal abstract class NodeBase : Copyable
{
}

/// <summary>
/// A node of one kind holding a value of type T; it copies only from a node of its own kind.
/// </summary>
internal abstract class ValueNode<T> : Copyable
{
    private readonly NodeKind kind;

    protected ValueNode(NodeKind kind, T value)
    {
        this.kind = kind;
        Value = value;
    }

    public override NodeKind Kind
    {
        get { return kind; }
    }

    protected T Get()
    {
        return (T) Value;
    }

    public override Copyable Clone()
    {
        return (Copyable) MemberwiseClone();
    }

    public override Copyable CopyFrom(Copyable source)
    {
        if (source.Kind != kind)
        {
            throw new ArgumentOutOfRangeException();
        }
        adv(source.adv());
        Value = source.Value;
        return this;
    }
}

internal sealed class BoolValue : ValueNode<bool>
{
    public BoolValue(bool value) : base(NodeKind.Bool, value) { }

    public bool byk() { return Get(); }
}

internal sealed class IntValue : ValueNode<int>
{
    public IntValue(int value) : base(NodeKind.Int, value) { }

    public int adx() { return Get(); }
}

internal sealed class LongValue : ValueNode<long>
{
    public LongValue(long value) : base(NodeKind.Long, value) { }

    public long cpc() { return Get(); }
}

internal sealed class UShortValue : ValueNode<ushort>
{
    public UShortValue(ushort value) : base(NodeKind.UShort, value) { }

    public ushort bym() { return Get(); }
}

internal sealed class UIntValue : ValueNode<uint>
{
    public UIntValue(uint value) : base(NodeKind.UInt, value) { }

    public uint dzn() { return Get(); }
}

internal sealed class DecimalValue : ValueNode<decimal>
{
    public DecimalValue(decimal value) : base(NodeKind.Decimal, value) { }

    public decimal cpa() { return Get(); }
}

internal sealed class ULongValue : ValueNode<ulong>
{
    public ULongValue(ulong value) : base(NodeKind.ULong, value) { }

    public ulong ezu() { return Get(); }
}

internal sealed class FloatValue : ValueNode<float>
{
    public FloatValue(float value) : base(NodeKind.Float, value) { }

    public float fzt() { return Get(); }
}

internal sealed class DoubleValue : ValueNode<double>
{
    public DoubleValue(double value) : base(NodeKind.Double, value) { }

    public double aft() { return Get(); }
}

internal sealed class SByteValue : ValueNode<sbyte>
{
    public SByteValue(sbyte value) : base(NodeKind.SByte, value) { }

    public sbyte ezs() { return Get(); }
}

internal sealed class ByteValue : ValueNode<byte>
{
    public ByteValue(byte value) : base(NodeKind.Byte, value) { }

    public byte fzr() { return Get(); }
}

internal sealed class IntPtrValue : ValueNode<IntPtr>
{
    public IntPtrValue(IntPtr value) : base(NodeKind.IntPtr, value) { }

    public IntPtr ccp() { return Get(); }
}

internal sealed class EnumValue : ValueNode<Enum>
{
    public EnumValue(Enum value) : base(NodeKind.Enum, value) { }

    public Enum gde() { return Get(); }
}
