using System;
using BFDX.Cryptography;
using BFDX.Register;

static class LicenseValidator
{
    private static RSAsvr _rsa;
    static LicenseValidator()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "6G&;>NK'![", null);
    }

    internal static Boolean IsValid()
    {
        return (Boolean)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "/$t@uNK'![", null);
    }

    internal static Boolean IsValidFor(Int32 level)
    {
        return (Boolean)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "=0[gINK'![", new object[] { level });
    }

    internal static Int32 GetLicenseLevel()
    {
        return (Int32)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "$I+WmNK'![", null);
    }

    private static LicenseInfo _license;
}
