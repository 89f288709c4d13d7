using System;

internal sealed class DoubleValue : TypedValue
{
	private double value;

	public double Value()
	{
		return this.value;
	}

	public void Value(double value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Null converts to 0; strings parse with the current culture's number format.
		this.Value(Convert.ToDouble(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Double;
	}
}
