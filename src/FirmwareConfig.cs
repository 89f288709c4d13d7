using System;
using System.IO;

internal sealed class FirmwareConfig
{
    /// <summary>
    /// Where the record is stored in the device's memory, and the room it has there.
    /// </summary>
    internal const int RecordAddress = 0;
    internal const int RecordSize = 256;

    private DeviceModel _Model;
    private ValueRange _Range;
    private Version _FrimwareVersion;

    public FirmwareConfig(DeviceModel Model, ValueRange Range, Version FrimwareVersion)
    {
        _Init(Model, Range, FrimwareVersion);
    }

    public DeviceModel Model { get { return _Model; } set { _Model = value; } }
    public ValueRange Range { get { return _Range; } set { _Range = value; } }
    public Version FrimwareVersion { get { return _FrimwareVersion; } set { _FrimwareVersion = value; } }

    public Byte[] Serialize()
    {
        return (Byte[])ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "fXd!%NK'![", new object[] { this });
    }

    public static FirmwareConfig Deserialize(IPortChannel Storage)
    {
        return (FirmwareConfig)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "L9ul\"NK'![", new object[] { Storage });
    }

    private void _Init(DeviceModel Model, ValueRange Range, Version FrimwareVersion)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "Qb/0:NK'![", new object[] { this, Model, Range, FrimwareVersion });
    }

    #region Routines

    [Routine("Qb/0:NK'![")]
    private void _InitRoutine(DeviceModel Model, ValueRange Range, Version FrimwareVersion)
    {
        this.Model = Model;
        this.Range = Range;
        this.FrimwareVersion = FrimwareVersion;
    }

    /// <summary>
    /// The model's key, the range's minimum and maximum, and the version as text.
    /// </summary>
    [Routine("fXd!%NK'![")]
    private Byte[] SerializeRoutine()
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write(this.Model.GetKey());
        writer.Write(this.Range.GetMinimum());
        writer.Write(this.Range.GetMaximum());
        writer.Write(this.FrimwareVersion.ToString());
        return stream.ToArray();
    }

    /// <summary>
    /// The model is looked up by its key in the catalogue, so a key it lacks gives a null Model.
    /// </summary>
    [Routine("L9ul\"NK'![")]
    private static FirmwareConfig DeserializeRoutine(IPortChannel Storage)
    {
        Byte[] record = Storage.Read(RecordAddress, RecordSize);
        if (Array.TrueForAll(record, value => value == 0xFF))
        {
            return null;
        }
        BinaryReader reader = new BinaryReader(new MemoryStream(record));
        DeviceModel model = ResourceLookup.FindByKey(reader.ReadString());
        ValueRange range = new ValueRange(reader.ReadInt32(), reader.ReadInt32());
        return new FirmwareConfig(model, range, new Version(reader.ReadString()));
    }

    #endregion
}
