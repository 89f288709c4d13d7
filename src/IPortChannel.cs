/// <summary>
/// The program's link to the device through its port: the device's client id and its memory.
/// </summary>
internal interface IPortChannel
{
	void Open();

	void Close();

	string GetClientId();

	byte[] Read(int address, int count);

	void Write(int address, byte[] data);

	/// <summary>
	/// Erased memory reads 0xFF.
	/// </summary>
	void Erase(int address, int count);
}
