/// <summary>
/// Setters store values unchecked, so target and callback may be null and index negative.
/// </summary>
internal sealed class CallSlot
{
	public Target GetTarget()
	{
		return this.target;
	}

	public void SetTarget(Target value)
	{
		this.target = value;
	}

	public int GetIndex()
	{
		return this.index;
	}

	public void SetIndex(int value)
	{
		this.index = value;
	}

	public SessionFactory GetCallback()
	{
		return this.callback;
	}

	public void SetCallback(SessionFactory value)
	{
		this.callback = value;
	}

	private Target target;

	private int index;

	private SessionFactory callback;
}
