using System.IO;

/// <summary>
/// Reads a routine's code: an opcode, then the operand its handler's kind says.
/// </summary>
internal sealed class CodeReader : BinaryReader
{
	public CodeReader(byte[] code)
		: base(new OffsetStream(new MemoryStream(code, false), 0))
	{
	}

	public int ReadOpcode()
	{
		return this.ReadInt16();
	}

	public OffsetStream CodeStream()
	{
		return (OffsetStream)this.BaseStream;
	}
}
