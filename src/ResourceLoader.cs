using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;

/// <summary>
/// Hands out the interpreter and the routine stream that the interpreted members run from. The
/// stream holds one routine for each method marked [Routine]: it calls that method with the
/// call's arguments.
/// </summary>
internal static class ResourceLoader
{
	private static readonly Lazy<byte[]> routines = new Lazy<byte[]>(ResourceLoader.BuildRoutines);

	/// <summary>
	/// A new interpreter on every call: routines call other routines, and some run on a worker
	/// thread, so none shares its state.
	/// </summary>
	internal static ReflectionInterpreter aqo()
	{
		return new ReflectionInterpreter();
	}

	internal static Stream aqp()
	{
		return new MemoryStream(ResourceLoader.routines.Value, false);
	}

	private static byte[] BuildRoutines()
	{
		RoutineStreamWriter writer = new RoutineStreamWriter();
		BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		foreach (Type type in typeof(ResourceLoader).Assembly.GetTypes())
		{
			foreach (MethodInfo method in type.GetMethods(flags))
			{
				RoutineAttribute routine = (RoutineAttribute)Attribute.GetCustomAttribute(method, typeof(RoutineAttribute));
				if (routine == null)
				{
					continue;
				}
				List<Type> parameterTypes = new List<Type>();
				if (!method.IsStatic)
				{
					parameterTypes.Add(type);
				}
				foreach (System.Reflection.ParameterInfo parameter in method.GetParameters())
				{
					parameterTypes.Add(parameter.ParameterType);
				}
				MemoryStream code = new MemoryStream();
				BinaryWriter codeWriter = new BinaryWriter(code);
				codeWriter.Write(ReflectionInterpreter.CallWithPendingArgumentsCode);
				codeWriter.Write(writer.Token(method));
				codeWriter.Write(OpCodes.Ret.Value);
				writer.AddRoutine(routine.Key, parameterTypes.ToArray(), method.IsStatic, type, code.ToArray());
			}
		}
		return writer.ToArray();
	}
}
