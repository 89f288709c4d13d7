/// <summary>
/// A value that refers to a storage place instead of holding a value; reads and writes go to that
/// place.
/// </summary>
internal abstract class ContainerBase : TypedValue
{
	private object owner;

	public object GetOwner()
	{
		return this.owner;
	}

	public void SetOwner(object owner)
	{
		this.owner = owner;
	}

	public override bool IsReference()
	{
		return true;
	}

	public abstract bool IsSameAs(ContainerBase other);
}
