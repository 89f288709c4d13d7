using System;

internal sealed class Counter16 : TypedValue
{
	private short value;

	public short Level()
	{
		return this.value;
	}

	public void Level(short value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Level();
	}

	public override void SetValue(object value)
	{
		this.Level(Convert.ToInt16(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Int16;
	}
}
