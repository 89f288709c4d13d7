/// <summary>
/// Holds any object; Kind reports Object whatever type the stored value has.
/// </summary>
internal sealed class ObjectNode : TypedValue
{
	private object value;

	public object Content()
	{
		return this.value;
	}

	public void Content(object value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Content();
	}

	public override void SetValue(object value)
	{
		this.Content(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Object;
	}
}
