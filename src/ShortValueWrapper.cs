#region

using System;

#endregion

/// <summary>
/// Holds a 16-bit signed value and converts other numeric kinds into it.
/// </summary>
internal sealed class ShortValueWrapper : Copyable
{
    private short shortValue;

    public short GetValue()
    {
        return shortValue;
    }

    public void SetValue(short value)
    {
        shortValue = value;
    }

    public override object Value
    {
        get
        {
            return GetValue();
        }
        set
        {
            // Explicit casts keep only the low 16 bits unless the build enables overflow checking.
            // For example, int 70000 becomes 4464 and ushort 40000 becomes -25536. Float and
            // double casts truncate toward zero, so 3.9 becomes 3.
            if (value is int)
            {
                SetValue((short) (int) value);
            }
            else if (value is long)
            {
                SetValue((short) (long) value);
            }
            else if (value is ushort)
            {
                SetValue((short) (ushort) value);
            }
            else if (value is uint)
            {
                SetValue((short) (uint) value);
            }
            else if (value is ulong)
            {
                SetValue((short) (ulong) value);
            }
            else if (value is float)
            {
                SetValue((short) (float) value);
            }
            else if (value is double)
            {
                SetValue((short) (double) value);
            }
            else
            {
                // Any other type goes through Convert.ToInt16. Null gives 0, out-of-range values
                // throw OverflowException, and non-convertible types throw InvalidCastException.
                SetValue(Convert.ToInt16(value));
            }
        }
    }

    /// <summary>
    /// The copy carries both the value and the adv() state.
    /// </summary>
    public override Copyable Clone()
    {
        var ret = new ShortValueWrapper();
        ret.SetValue(shortValue);
        ret.adv(adv());
        return ret;
    }

    public override NodeKind Kind
    {
        get { return NodeKind.Short; }
    }

    /// <summary>
    /// Takes the adv() state before the value. Integer kinds wrap through casts as above, while
    /// Decimal and Enum go through Convert.ToInt16 and throw on overflow. Any kind not listed
    /// throws, and the method returns this so calls can be chained.
    /// </summary>
    public override Copyable CopyFrom(Copyable source)
    {
        adv(source.adv());
        switch (source.Kind)
        {
            case NodeKind.Bool:
                SetValue(Convert.ToByte(((BoolValue) source).byk()));
                break;
            case NodeKind.Int:
                SetValue((short) ((IntValue) source).adx());
                break;
            case NodeKind.Long:
                SetValue((short) ((LongValue) source).cpc());
                break;
            case NodeKind.Short:
                SetValue(((ShortValueWrapper) source).GetValue());
                break;
            case NodeKind.UShort:
                SetValue((short) ((UShortValue) source).bym());
                break;
            case NodeKind.UInt:
                SetValue((short) ((UIntValue) source).dzn());
                break;
            case NodeKind.Decimal:
                SetValue(Convert.ToInt16(((DecimalValue) source).cpa()));
                break;
            case NodeKind.ULong:
                SetValue((short) ((ULongValue) source).ezu());
                break;
            case NodeKind.Float:
                SetValue((short) ((FloatValue) source).fzt());
                break;
            case NodeKind.Double:
                SetValue((short) ((DoubleValue) source).aft());
                break;
            case NodeKind.SByte:
                SetValue((short) ((SByteValue) source).ezs());
                break;
            case NodeKind.Byte:
                SetValue((short) ((ByteValue) source).fzr());
                break;
            case NodeKind.IntPtr:
                SetValue((short) (int) (IntPtr) ((IntPtrValue) source).ccp());
                break;
            case NodeKind.Enum:
                SetValue(Convert.ToInt16(((EnumValue) source).gde()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
