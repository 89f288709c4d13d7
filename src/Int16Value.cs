using System;

internal sealed class Int16Value : TypedValue
{
	private short value;

	public short Value()
	{
		return this.value;
	}

	public void Value(short value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Fractions round half to even, so 2.5 gives 2; overflow throws.
		this.Value(Convert.ToInt16(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Int16;
	}
}
