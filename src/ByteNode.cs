using System;

internal sealed class ByteNode : TypedValue
{
	private byte value;

	public byte Value()
	{
		return this.value;
	}

	public void Value(byte value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Values outside 0 to 255, such as 300, throw OverflowException.
		this.Value(Convert.ToByte(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Byte;
	}
}
