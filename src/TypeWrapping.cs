using System;

internal static class TypeWrapping
{
	/// <summary>
	/// Wraps a value in the node for the given type (the value's own type when none is given),
	/// converting it to that type; a by-ref type wraps its element type.
	/// </summary>
	public static TypedValue CreateWrapper(object value, Type type)
	{
		if (type == null)
		{
			type = (value != null) ? value.GetType() : typeof(object);
		}
		if (type.IsByRef)
		{
			type = type.GetElementType();
		}
		TypedValue wrapper;
		if (type.IsEnum)
		{
			wrapper = new EnumHolder((Enum)Enum.ToObject(type, value ?? 0));
		}
		else
		{
			wrapper = TypeWrapping.CreateEmpty(type);
			// A ulong is kept as itself; negative numbers keep their bits, as the stack's long does.
			if (type == typeof(ulong) && value != null && !(value is ulong))
			{
				value = unchecked((ulong)Convert.ToInt64(value));
			}
			wrapper.SetValue(value);
		}
		wrapper.DeclaredType(type);
		return wrapper;
	}

	private static TypedValue CreateEmpty(Type type)
	{
		switch (Type.GetTypeCode(type))
		{
		case TypeCode.Boolean:
			return new BoolValue();
		case TypeCode.Byte:
			return new ByteNode();
		case TypeCode.SByte:
			return new SByteVariant();
		case TypeCode.Char:
			return new CharValue();
		case TypeCode.Int16:
			return new Int16Value();
		case TypeCode.UInt16:
			return new UInt16Value();
		case TypeCode.Int32:
			return new Int32Value();
		case TypeCode.UInt32:
			return new UInt32Value();
		case TypeCode.Int64:
			return new Int64Node();
		case TypeCode.Single:
			return new FloatValue();
		case TypeCode.Double:
			return new DoubleValue();
		case TypeCode.String:
			return new StringNode();
		}
		if (type == typeof(IntPtr))
		{
			return new IntPtrValue();
		}
		if (type == typeof(UIntPtr))
		{
			return new UIntPtrNode();
		}
		if (type.IsValueType)
		{
			return new ObjectValue(null);
		}
		return new ObjectNode();
	}
}
