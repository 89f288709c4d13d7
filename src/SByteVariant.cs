using System;

internal sealed class SByteVariant : TypedValue
{
	private sbyte value;

	public sbyte GetValue()
	{
		return this.value;
	}

	public void GetValue(sbyte value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.GetValue();
	}

	public override void SetValue(object value)
	{
		this.GetValue(Convert.ToSByte(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.SByte;
	}
}
