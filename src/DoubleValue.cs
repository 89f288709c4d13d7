using System;

internal sealed class DoubleValue : TypedValue
{
	private double value;

	public double atk()
	{
		return this.value;
	}

	public void atk(double value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.atk();
	}

	public override void SetValue(object value)
	{
		this.atk(Convert.ToDouble(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Double;
	}
}
