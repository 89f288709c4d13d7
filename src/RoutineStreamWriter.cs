using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

/// <summary>
/// Writes a routine stream: the member table and the key index, then each routine's header,
/// descriptor, locals and code, in the order ReflectionInterpreter.LoadMethod reads them.
/// </summary>
internal sealed class RoutineStreamWriter
{
	private readonly List<Type> types = new List<Type>();

	private readonly List<MemberInfo> methods = new List<MemberInfo>();

	private readonly List<MemberInfo> fields = new List<MemberInfo>();

	private readonly Dictionary<string, long> positions = new Dictionary<string, long>();

	private readonly MemoryStream routines = new MemoryStream();

	public int Token(Type type)
	{
		return RoutineStreamWriter.TokenOf(this.types, type);
	}

	public int Token(MethodBase method)
	{
		// The declaring type is registered first so WriteMembers finds its index instead of -1.
		this.Token(method.DeclaringType);
		return RoutineStreamWriter.TokenOf(this.methods, method);
	}

	public int Token(FieldInfo field)
	{
		this.Token(field.DeclaringType);
		return RoutineStreamWriter.TokenOf(this.fields, field);
	}

	/// <summary>
	/// The parameter types start with the receiver's type for an instance routine.
	/// </summary>
	public void AddRoutine(string key, Type[] parameterTypes, bool isStatic, Type declaringType, byte[] code)
	{
		// Not disposed: disposing a BinaryWriter would close the shared stream.
		BinaryWriter writer = new BinaryWriter(this.routines);
		// Offsets are relative to the start of the routine section, not the final array; a
		// repeated key throws.
		this.positions.Add(key, this.routines.Position);
		writer.Write(key);
		writer.Write(parameterTypes.Length);
		foreach (Type parameterType in parameterTypes)
		{
			writer.Write(this.Token(parameterType));
			writer.Write(parameterType.IsByRef);
		}
		writer.Write(isStatic);
		writer.Write(this.Token(declaringType));
		writer.Write(0);
		writer.Write(code.Length);
		writer.Write(code);
	}

	public byte[] ToArray()
	{
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		// Call this only after every routine and token is added; later additions are not in the
		// returned bytes.
		writer.Write(this.types.Count);
		foreach (Type type in this.types)
		{
			writer.Write(type.AssemblyQualifiedName);
		}
		this.WriteMembers(writer, this.methods);
		this.WriteMembers(writer, this.fields);
		writer.Write(this.positions.Count);
		foreach (KeyValuePair<string, long> position in this.positions)
		{
			writer.Write(position.Key);
			writer.Write(position.Value);
		}
		this.routines.WriteTo(stream);
		return stream.ToArray();
	}

	private void WriteMembers(BinaryWriter writer, List<MemberInfo> members)
	{
		writer.Write(members.Count);
		foreach (MemberInfo member in members)
		{
			writer.Write(this.types.IndexOf(member.DeclaringType));
			writer.Write(member.MetadataToken);
		}
	}

	private static int TokenOf<T>(List<T> list, T member)
	{
		// Tokens are list indexes: the first new member gets 0, the next 1, and a repeat returns
		// its existing index.
		int token = list.IndexOf(member);
		if (token < 0)
		{
			list.Add(member);
			token = list.Count - 1;
		}
		return token;
	}
}
