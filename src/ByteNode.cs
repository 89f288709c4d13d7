using System;

internal sealed class ByteNode : TypedValue
{
	private byte value;

	public byte gg()
	{
		return this.value;
	}

	public void gg(byte value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.gg();
	}

	public override void SetValue(object value)
	{
		this.gg(Convert.ToByte(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Byte;
	}
}
