/*
 * Refers to one element of an array by holding the array and a long index, and reads and writes go
 * straight through to that element. Copy and Combine share the same array instance rather than
 * duplicating it, so every copy reads and writes the same element.
 */
using System;

internal sealed class ArrayItem : ContainerBase
{
	private Array target;

	private long index;

	public Array GetTarget()
	{
		return target;
	}

	public void SetTarget(Array target)
	{
		this.target = target;
	}

	public long GetIndex()
	{
		return index;
	}

	public void SetIndex(long index)
	{
		this.index = index;
	}

	public override object BoxedValue()
	{
		return this.target.GetValue(this.index);
	}

	public override void SetValue(object a)
	{
		this.target.SetValue(a, this.index);
	}

	public override ValueKind Kind()
	{
		return ValueKind.ArrayElement;
	}

	/// <summary>
	/// Only another array element can be copied in; any other kind throws, but the declared type is
	/// already taken from the source.
	/// </summary>
	public override TypedValue Combine(TypedValue a)
	{
		DeclaredType(a.DeclaredType());
		ValueKind kind = a.Kind();
		if (kind == ValueKind.ArrayElement)
		{
			ArrayItem item = (ArrayItem)a;
			SetTarget(item.GetTarget());
			SetIndex(item.GetIndex());
			SetOwner(item.GetOwner());
			return this;
		}
		throw new ArgumentOutOfRangeException();
	}

	public override TypedValue Copy()
	{
		ArrayItem item = new ArrayItem();
		item.SetTarget(target);
		item.SetIndex(index);
		item.SetOwner(GetOwner());
		item.DeclaredType(DeclaredType());
		return item;
	}

	public override bool IsSameAs(ContainerBase a)
	{
		ArrayItem item = (ArrayItem)a;
		// Two items are equal only when the indexes match and both hold the very same array
		// instance; the element values are never compared. The cast requires a to be an ArrayItem.
		if (GetIndex() == item.GetIndex())
		{
			return (object)GetTarget() == (object)item.GetTarget();
		}
		return false;
	}
}
