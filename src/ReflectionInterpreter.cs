using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;

/// <summary>
/// Runs a routine from a routine stream: the stream's header holds the member table (types, then
/// methods and fields by declaring type and metadata token; a token is an index into it) and the
/// key index; each routine holds its header, descriptor, locals and code.
/// </summary>
internal sealed partial class ReflectionInterpreter
{
	/// <summary>
	/// Calls the method whose token follows with the routine's own arguments; it has no CIL twin.
	/// </summary>
	internal const short CallWithPendingArgumentsCode = 0xF0;

	private Stream routineStream;

	private BinaryReader routineReader;

	private RoutineDescriptor descriptor;

	private TypedValue[] locals;

	private byte[] code;

	private CodeReader codeReader;

	private long codePosition;

	private readonly Dictionary<int, ReflectionInterpreter.HandlerBinding> handlers = new Dictionary<int, ReflectionInterpreter.HandlerBinding>();

	private TypedValue[] pendingArguments;

	private Stack<TypedValue> stack;

	private bool finished;

	private string[] typeNames;

	private int[] methodTable;

	private int[] fieldTable;

	private Dictionary<string, long> routinePositions;

	public ReflectionInterpreter()
	{
		// cgt: pops two values and pushes 1 when the left one is greater, else 0.
		this.Register(OpCodes.Cgt.Value, OperandKind.None, this.HandleCompare);
		this.Register(OpCodes.Ret.Value, OperandKind.None, this.HandleFinish);
		// throw: pops the exception object and throws it.
		this.Register(OpCodes.Throw.Value, OperandKind.None, this.HandleThrow);
		this.Register(OpCodes.Stfld.Value, OperandKind.Token, this.StoreField);
		// mul: pops two values and pushes their product.
		this.Register(OpCodes.Mul.Value, OperandKind.None, this.HandleMultiply);
		this.Register(OpCodes.Ldc_I4_4.Value, OperandKind.None, this.PushConstantFour);
		this.Register(OpCodes.Stelem_I8.Value, OperandKind.None, this.StoreInt64Element);
		this.Register(ReflectionInterpreter.CallWithPendingArgumentsCode, OperandKind.Token, this.CallWithPendingArguments);
		this.Register(OpCodes.Call.Value, OperandKind.Token, this.CallMethod);
		// conv.ovf.u1.un: the value is read as unsigned before it is narrowed.
		this.Register(OpCodes.Conv_Ovf_U1_Un.Value, OperandKind.None, this.ConvertToByteChecked);
		// ldelem.i2: pops an index and an array and pushes the element as a short.
		this.Register(OpCodes.Ldelem_I2.Value, OperandKind.None, this.LoadInt16Element);
		this.Register(OpCodes.Stelem_I1.Value, OperandKind.None, this.StoreByteElement);
		// newarr: pops a length and pushes a new array of the token's type.
		this.Register(OpCodes.Newarr.Value, OperandKind.Token, this.HandleNewArray);
		this.Register(OpCodes.Ldind_I1.Value, OperandKind.None, this.LoadSByteIndirect);
		// conv.ovf.i8.un: the value is read as unsigned before it is converted.
		this.Register(OpCodes.Conv_Ovf_I8_Un.Value, OperandKind.None, this.ConvertToInt64Checked);
		// ldc.i4: pushes its Int32 operand.
		this.Register(OpCodes.Ldc_I4.Value, OperandKind.Int32, this.PushOperand);
		// div: pops two values and pushes the quotient.
		this.Register(OpCodes.Div.Value, OperandKind.None, this.HandleDivide);
		this.Register(OpCodes.Add.Value, OperandKind.None, operand => this.AddValues(false, false));
		this.Register(OpCodes.Add_Ovf.Value, OperandKind.None, operand => this.AddValues(true, false));
		this.Register(OpCodes.Add_Ovf_Un.Value, OperandKind.None, operand => this.AddValues(true, true));
		this.Register(OpCodes.Sub.Value, OperandKind.None, operand => this.SubtractValues(false, false));
		this.Register(OpCodes.Sub_Ovf.Value, OperandKind.None, operand => this.SubtractValues(true, false));
		this.Register(OpCodes.Sub_Ovf_Un.Value, OperandKind.None, operand => this.SubtractValues(true, true));
		this.Register(OpCodes.Conv_I2.Value, OperandKind.None, operand => this.ConvertToInt16(false));
		this.Register(OpCodes.Conv_Ovf_I2.Value, OperandKind.None, operand => this.ConvertToInt16(true));
		this.Register(OpCodes.Shl.Value, OperandKind.None, this.HandleShiftLeft);
		this.Register(OpCodes.Castclass.Value, OperandKind.Token, this.HandleCastClass);
	}

	/// <summary>
	/// The last three arguments of Execute are optional; this is its form for routines without a
	/// result.
	/// </summary>
	public void bwp(Stream stream, string name, object[] arguments)
	{
		this.Execute(stream, name, arguments);
	}

	private void Register(short code, OperandKind operandKind, ReflectionInterpreter.ValueAction callback)
	{
		this.handlers.Add(code, new ReflectionInterpreter.HandlerBinding(new TagKey(code, operandKind), callback));
	}

	#region Loading

	private void LoadRoutine(string name, Stream stream)
	{
		this.LoadMethod(0, stream, name);
	}

	/// <summary>
	/// Reads the stream's header and returns the offset where the routines start.
	/// </summary>
	private int ReadHeader()
	{
		this.routineStream.Position = 0;
		BinaryReader reader = new BinaryReader(this.routineStream);
		this.typeNames = new string[reader.ReadInt32()];
		for (int i = 0; i < this.typeNames.Length; i++)
		{
			this.typeNames[i] = reader.ReadString();
		}
		this.methodTable = ReflectionInterpreter.ReadMemberTable(reader);
		this.fieldTable = ReflectionInterpreter.ReadMemberTable(reader);
		int count = reader.ReadInt32();
		this.routinePositions = new Dictionary<string, long>(count);
		for (int i = 0; i < count; i++)
		{
			this.routinePositions.Add(reader.ReadString(), reader.ReadInt64());
		}
		return (int)this.routineStream.Position;
	}

	/// <summary>
	/// Each member is a pair: the token of its declaring type, then its metadata token.
	/// </summary>
	private static int[] ReadMemberTable(BinaryReader reader)
	{
		int[] table = new int[reader.ReadInt32() * 2];
		for (int i = 0; i < table.Length; i++)
		{
			table[i] = reader.ReadInt32();
		}
		return table;
	}

	private long RoutinePosition(string name)
	{
		return this.routinePositions[name];
	}

	/// <summary>
	/// The header holds the routine's own key.
	/// </summary>
	private void ReadRoutineHeader(BinaryReader reader)
	{
		reader.ReadString();
	}

	private RoutineDescriptor ReadDescriptor(BinaryReader reader)
	{
		global::ParameterInfo[] parameters = new global::ParameterInfo[reader.ReadInt32()];
		for (int i = 0; i < parameters.Length; i++)
		{
			parameters[i] = new global::ParameterInfo(reader.ReadInt32(), reader.ReadBoolean());
		}
		return new RoutineDescriptor(parameters, reader.ReadBoolean(), reader.ReadInt32());
	}

	private TypedValue[] ReadLocals(BinaryReader reader)
	{
		TypedValue[] locals = new TypedValue[reader.ReadInt32()];
		for (int i = 0; i < locals.Length; i++)
		{
			locals[i] = TypeWrapping.CreateWrapper(null, this.ResolveType(reader.ReadInt32()));
		}
		return locals;
	}

	private byte[] ReadCode(BinaryReader reader)
	{
		return reader.ReadBytes(reader.ReadInt32());
	}

	private void ResetState()
	{
		this.stack = new Stack<TypedValue>();
		this.finished = false;
		this.codePosition = 0;
	}

	private Type ResolveType(int token)
	{
		return Type.GetType(this.typeNames[token], true);
	}

	private MethodBase ResolveMethod(int token)
	{
		return this.ResolveType(this.methodTable[token * 2]).Module.ResolveMethod(this.methodTable[token * 2 + 1]);
	}

	private FieldInfo ResolveField(int token)
	{
		return this.ResolveType(this.fieldTable[token * 2]).Module.ResolveField(this.fieldTable[token * 2 + 1]);
	}

	#endregion

	#region Running

	/// <summary>
	/// Runs the loaded routine and returns the value it leaves, or null. By-ref arguments get their
	/// new values back in the caller's array.
	/// </summary>
	private object Run(object[] arguments, Type[] parameterTypes, Type[] genericArguments, object[] extra)
	{
		this.pendingArguments = this.PrepareArguments(arguments);
		this.codeReader = new CodeReader(this.code);
		while (!this.finished && this.codePosition < this.code.Length)
		{
			this.DispatchHandler();
		}
		global::ParameterInfo[] parameters = this.descriptor.Parameters();
		for (int i = 0; i < parameters.Length; i++)
		{
			if (parameters[i].IsByRef())
			{
				arguments[i] = this.Dereference(this.pendingArguments[i]).BoxedValue();
			}
		}
		return (this.stack.Count > 0) ? this.Pop().BoxedValue() : null;
	}

	private void Finish()
	{
		this.finished = true;
	}

	private TypedValue Pop()
	{
		return this.stack.Pop();
	}

	private void Push(TypedValue value)
	{
		this.stack.Push(value);
	}

	private TypedValue ReadOperand(CodeReader reader, OperandKind operandKind)
	{
		if (operandKind == OperandKind.None)
		{
			return null;
		}
		Int32Value operand = new Int32Value();
		operand.Value(reader.ReadInt32());
		return operand;
	}

	/// <summary>
	/// Pops the arguments, then the target unless the method is static or a constructor to create
	/// an object with, and invokes the method. By-ref results are written back through their links.
	/// </summary>
	private void InvokeMethod(MethodBase method, bool createsObject)
	{
		System.Reflection.ParameterInfo[] parameters = method.GetParameters();
		TypedValue[] popped = new TypedValue[parameters.Length];
		object[] values = new object[parameters.Length];
		for (int i = parameters.Length - 1; i >= 0; i--)
		{
			popped[i] = this.Pop();
			values[i] = popped[i].BoxedValue();
		}
		object target = (createsObject || method.IsStatic) ? null : this.Pop().BoxedValue();
		object result;
		try
		{
			result = createsObject ? ((ConstructorInfo)method).Invoke(values) : method.Invoke(target, values);
		}
		catch (TargetInvocationException exception)
		{
			ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
			throw;
		}
		for (int i = 0; i < parameters.Length; i++)
		{
			if (parameters[i].ParameterType.IsByRef && popped[i].IsReference())
			{
				this.StoreIndirect(popped[i], TypeWrapping.CreateWrapper(values[i], parameters[i].ParameterType));
			}
		}
		Type resultType = createsObject ? method.DeclaringType : ((MethodInfo)method).ReturnType;
		if (resultType != typeof(void))
		{
			this.Push(TypeWrapping.CreateWrapper(result, resultType));
		}
	}

	#endregion

	#region Values

	/// <summary>
	/// The value a reference points at.
	/// </summary>
	private TypedValue Dereference(TypedValue reference)
	{
		ComponentLink link = reference as ComponentLink;
		if (link != null)
		{
			return link.Inner();
		}
		return TypeWrapping.CreateWrapper(reference.BoxedValue(), reference.DeclaredType());
	}

	/// <summary>
	/// Stores a value through a reference.
	/// </summary>
	private void StoreIndirect(TypedValue reference, TypedValue value)
	{
		ComponentLink link = reference as ComponentLink;
		if (link != null)
		{
			link.Inner(value);
			return;
		}
		reference.SetValue(value.BoxedValue());
	}

	private long PopIndex()
	{
		return Convert.ToInt64(this.Pop().BoxedValue());
	}

	private bool IsGreater(TypedValue left, TypedValue right)
	{
		return Comparer.Default.Compare(left.BoxedValue(), right.BoxedValue()) > 0;
	}

	private void Throw(object value)
	{
		throw (Exception)value;
	}

	private void StoreElement(Type elementType, object item, long index, Array array)
	{
		array.SetValue(TypeWrapping.CreateWrapper(item, elementType).BoxedValue(), index);
	}

	private void LoadElement(Type elementType)
	{
		long index = this.PopIndex();
		Array array = (Array)this.Pop().BoxedValue();
		this.Push(TypeWrapping.CreateWrapper(array.GetValue(index), elementType));
	}

	private void NewArray(Type elementType)
	{
		int length = Convert.ToInt32(this.Pop().BoxedValue());
		this.Push(TypeWrapping.CreateWrapper(Array.CreateInstance(elementType, length), elementType.MakeArrayType()));
	}

	/// <summary>
	/// Multiplies as double when either side is floating point, else as long; two Int32 values give
	/// an Int32, and checkOverflow makes a result outside that range throw OverflowException.
	/// </summary>
	private static TypedValue Multiply(TypedValue left, TypedValue right, bool checkOverflow)
	{
		if (ReflectionInterpreter.IsFloating(left) || ReflectionInterpreter.IsFloating(right))
		{
			return TypeWrapping.CreateWrapper(Convert.ToDouble(left.BoxedValue()) * Convert.ToDouble(right.BoxedValue()), typeof(double));
		}
		long first = Convert.ToInt64(left.BoxedValue());
		long second = Convert.ToInt64(right.BoxedValue());
		long product = checkOverflow ? checked(first * second) : (first * second);
		if (left.Kind() == ValueKind.Int32 && right.Kind() == ValueKind.Int32)
		{
			return TypeWrapping.CreateWrapper(checkOverflow ? checked((int)product) : unchecked((int)product), typeof(int));
		}
		return TypeWrapping.CreateWrapper(product, typeof(long));
	}

	/// <summary>
	/// Divides the two values on top of the stack like Multiply multiplies them; isUnsigned reads both
	/// integers as unsigned. Integer division by zero throws DivideByZeroException.
	/// </summary>
	private void Divide(bool isUnsigned)
	{
		TypedValue right = this.Pop();
		TypedValue left = this.Pop();
		if (ReflectionInterpreter.IsFloating(left) || ReflectionInterpreter.IsFloating(right))
		{
			this.Push(TypeWrapping.CreateWrapper(Convert.ToDouble(left.BoxedValue()) / Convert.ToDouble(right.BoxedValue()), typeof(double)));
			return;
		}
		long first = Convert.ToInt64(left.BoxedValue());
		long second = Convert.ToInt64(right.BoxedValue());
		if (left.Kind() == ValueKind.Int32 && right.Kind() == ValueKind.Int32)
		{
			int quotient = isUnsigned ? (int)((uint)first / (uint)second) : (int)first / (int)second;
			this.Push(TypeWrapping.CreateWrapper(quotient, typeof(int)));
			return;
		}
		this.Push(TypeWrapping.CreateWrapper(isUnsigned ? (long)((ulong)first / (ulong)second) : first / second, typeof(long)));
	}

	private static bool IsFloating(TypedValue value)
	{
		return value.Kind() == ValueKind.Double || value.Kind() == ValueKind.Single;
	}

	#endregion

	#region Arithmetic, shift and cast handlers

	private void AddValues(bool checkOverflow, bool isUnsigned)
	{
		TypedValue right = this.Pop();
		this.Push(ReflectionInterpreter.Add(this.Pop(), right, checkOverflow, isUnsigned));
	}

	private void SubtractValues(bool checkOverflow, bool isUnsigned)
	{
		TypedValue right = this.Pop();
		this.Push(ReflectionInterpreter.Subtract(this.Pop(), right, checkOverflow, isUnsigned));
	}

	private void HandleShiftLeft(TypedValue operand)
	{
		TypedValue shift = this.Pop();
		this.Push(this.ShiftLeft(this.Pop(), shift));
	}

	private void HandleCastClass(TypedValue operand)
	{
		TypedValue value = this.Pop();
		if (!this.IsAssignableTo(value, this.ResolveType(((Int32Value)operand).Value())))
		{
			throw new InvalidCastException();
		}
		this.Push(value);
	}

	#endregion

	private partial struct MethodKey
	{
		public MethodBase Method()
		{
			return this.method;
		}

		public bool Option()
		{
			return this.option;
		}
	}
}
