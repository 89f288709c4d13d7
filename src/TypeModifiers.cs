using System;

internal static class TypeModifiers
{
	/// <summary>
	/// Strips by-ref, pointer and array modifiers, so int[]&amp; gives int.
	/// </summary>
	public static Type UnwrapElementType(Type type)
	{
		while (type.HasElementType)
		{
			type = type.GetElementType();
		}
		return type;
	}
}
