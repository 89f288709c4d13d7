using System;

internal sealed class SByteVariant : TypedValue
{
	private sbyte value;

	public sbyte Value()
	{
		return this.value;
	}

	public void Value(sbyte value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Convert.ToSByte throws OverflowException outside -128 to 127 rather than wrapping.
		this.Value(Convert.ToSByte(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.SByte;
	}
}
