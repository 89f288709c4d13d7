using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

public class InterpreterTests
{
	/// <summary>
	/// Each array has length 2, so index 2 is out of range in the element tests.
	/// </summary>
	private static long[] longs = new long[2];

	private static ulong[] ulongs = new ulong[2];

	private static bool[] flags = new bool[2];

	public int Field;

	/// <summary>
	/// Runs a hand-made routine: opcodes, Int32 operands, and types, methods and fields as tokens.
	/// </summary>
	private static object Run(params object[] code)
	{
		RoutineStreamWriter stream = new RoutineStreamWriter();
		MemoryStream bytes = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(bytes);
		foreach (object item in code)
		{
			if (item is OpCode)
			{
				// OpCode.Value is a short, so every opcode is written as two bytes.
				writer.Write(((OpCode)item).Value);
			}
			else if (item is Type)
			{
				writer.Write(stream.Token((Type)item));
			}
			else if (item is MethodBase)
			{
				writer.Write(stream.Token((MethodBase)item));
			}
			else if (item is FieldInfo)
			{
				writer.Write(stream.Token((FieldInfo)item));
			}
			else
			{
				// Anything else must be a boxed int. Any other type throws InvalidCastException on
				// unboxing.
				writer.Write((int)item);
			}
		}
		stream.AddRoutine("test", new Type[0], true, typeof(InterpreterTests), bytes.ToArray());
		return new ReflectionInterpreter().Execute(new MemoryStream(stream.ToArray()), "test", null);
	}

	private static MethodInfo Method(string name)
	{
		return typeof(InterpreterTests).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
	}

	private static long[] Longs()
	{
		return longs;
	}

	private static ulong[] Ulongs()
	{
		return ulongs;
	}

	private static bool[] Flags()
	{
		return flags;
	}

	private static InterpreterTests Instance()
	{
		// The routine gets this instance by a static call because it cannot build one itself.
		return holder;
	}

	private static InterpreterTests holder = new InterpreterTests();

	private static Exception Failure()
	{
		return new FileNotFoundException();
	}

	[Fact]
	public void RunsARoutineThatReturnsFour()
	{
		Assert.Equal(4, Run(OpCodes.Ldc_I4_4, OpCodes.Ret));
	}

	[Fact]
	public void ConversionsNarrowAsTheirCommentsSay()
	{
		// 40000 truncated to 16 bits is 40000 - 65536 = -25536. The checked form throws instead.
		Assert.Equal(-25536, Run(OpCodes.Ldc_I4, 40000, OpCodes.Conv_I2, OpCodes.Ret));
		Assert.Throws<OverflowException>(() => Run(OpCodes.Ldc_I4, 40000, OpCodes.Conv_Ovf_I2, OpCodes.Ret));
		// The _Un forms read the operand as unsigned, so -1 is 4294967295 and overflows a byte or
		// fails the long check.
		Assert.Equal(255, Run(OpCodes.Ldc_I4, 255, OpCodes.Conv_Ovf_U1_Un, OpCodes.Ret));
		Assert.Throws<OverflowException>(() => Run(OpCodes.Ldc_I4, 256, OpCodes.Conv_Ovf_U1_Un, OpCodes.Ret));
		Assert.Throws<OverflowException>(() => Run(OpCodes.Ldc_I4, -1, OpCodes.Conv_Ovf_U1_Un, OpCodes.Ret));
		Assert.Equal(7L, Run(OpCodes.Ldc_I4, 7, OpCodes.Conv_Ovf_I8_Un, OpCodes.Ret));
		Assert.Throws<OverflowException>(() => Run(OpCodes.Ldc_I4, -1, OpCodes.Conv_Ovf_I8_Un, OpCodes.Ret));
	}

	[Fact]
	public void ShiftCompareAndArithmetic()
	{
		// The shift count is masked to five bits, as C# does for int, so a shift by 33 acts as a
		// shift by 1 and gives 2.
		Assert.Equal(2, Run(OpCodes.Ldc_I4, 1, OpCodes.Ldc_I4, 33, OpCodes.Shl, OpCodes.Ret));
		Assert.Equal(1, Run(OpCodes.Ldc_I4, 5, OpCodes.Ldc_I4, 3, OpCodes.Cgt, OpCodes.Ret));
		Assert.Equal(0, Run(OpCodes.Ldc_I4, 3, OpCodes.Ldc_I4, 5, OpCodes.Cgt, OpCodes.Ret));
		Assert.Equal(42, Run(OpCodes.Ldc_I4, 6, OpCodes.Ldc_I4, 7, OpCodes.Mul, OpCodes.Ret));
		Assert.Equal(3, Run(OpCodes.Ldc_I4, 7, OpCodes.Ldc_I4, 2, OpCodes.Div, OpCodes.Ret));
		Assert.Throws<DivideByZeroException>(() => Run(OpCodes.Ldc_I4, 7, OpCodes.Ldc_I4, 0, OpCodes.Div, OpCodes.Ret));
		// Both operands are widened to long first, so the result is the long 12.
		Assert.Equal(12L, Run(OpCodes.Ldc_I4, 5, OpCodes.Conv_Ovf_I8_Un, OpCodes.Ldc_I4, 7, OpCodes.Conv_Ovf_I8_Un, OpCodes.Add_Ovf, OpCodes.Ret));
		Assert.Equal(-2L, Run(OpCodes.Ldc_I4, 5, OpCodes.Conv_Ovf_I8_Un, OpCodes.Ldc_I4, 7, OpCodes.Conv_Ovf_I8_Un, OpCodes.Sub, OpCodes.Ret));
		// As unsigned, 5 - 7 goes below zero, so Sub_Ovf_Un throws instead of wrapping.
		Assert.Throws<OverflowException>(() => Run(OpCodes.Ldc_I4, 5, OpCodes.Conv_Ovf_I8_Un, OpCodes.Ldc_I4, 7, OpCodes.Conv_Ovf_I8_Un, OpCodes.Sub_Ovf_Un, OpCodes.Ret));
	}

	[Fact]
	public void ElementStoresAndLoads()
	{
		Run(OpCodes.Call, Method("Longs"), OpCodes.Ldc_I4, 1, OpCodes.Ldc_I4, -7, OpCodes.Stelem_I8, OpCodes.Ret);
		// Stelem_I8 keeps the bits: -1 stored into a ulong array reads back as ulong.MaxValue.
		Run(OpCodes.Call, Method("Ulongs"), OpCodes.Ldc_I4, 1, OpCodes.Ldc_I4, -1, OpCodes.Stelem_I8, OpCodes.Ret);
		// Stelem_I1 stores 1 into a bool array as true.
		Run(OpCodes.Call, Method("Flags"), OpCodes.Ldc_I4, 0, OpCodes.Ldc_I4, 1, OpCodes.Stelem_I1, OpCodes.Ret);
		Assert.Equal(-7L, longs[1]);
		Assert.Equal(ulong.MaxValue, ulongs[1]);
		Assert.True(flags[0]);
		Assert.Throws<IndexOutOfRangeException>(() => Run(OpCodes.Call, Method("Longs"), OpCodes.Ldc_I4, 2, OpCodes.Ldc_I4, 1, OpCodes.Stelem_I8, OpCodes.Ret));
		Assert.Throws<IndexOutOfRangeException>(() => Run(OpCodes.Ldc_I4, 3, OpCodes.Newarr, typeof(byte), OpCodes.Ldc_I4, 3, OpCodes.Ldc_I4, 1, OpCodes.Stelem_I1, OpCodes.Ret));
		// New arrays start zeroed, and Ldelem_I2 yields a short, not an int.
		Assert.Equal((short)0, Run(OpCodes.Ldc_I4, 3, OpCodes.Newarr, typeof(short), OpCodes.Ldc_I4, 2, OpCodes.Ldelem_I2, OpCodes.Ret));
	}

	[Fact]
	public void FieldsCastsThrowsAndUnknownOpcodes()
	{
		Run(OpCodes.Call, Method("Instance"), OpCodes.Ldc_I4, 9, OpCodes.Stfld, typeof(InterpreterTests).GetField("Field"), OpCodes.Ret);
		Assert.Equal(9, holder.Field);
		Assert.Equal(4, Run(OpCodes.Ldc_I4_4, OpCodes.Castclass, typeof(int), OpCodes.Ret));
		Assert.Throws<InvalidCastException>(() => Run(OpCodes.Ldc_I4_4, OpCodes.Castclass, typeof(string), OpCodes.Ret));
		// Throw raises the object on the stack, so the caller sees the same exception type.
		Assert.Throws<FileNotFoundException>(() => Run(OpCodes.Call, Method("Failure"), OpCodes.Throw));
		// Nop is not handled, and an unhandled opcode raises InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => Run(OpCodes.Nop, OpCodes.Ret));
	}

	[Fact]
	public void RoutinesRunThroughTheResourceLoader()
	{
		PrintJob job = new PrintJob();
		// With the arguments 316, 3 and 8 the routine returns 100. The run below passes 0 as the
		// third and divides by zero.
		Assert.Equal(100, ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "$1<e6NK'![", new object[] { job, 316, 3, 8 }));
		object[] arguments = { job, System.Drawing.Rectangle.Empty, 1, 2, 3, 4 };
		// The routine writes a Rectangle into the argument array, so callers read results back
		// from arguments[1].
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "]%r@,NK'![", arguments);
		Assert.Equal(new System.Drawing.Rectangle(1, 2, 3, 4), arguments[1]);
		Assert.Throws<DivideByZeroException>(() => ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "$1<e6NK'![", new object[] { job, 316, 0, 8 }));
		Stream shared = ResourceLoader.aqp();
		// 2000 overlapping runs on one shared stream must each still return 100.
		System.Threading.Tasks.Parallel.For(0, 2000, i => Assert.Equal(100, ResourceLoader.aqo().Execute(shared, "$1<e6NK'![", new object[] { job, 316, 3, 8 })));
	}
}
