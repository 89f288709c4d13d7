using System;

/// <summary>
/// Marks the body of an interpreted member and carries the key that its calls pass.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
internal sealed class RoutineAttribute : Attribute
{
	public readonly string Key;

	public RoutineAttribute(string key)
	{
		this.Key = key;
	}
}
