using System;

internal sealed class IXxSource : TypedValue
{
	private int value;

	public int xx()
	{
		return this.value;
	}

	public void xx(int value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.xx();
	}

	public override void SetValue(object value)
	{
		this.xx(Convert.ToInt32(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Int32;
	}
}
