using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

internal sealed partial class ReflectionInterpreter
{
	private void HandleCompare(TypedValue operand)
	{
		// Operands are popped in reverse, so the value pushed last is the right-hand side. The
		// result is pushed as the integer 1 or 0, not as a boolean.
		TypedValue right = this.Pop();
		TypedValue left = this.Pop();
		Int32Value result = new Int32Value();
		result.Value(this.IsGreater(left, right) ? 1 : 0);
		this.Push(result);
	}

	/// <summary>
	/// Both operands must already be Int64Node values. The unsigned path reads the same 64 bits as
	/// ulong and stores the result back as long.
	/// </summary>
	private static TypedValue Subtract(TypedValue left, TypedValue right, bool checkOverflow, bool isUnsigned)
	{
		if (!isUnsigned)
		{
			long first = ((Int64Node)left).NumericValue();
			long second = ((Int64Node)right).NumericValue();
			// When checkOverflow is set, a result outside the long range throws OverflowException.
			// Otherwise it wraps, for example long.MinValue - 1 gives long.MaxValue.
			long difference = checkOverflow ? checked(first - second) : (first - second);
			Int64Node result = new Int64Node();
			result.NumericValue(difference);
			return result;
		}
		ulong unsignedFirst = (ulong)((Int64Node)left).NumericValue();
		ulong unsignedSecond = (ulong)((Int64Node)right).NumericValue();
		// The unsigned path underflows below zero. Checked, 0 - 1 throws. Unchecked, it gives
		// ulong.MaxValue, which is stored as -1.
		ulong unsignedDifference = checkOverflow ? checked(unsignedFirst - unsignedSecond) : (unsignedFirst - unsignedSecond);
		Int64Node unsignedResult = new Int64Node();
		unsignedResult.NumericValue((long)unsignedDifference);
		return unsignedResult;
	}

	/// <summary>
	/// Narrows any numeric kind to short, then widens it back to int with the sign kept, because
	/// int is the narrowest stack slot.
	/// </summary>
	private void ConvertToInt16(bool checkOverflow)
	{
		TypedValue value = this.Pop();
		short result;
		switch (value.Kind())
		{
		case ValueKind.Double:
			result = checkOverflow ? checked((short)((DoubleValue)value).Value()) : (short)((DoubleValue)value).Value();
			break;
		case ValueKind.Int32:
			result = checkOverflow ? checked((short)((Int32Value)value).Value()) : (short)((Int32Value)value).Value();
			break;
		case ValueKind.Int64:
			// Unchecked narrowing keeps only the low 16 bits. For example, 40000 becomes -25536.
			// Checked, the same value throws OverflowException.
			result = checkOverflow ? checked((short)((Int64Node)value).NumericValue()) : (short)((Int64Node)value).NumericValue();
			break;
		case ValueKind.Enum:
			// Enum values go through ulong first. A negative signed enum member therefore throws
			// in ToUInt64, even on the unchecked path.
			result = checkOverflow ? checked((short)Convert.ToUInt64(((EnumHolder)value).Value())) : (short)Convert.ToUInt64(((EnumHolder)value).Value());
			break;
		default:
			throw new InvalidOperationException();
		}
		Int32Value converted = new Int32Value();
		converted.Value(result);
		this.Push(converted);
	}

	public object Execute(Stream stream, string name, object[] arguments, Type[] parameterTypes = null, Type[] genericArguments = null, object[] extra = null)
	{
		this.routineStream = stream;
		this.LoadRoutine(name, stream);
		return this.Run(arguments, parameterTypes, genericArguments, extra);
	}

	private void HandleFinish(TypedValue operand)
	{
		this.Finish();
	}

	/// <summary>
	/// The reads below are sequential on one BinaryReader, so their order must match the stored
	/// layout. Each read starts where the previous one stopped.
	/// </summary>
	private void LoadMethod(long position, Stream source, string name)
	{
		// The header read and the whole seek-and-read run under a lock on the shared source.
		// Without it, two loads sharing a source could interleave their positions.
		lock (source)
		{
			int baseOffset = this.ReadHeader();
			OffsetStream stream = new OffsetStream(source, baseOffset);
			this.routineReader = new BinaryReader(stream);
			if (name != null)
			{
				// A non-null name overrides the position passed in, so that position only matters
				// for unnamed loads.
				position = this.RoutinePosition(name);
			}
			this.routineReader.BaseStream.Seek(position, SeekOrigin.Begin);
			this.ReadRoutineHeader(this.routineReader);
			this.descriptor = this.ReadDescriptor(this.routineReader);
			this.locals = this.ReadLocals(this.routineReader);
			this.ResetState();
			this.code = this.ReadCode(this.routineReader);
		}
	}

	/// <summary>
	/// Enum operands on either side are first turned into plain Int32 or Int64 values, and the
	/// method then calls itself again. Any other kind combination throws.
	/// </summary>
	private TypedValue ShiftLeft(TypedValue value, TypedValue shift)
	{
		if (value.Kind() == ValueKind.Int32)
		{
			if (shift.Kind() == ValueKind.Int32)
			{
				// C# masks the shift count: the low 5 bits for int and the low 6 bits for long. So
				// 1 << 33 on an int gives 2, not 0.
				int result = ((Int32Value)value).Value() << ((Int32Value)shift).Value();
				Int32Value shifted = new Int32Value();
				shifted.Value(result);
				return shifted;
			}
			if (shift.Kind() == ValueKind.Enum)
			{
				Int32Value amount = new Int32Value();
				amount.Value(Convert.ToInt32(shift.BoxedValue()));
				return this.ShiftLeft(value, amount);
			}
		}
		if (value.Kind() == ValueKind.Int64)
		{
			if (shift.Kind() == ValueKind.Int32)
			{
				long result = ((Int64Node)value).NumericValue() << ((Int32Value)shift).Value();
				Int64Node shifted = new Int64Node();
				shifted.NumericValue(result);
				return shifted;
			}
			if (shift.Kind() == ValueKind.Enum)
			{
				Int32Value amount = new Int32Value();
				amount.Value(Convert.ToInt32(shift.BoxedValue()));
				return this.ShiftLeft(value, amount);
			}
		}
		if (value.Kind() == ValueKind.Enum)
		{
			Type underlyingType = Enum.GetUnderlyingType(value.BoxedValue().GetType());
			// Enums backed by long or ulong are widened to Int64. Every other underlying type is
			// shifted as Int32.
			if (underlyingType == typeof(long) || underlyingType == typeof(ulong))
			{
				Int64Node wide = new Int64Node();
				wide.NumericValue(Convert.ToInt64(value.BoxedValue()));
				return this.ShiftLeft(wide, shift);
			}
			Int32Value narrow = new Int32Value();
			narrow.Value(Convert.ToInt32(value.BoxedValue()));
			return this.ShiftLeft(narrow, shift);
		}
		throw new InvalidOperationException();
	}

	/// <summary>
	/// A null value counts as assignable to any target type, including value types.
	/// </summary>
	private bool IsAssignableTo(TypedValue value, Type targetType)
	{
		if (value.BoxedValue() == null)
		{
			return true;
		}
		Type type = value.DeclaredType() ?? value.BoxedValue().GetType();
		if (type == targetType || targetType.IsAssignableFrom(type))
		{
			return true;
		}
		// A COM object counts as assignable when it exposes the target interface, even though its
		// runtime type does not derive from that interface.
		if (!type.IsValueType && !targetType.IsValueType && Marshal.IsComObject(value.BoxedValue()))
		{
			IntPtr pointer;
			try
			{
				pointer = Marshal.GetComInterfaceForObject(value.BoxedValue(), targetType);
			}
			catch (InvalidCastException)
			{
				pointer = IntPtr.Zero;
			}
			if (pointer != IntPtr.Zero)
			{
				try
				{
					// GetComInterfaceForObject adds a reference to the interface pointer. That
					// reference is released here, because only the yes/no answer is needed.
					Marshal.Release(pointer);
				}
				catch
				{
				}
				return true;
			}
		}
		return false;
	}

	private void HandleThrow(TypedValue operand)
	{
		TypedValue value = this.Pop();
		this.Throw(value.BoxedValue());
	}

	/// <summary>
	/// A key with no registered binding throws InvalidOperationException. The callback runs before
	/// the next position is read from the same source.
	/// </summary>
	private void DispatchHandler()
	{
		int key = this.codeReader.ReadOpcode();
		ReflectionInterpreter.HandlerBinding binding;
		if (!this.handlers.TryGetValue(key, out binding))
		{
			throw new InvalidOperationException(ResourceStrings.GetString(-306396355));
		}
		binding.Callback(this.ReadOperand(this.codeReader, binding.Target.GetOperandKind()));
		this.codePosition = this.codeReader.CodeStream().RelativePosition();
	}

	private void StoreField(TypedValue operand)
	{
		object owner;
		int token = ((Int32Value)operand).Value();
		FieldInfo field = this.ResolveField(token);
		// The value is popped before the target, because the target was pushed first.
		TypedValue value = this.Pop();
		TypedValue target = this.Pop();
		if (target.IsReference())
		{
			// For a reference, the value it points at is loaded. For a boxed value type, this
			// gives a copy that must be written back.
			owner = this.Dereference(target).BoxedValue();
		}
		else
		{
			owner = target.BoxedValue();
		}
		if (owner == null)
		{
			throw new NullReferenceException();
		}
		TypedValue converted = TypeWrapping.CreateWrapper(value.BoxedValue(), field.FieldType);
		field.SetValue(owner, converted.BoxedValue());
		// SetValue on a boxed struct changes only the box. The changed box is stored back through
		// the reference so the caller sees the new field value.
		if (target.IsReference() && owner != null && owner.GetType().IsValueType)
		{
			this.StoreIndirect(target, TypeWrapping.CreateWrapper(owner, null));
		}
	}

	private void HandleMultiply(TypedValue operand)
	{
		TypedValue right = this.Pop();
		TypedValue left = this.Pop();
		this.Push(ReflectionInterpreter.Multiply(left, right, false));
	}

	private void PushConstantFour(TypedValue operand)
	{
		Int32Value value = new Int32Value();
		value.Value(4);
		this.Push(value);
	}

	/// <summary>
	/// Stack order is array, then index, then value, so they are popped in reverse. The index is a
	/// long, and a value outside the array bounds throws IndexOutOfRangeException.
	/// </summary>
	private void StoreInt64Element(TypedValue operand)
	{
		object item = this.Pop().BoxedValue();
		long index = this.PopIndex();
		Array array = (Array)this.Pop().BoxedValue();
		Type elementType = array.GetType().GetElementType();
		if (elementType == typeof(long))
		{
			TypedValue converted = TypeWrapping.CreateWrapper(item, typeof(long));
			((long[])array)[index] = (long)converted.BoxedValue();
			return;
		}
		if (elementType == typeof(ulong))
		{
			TypedValue converted = TypeWrapping.CreateWrapper(item, typeof(ulong));
			((ulong[])array)[index] = (ulong)converted.BoxedValue();
			return;
		}
		// Enum arrays and any remaining element types go through the general store. Non-enum
		// arrays are stored as long.
		if (elementType.IsEnum)
		{
			this.StoreElement(elementType, item, index, array);
			return;
		}
		this.StoreElement(typeof(long), item, index, array);
	}

	/// <summary>
	/// The pending arguments are pushed in enumeration order before the call, so that order must
	/// match the method's parameter order.
	/// </summary>
	private void CallWithPendingArguments(TypedValue operand)
	{
		Int32Value token = (Int32Value)operand;
		MethodBase method = this.ResolveMethod(token.Value());
		foreach (TypedValue argument in this.pendingArguments)
		{
			this.Push(argument);
		}
		this.InvokeMethod(method, false);
	}

	private void CallMethod(TypedValue operand)
	{
		Int32Value token = (Int32Value)operand;
		MethodBase method = this.ResolveMethod(token.Value());
		this.InvokeMethod(method, false);
	}

	private void ConvertToByteChecked(TypedValue operand)
	{
		TypedValue value = this.Pop();
		byte result;
		switch (value.Kind())
		{
		case ValueKind.Double:
			result = checked((byte)((DoubleValue)value).Value());
			break;
		case ValueKind.Int32:
			// Under checked, a negative Int32 already throws when cast to uint. Only the range 0
			// to 255 succeeds; for example, 256 also throws.
			result = checked((byte)(uint)((Int32Value)value).Value());
			break;
		case ValueKind.Int64:
			result = checked((byte)(ulong)((Int64Node)value).NumericValue());
			break;
		case ValueKind.Enum:
			result = checked((byte)Convert.ToUInt64(((EnumHolder)value).Value()));
			break;
		default:
			throw new InvalidOperationException();
		}
		Int32Value converted = new Int32Value();
		converted.Value(result);
		this.Push(converted);
	}

	private void LoadInt16Element(TypedValue operand)
	{
		this.LoadElement(typeof(short));
	}

	private void StoreByteElement(TypedValue operand)
	{
		object item = this.Pop().BoxedValue();
		long index = this.PopIndex();
		Array array = (Array)this.Pop().BoxedValue();
		Type elementType = array.GetType().GetElementType();
		if (elementType == typeof(sbyte))
		{
			TypedValue converted = TypeWrapping.CreateWrapper(item, typeof(sbyte));
			((sbyte[])array)[index] = (sbyte)converted.BoxedValue();
			return;
		}
		if (elementType == typeof(byte))
		{
			TypedValue converted = TypeWrapping.CreateWrapper(item, typeof(byte));
			((byte[])array)[index] = (byte)converted.BoxedValue();
			return;
		}
		if (elementType == typeof(bool))
		{
			TypedValue converted = TypeWrapping.CreateWrapper(item, typeof(bool));
			((bool[])array)[index] = (bool)converted.BoxedValue();
			return;
		}
		if (elementType.IsEnum)
		{
			this.StoreElement(elementType, item, index, array);
			return;
		}
		this.StoreElement(typeof(sbyte), item, index, array);
	}

	private void LoadIndirect(Type type)
	{
		TypedValue address = this.Pop();
		this.Push(TypeWrapping.CreateWrapper(this.Dereference(address).BoxedValue(), type));
	}

	private static TypedValue Add(TypedValue left, TypedValue right, bool checkOverflow, bool isUnsigned)
	{
		if (!isUnsigned)
		{
			long first = ((Int64Node)left).NumericValue();
			long second = ((Int64Node)right).NumericValue();
			long sum = checkOverflow ? checked(first + second) : (first + second);
			Int64Node result = new Int64Node();
			result.NumericValue(sum);
			return result;
		}
		ulong unsignedFirst = (ulong)((Int64Node)left).NumericValue();
		ulong unsignedSecond = (ulong)((Int64Node)right).NumericValue();
		ulong unsignedSum = checkOverflow ? checked(unsignedFirst + unsignedSecond) : (unsignedFirst + unsignedSecond);
		Int64Node unsignedResult = new Int64Node();
		unsignedResult.NumericValue((long)unsignedSum);
		return unsignedResult;
	}

	private void HandleNewArray(TypedValue operand)
	{
		int token = ((Int32Value)operand).Value();
		Type type = this.ResolveType(token);
		this.NewArray(type);
	}

	/// <summary>
	/// The arguments array must hold at least one element per declared parameter, or indexing
	/// throws IndexOutOfRangeException.
	/// </summary>
	private TypedValue[] PrepareArguments(object[] arguments)
	{
		global::ParameterInfo[] parameters = this.descriptor.Parameters();
		int count = parameters.Length;
		TypedValue[] values = new TypedValue[count];
		for (int i = 0; i < count; i++)
		{
			object argument = arguments[i];
			Type declaredType = this.ResolveType(parameters[i].TypeToken());
			Type actualType = null;
			Type elementType = TypeModifiers.UnwrapElementType(declaredType);
			// For these element types, the declared type is kept even when a runtime argument is
			// present.
			if (elementType == NodeHelper.ObjectType || NodeHelper.IsPrimitive(elementType))
			{
				actualType = declaredType;
			}
			else
			{
				actualType = ((argument != null) ? argument.GetType() : declaredType);
			}
			// Only a by-ref parameter rejects a mismatched argument. For a by-value parameter, the
			// argument is wrapped using its runtime type.
			if (argument != null && !declaredType.IsAssignableFrom(actualType) && declaredType.IsByRef && !declaredType.GetElementType().IsAssignableFrom(actualType))
			{
				throw new ArgumentException(string.Format(ResourceStrings.GetString(-306393892), actualType, declaredType));
			}
			values[i] = TypeWrapping.CreateWrapper(argument, actualType);
		}
		// For an instance method on a value type, slot 0 is the receiver. It is wrapped in a link
		// so that changes reach the caller's value rather than a copy.
		if (!this.descriptor.IsStatic() && this.ResolveType(this.descriptor.DeclaringTypeToken()).IsValueType)
		{
			ComponentLink link = new ComponentLink();
			link.Inner(values[0]);
			values[0] = link;
		}
		for (int j = 0; j < count; j++)
		{
			// Parameters flagged this way are also wrapped in a link. A receiver slot that matches
			// both checks gets wrapped twice.
			if (parameters[j].IsByRef())
			{
				ComponentLink link = new ComponentLink();
				link.Inner(values[j]);
				values[j] = link;
			}
		}
		return values;
	}

	private void LoadSByteIndirect(TypedValue operand)
	{
		this.LoadIndirect(typeof(sbyte));
	}

	private void ConvertToInt64Checked(TypedValue operand)
	{
		TypedValue value = this.Pop();
		long result;
		switch (value.Kind())
		{
		case ValueKind.Double:
			result = checked((long)((DoubleValue)value).Value());
			break;
		case ValueKind.Int32:
			// Checked casting of a negative Int32 to uint throws, so only non-negative inputs
			// succeed here.
			result = checked((uint)((Int32Value)value).Value());
			break;
		case ValueKind.Int64:
			// Under checked, a negative Int64 throws when cast to ulong. Values above
			// long.MaxValue also throw when cast back to long.
			result = checked((long)(ulong)((Int64Node)value).NumericValue());
			break;
		case ValueKind.Enum:
			result = checked((long)Convert.ToUInt64(((EnumHolder)value).Value()));
			break;
		default:
			throw new InvalidOperationException();
		}
		Int64Node converted = new Int64Node();
		converted.NumericValue(result);
		this.Push(converted);
	}

	private void PushOperand(TypedValue operand)
	{
		this.Push(operand);
	}

	private void HandleDivide(TypedValue operand)
	{
		this.Divide(false);
	}

	private delegate object InvokeCallback(object target, object[] arguments);

	private delegate void ValueAction(TypedValue value);

	[Serializable]
	private sealed class TypeReference
	{
		private string name;

		private Type type;
	}

	[Serializable]
	private sealed class HandlerBinding
	{
		public HandlerBinding(TagKey target, ReflectionInterpreter.ValueAction callback)
		{
			this.Target = target;
			this.Callback = callback;
		}

		public TagKey Target;

		public ReflectionInterpreter.ValueAction Callback;
	}

	[Serializable]
	private sealed class ValueComparer<T> : IComparer<KeyValuePair<int, T>>
	{
		public ValueComparer(Comparison<T> comparison)
		{
			this.comparison = comparison;
		}

		/// <summary>
		/// When the values compare equal, the pair with the larger key comes first. This makes the
		/// order of equal values deterministic.
		/// </summary>
		public int Compare(KeyValuePair<int, T> first, KeyValuePair<int, T> second)
		{
			int result = this.comparison(first.Value, second.Value);
			if (result == 0)
			{
				return second.Key.CompareTo(first.Key);
			}
			return result;
		}

		private readonly Comparison<T> comparison;
	}

	[Serializable]
	private sealed class StackSlot
	{
		private uint key;

		private object value;
	}

	private struct FrameFlags
	{
		public bool IsPending;
	}

	private partial struct MethodKey : IEquatable<ReflectionInterpreter.MethodKey>
	{
		/// <summary>
		/// The hash combines the method and the flag with XOR. Two keys that differ only in the
		/// flag therefore still get different hashes whenever the flag's hash differs.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Method().GetHashCode() ^ this.Option().GetHashCode();
		}

		public override bool Equals(object other)
		{
			if (other is ReflectionInterpreter.MethodKey)
			{
				ReflectionInterpreter.MethodKey key = (ReflectionInterpreter.MethodKey)other;
				return this.Equals(key);
			}
			return false;
		}

		public bool Equals(ReflectionInterpreter.MethodKey other)
		{
			// The method is compared by reference identity, not through MethodBase.Equals. Two
			// distinct objects describing the same method are different keys.
			if ((object)this.Method() == (object)other.Method() && this.Option() == other.Option())
			{
				return true;
			}
			return false;
		}

		private MethodBase method;

		private bool option;
	}
}
