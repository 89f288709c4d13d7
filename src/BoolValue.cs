using System;

internal sealed class BoolValue : TypedValue
{
	private bool value;

	public bool xv()
	{
		return this.value;
	}

	public void xv(bool value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.xv();
	}

	public override void SetValue(object value)
	{
		this.xv(Convert.ToBoolean(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Boolean;
	}
}
