using System;

internal sealed class UInt32Value : TypedValue
{
	private uint value;

	public uint Value()
	{
		return this.value;
	}

	public void Value(uint value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Convert.ToUInt32 throws OverflowException for negatives, so -1 is refused rather than
		// wrapped to 4294967295.
		this.Value(Convert.ToUInt32(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.UInt32;
	}
}
