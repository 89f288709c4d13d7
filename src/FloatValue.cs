using System;

internal sealed class FloatValue : TypedValue
{
	private float value;

	public float awy()
	{
		return this.value;
	}

	public void awy(float value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.awy();
	}

	public override void SetValue(object value)
	{
		this.awy(Convert.ToSingle(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Single;
	}
}
