internal sealed class StringNode : TypedValue
{
	private string value;

	public object bca()
	{
		return this.value;
	}

	public void bca(string value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.bca();
	}

	public override void SetValue(object value)
	{
		this.bca((string)value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.String;
	}
}
