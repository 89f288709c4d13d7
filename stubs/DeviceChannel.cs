// Stand-in for the device at the other end of the port, which cannot be had here: one device for
// the whole process, kept in memory, so what one dialog writes the next one reads. Its client id
// comes from its serial number, which can be set.
using System;
using System.Security.Cryptography;
using System.Text;

internal sealed class DeviceChannel : IPortChannel
{
	public const int MemorySize = 0x10000;

	private static readonly byte[] memory = DeviceChannel.CreateErasedMemory();

	private static string serialNumber = "DEV-0001";

	private bool isOpen;

	public static string GetSerialNumber()
	{
		return DeviceChannel.serialNumber;
	}

	public static void SetSerialNumber(string value)
	{
		DeviceChannel.serialNumber = value;
	}

	public void Open()
	{
		this.isOpen = true;
	}

	public void Close()
	{
		this.isOpen = false;
	}

	/// <summary>
	/// Four groups of four hex digits from a hash of the serial number.
	/// </summary>
	public string GetClientId()
	{
		this.EnsureOpen();
		byte[] hash;
		using (SHA1 sha = SHA1.Create())
		{
			hash = sha.ComputeHash(Encoding.UTF8.GetBytes(DeviceChannel.serialNumber));
		}
		string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
		return string.Join("-", hex.Substring(0, 4), hex.Substring(4, 4), hex.Substring(8, 4), hex.Substring(12, 4));
	}

	public byte[] Read(int address, int count)
	{
		this.EnsureOpen();
		byte[] data = new byte[count];
		lock (DeviceChannel.memory)
		{
			Array.Copy(DeviceChannel.memory, address, data, 0, count);
		}
		return data;
	}

	public void Write(int address, byte[] data)
	{
		this.EnsureOpen();
		lock (DeviceChannel.memory)
		{
			Array.Copy(data, 0, DeviceChannel.memory, address, data.Length);
		}
	}

	public void Erase(int address, int count)
	{
		this.EnsureOpen();
		lock (DeviceChannel.memory)
		{
			for (int i = address; i < address + count; i++)
			{
				DeviceChannel.memory[i] = 0xFF;
			}
		}
	}

	private static byte[] CreateErasedMemory()
	{
		byte[] erased = new byte[DeviceChannel.MemorySize];
		for (int i = 0; i < erased.Length; i++)
		{
			erased[i] = 0xFF;
		}
		return erased;
	}

	/// <summary>
	/// A closed port reaches no device.
	/// </summary>
	private void EnsureOpen()
	{
		if (!this.isOpen)
		{
			throw new InvalidOperationException("端口未打开");
		}
	}
}
