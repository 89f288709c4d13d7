internal sealed class RemoteCallers
{
}
