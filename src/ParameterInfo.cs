/// <summary>
/// One parameter of a stored routine: the token of its declared type and whether it is by-ref.
/// </summary>
internal sealed class ParameterInfo
{
	private readonly int typeToken;

	private readonly bool isByRef;

	public ParameterInfo(int typeToken, bool isByRef)
	{
		this.typeToken = typeToken;
		this.isByRef = isByRef;
	}

	public int TypeToken()
	{
		return this.typeToken;
	}

	public bool IsByRef()
	{
		return this.isByRef;
	}
}
