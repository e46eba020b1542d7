using System;
using System.Reflection;
using System.Runtime.CompilerServices;

/// <summary>
/// Node holding a field and its value; copying and cloning carry both, plus the adv value.
/// </summary>
internal sealed class FieldHolder : NodeBase
{
	private object value;

	private FieldInfo field;

	public object GetValue()
	{
		return value;
	}

	public void SetValue(object a)
	{
		value = a;
	}

	public FieldInfo GetField()
	{
		return field;
	}

	public void SetField(FieldInfo a)
	{
		field = a;
	}

	[SpecialName]
	public override NodeKind Kind
	{
		get { return NodeKind.Field; }
	}

	/// <summary>
	/// Copies from another node in place; any kind other than Field throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override Copyable CopyFrom(Copyable a)
	{
		adv(a.adv());
		switch (a.Kind)
		{
		default:
			throw new ArgumentOutOfRangeException();
		case NodeKind.Field:
			SetValue(((FieldHolder)a).GetValue());
			SetField(((FieldHolder)a).GetField());
			break;
		}
		return this;
	}

	/// <summary>
	/// A shallow copy: the value object is shared with the clone, not duplicated.
	/// </summary>
	public override Copyable Clone()
	{
		FieldHolder holder = new FieldHolder();
		holder.SetValue(value);
		holder.SetField(field);
		holder.adv(adv());
		return holder;
	}
}
