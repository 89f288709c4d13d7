using System;

internal sealed class Int32Value : TypedValue
{
	private int value;

	public int Value()
	{
		return this.value;
	}

	public void Value(int value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Fractions round half to even: 2.5 gives 2, 3.5 gives 4.
		this.Value(Convert.ToInt32(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Int32;
	}
}
