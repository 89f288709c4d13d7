/// <summary>
/// The kind of operand that follows an opcode in a routine's code.
/// </summary>
internal enum OperandKind
{
	None,
	Int32,
	Token
}
