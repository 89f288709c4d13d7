/// <summary>
/// The result of the firmware work: whether it succeeded, and its message.
/// </summary>
internal sealed class WorkItem
{
	private readonly bool success;

	private readonly string message;

	public WorkItem(bool success, string message)
	{
		this.success = success;
		this.message = message;
	}

	public string GetMessage()
	{
		return this.message;
	}
}
