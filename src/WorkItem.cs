internal sealed class WorkItem
{
}
