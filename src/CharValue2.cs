using System;

internal sealed class CharValue2 : TypedValue
{
	private char value;

	public char go()
	{
		return this.value;
	}

	public void go(char value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.go();
	}

	public override void SetValue(object value)
	{
		this.go(Convert.ToChar(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Char;
	}
}
