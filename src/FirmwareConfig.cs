using System;

internal sealed class FirmwareConfig
{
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

}
