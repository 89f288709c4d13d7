using System;

internal sealed class BoolValue : TypedValue
{
	private bool value;

	public bool Value()
	{
		return this.value;
	}

	public void Value(bool value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Strings must read True or False in any case; null gives false.
		this.Value(Convert.ToBoolean(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Boolean;
	}
}
