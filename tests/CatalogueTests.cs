using System;
using System.IO;
using Xunit;

public class CatalogueTests
{
	[Fact]
	public void ListsAndFindsTheThirteenModels()
	{
		string[] names = ResourceLookup.GetNames();
		// The catalogue holds exactly thirteen models. The print tests count on the same number.
		Assert.Equal(13, names.Length);
		Assert.Equal(ResourceLookup.GetFirstEntry().GetName(), names[0]);
		Assert.Equal(ResourceLookup.GetThirteenthEntry().GetName(), names[12]);
		Assert.Equal(ResourceLookup.GetFirstEntry().GetName(), ResourceLookup.GetTitle());
		foreach (DeviceModel model in ResourceLookup.GetAllEntries())
		{
			// Assert.Same, not Equal: every lookup must return the catalogue's own instance.
			Assert.Same(model, ResourceLookup.FindEntry(model.GetName()));
			Assert.Same(model, ResourceLookup.FindByKey(model.GetKey()));
			Assert.Same(model, ResourceLookup.FindByPath(model.GetPath()));
			Assert.True(ResourceLookup.HasEntry(model.GetName()));
			Assert.True(ResourceLookup.Contains(model));
		}
		Assert.True(ResourceLookup.IsReady());
		Assert.True(ResourceLookup.IsEnabled());
	}

	[Fact]
	public void UnknownOrNullFindsNothing()
	{
		Assert.Null(ResourceLookup.FindEntry("unknown"));
		Assert.Null(ResourceLookup.FindByKey(null));
		Assert.Null(ResourceLookup.FindByPath("unknown.cfg"));
		Assert.False(ResourceLookup.HasEntry(null));
		// A model built here is not one of the catalogue's instances, so Contains reports false.
		Assert.False(ResourceLookup.Contains(new DeviceModel("S1", "S1", "s1.cfg")));
	}

	[Fact]
	public void RecordComesBackFromTheDevice()
	{
		DeviceModel model = ResourceLookup.GetFifthEntry();
		FirmwareConfig read = WriteAndRead(new FirmwareConfig(model, new ValueRange(-5, 300), new Version(2, 1, 7)).Serialize());
		Assert.Same(model, read.Model);
		Assert.Equal(-5, read.Range.GetMinimum());
		Assert.Equal(300, read.Range.GetMaximum());
		Assert.Equal(new Version(2, 1, 7), read.FrimwareVersion);
	}

	[Fact]
	public void ErasedDeviceHasNoRecordAndAnUnknownKeyNoModel()
	{
		// After only the erase, Deserialize finds no record and returns null.
		Assert.Null(WriteAndRead(null));
		// The key NONE matches no catalogue model, so Model reads back null while the range and
		// version still come back.
		FirmwareConfig read = WriteAndRead(new FirmwareConfig(new DeviceModel("X", "NONE", "x.cfg"), new ValueRange(1, 2), new Version(1, 0)).Serialize());
		Assert.Null(read.Model);
		Assert.Equal(2, read.Range.GetMaximum());
		Assert.Equal(new Version(1, 0), read.FrimwareVersion);
	}

	private static FirmwareConfig WriteAndRead(byte[] record)
	{
		DeviceChannel channel = new DeviceChannel();
		channel.Open();
		// Erasing first keeps a record from an earlier test from being read back.
		channel.Erase(FirmwareConfig.RecordAddress, FirmwareConfig.RecordSize);
		if (record != null)
		{
			channel.Write(FirmwareConfig.RecordAddress, record);
		}
		FirmwareConfig read = FirmwareConfig.Deserialize(channel);
		channel.Close();
		return read;
	}
}
