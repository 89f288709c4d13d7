using System;

internal sealed class CharValue : TypedValue
{
	private char value;

	public char Value()
	{
		return this.value;
	}

	public void Value(char value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Strings must hold exactly one character; null gives the zero character.
		this.Value(Convert.ToChar(value));
	}

	public override ValueKind Kind()
	{
		return ValueKind.Char;
	}
}
