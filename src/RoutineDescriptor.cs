/// <summary>
/// How a stored routine is called: its parameters (the receiver first for an instance routine),
/// whether it is static, and the token of its declaring type.
/// </summary>
internal sealed class RoutineDescriptor
{
	private readonly ParameterInfo[] parameters;

	private readonly bool isStatic;

	private readonly int declaringTypeToken;

	public RoutineDescriptor(ParameterInfo[] parameters, bool isStatic, int declaringTypeToken)
	{
		this.parameters = parameters;
		this.isStatic = isStatic;
		this.declaringTypeToken = declaringTypeToken;
	}

	public ParameterInfo[] Parameters()
	{
		return this.parameters;
	}

	public bool IsStatic()
	{
		return this.isStatic;
	}

	public int DeclaringTypeToken()
	{
		return this.declaringTypeToken;
	}
}
