internal sealed class StringNode : TypedValue
{
	private string value;

	public object Value()
	{
		return this.value;
	}

	public void Value(string value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// The cast lets null through but throws InvalidCastException for any non-string value,
		// such as a boxed 5.
		this.Value((string)value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.String;
	}
}
