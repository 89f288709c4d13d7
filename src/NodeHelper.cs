using System;

internal static class NodeHelper
{
	/// <summary>
	/// Arguments for a parameter of this element type are wrapped as declared, not as their runtime
	/// type.
	/// </summary>
	public static readonly Type ObjectType = typeof(object);

	/// <summary>
	/// Primitive element types are also wrapped as declared, so an argument is converted to the
	/// parameter's type.
	/// </summary>
	public static bool IsPrimitive(Type type)
	{
		return type.IsPrimitive;
	}
}
