/// <summary>
/// Refers to another value, so that a routine's writes through it reach the caller's slot.
/// </summary>
internal sealed class ComponentLink : ContainerBase
{
	private TypedValue inner;

	public TypedValue Inner()
	{
		return this.inner;
	}

	public void Inner(TypedValue inner)
	{
		this.inner = inner;
	}

	public override object BoxedValue()
	{
		return this.inner.BoxedValue();
	}

	public override void SetValue(object value)
	{
		this.inner.SetValue(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Reference;
	}

	public override bool IsSameAs(ContainerBase other)
	{
		return (object)this.inner == (object)((ComponentLink)other).Inner();
	}
}
