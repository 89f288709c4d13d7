/// <summary>
/// A device model of the catalogue: its name, the key it is stored under on the device, and the
/// path of its file.
/// </summary>
internal sealed class DeviceModel
{
	private readonly string name;

	private readonly string key;

	private readonly string path;

	public DeviceModel(string name, string key, string path)
	{
		this.name = name;
		this.key = key;
		this.path = path;
	}

	public string GetName()
	{
		return this.name;
	}

	public string GetKey()
	{
		return this.key;
	}

	public string GetPath()
	{
		return this.path;
	}
}
