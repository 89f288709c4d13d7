using System;
using System.IO;
using System.Reflection.Emit;
using Xunit;

public class InterpreterTests
{
	private static object Run(params object[] code)
	{
		MemoryStream bytes = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(bytes);
		foreach (object item in code)
		{
			if (item is OpCode)
			{
				writer.Write(((OpCode)item).Value);
			}
			else
			{
				writer.Write((int)item);
			}
		}
		RoutineStreamWriter stream = new RoutineStreamWriter();
		stream.AddRoutine("test", new Type[0], true, typeof(InterpreterTests), bytes.ToArray());
		return new ReflectionInterpreter().Execute(new MemoryStream(stream.ToArray()), "test", null);
	}

	[Fact]
	public void RunsARoutineThatReturnsFour()
	{
		Assert.Equal(4, Run(OpCodes.Ldc_I4_4, OpCodes.Ret));
	}
}
