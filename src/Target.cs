/// <summary>
/// What a CallSlot calls.
/// </summary>
internal sealed class Target
{
}
