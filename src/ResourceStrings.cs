/// <summary>
/// Fetches the strings that the code keeps hidden. They stay hidden: the id itself is the text.
/// </summary>
internal static class ResourceStrings
{
	public static string GetString(int id)
	{
		return id.ToString();
	}
}
