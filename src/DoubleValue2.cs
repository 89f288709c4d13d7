using System;

internal sealed class DoubleValue2 : TypedValue
{
	private uint value;

	public uint axa()
	{
		return this.value;
	}

	public void axa(uint value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.axa();
	}

	public override void SetValue(object value)
	{
		this.axa(Convert.ToUInt32(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.UInt32;
	}
}
