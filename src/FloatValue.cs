using System;

internal sealed class FloatValue : TypedValue
{
	private float value;

	public float Value()
	{
		return this.value;
	}

	public void Value(float value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Double inputs are narrowed, so digits beyond float precision are lost.
		this.Value(Convert.ToSingle(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Single;
	}
}
