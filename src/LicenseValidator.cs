using System;
using System.IO;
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

    #region Routines

    /// <summary>
    /// The public key: a modulus of random bytes with exponent 65537. It is half of no key pair, so
    /// no private key exists and no licence can be signed for it.
    /// </summary>
    [Routine("6G&;>NK'![")]
    private static void LicenseValidatorRoutine()
    {
        byte[] modulus = Convert.FromBase64String("7kzl1J4CQRwA+4tBE2x5PcXdZCd6AHvXWY7Dle8FqSxK7XRlClkVItadcQG0G/yNK4d2C612I9bRJQRaNhtY1cCSQdReZMgX8soosHCL2b863RAG6Kwi+Pzl/1jMmbVqCDiKy69yg5/t28vVB0jQqOUPV8PV+9cUChWoeTbHFDI=");
        LicenseValidator._rsa = new RSAsvr(modulus, new byte[] { 1, 0, 1 });
    }

    /// <summary>
    /// Reads the licence file anew and verifies its signature; a missing or unreadable file is no licence.
    /// </summary>
    [Routine("/$t@uNK'![")]
    private static Boolean IsValidRoutine()
    {
        try
        {
            LicenseValidator._license = LicenseInfo.Load();
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FormatException)
        {
            LicenseValidator._license = null;
            return false;
        }
        return LicenseValidator._rsa.Verify(LicenseValidator._license.GetSignedData(), LicenseValidator._license.Signature);
    }

    [Routine("=0[gINK'![")]
    private static Boolean IsValidForRoutine(Int32 level)
    {
        return LicenseValidator.IsValid() && LicenseValidator.GetLicenseLevel() >= level;
    }

    [Routine("$I+WmNK'![")]
    private static Int32 GetLicenseLevelRoutine()
    {
        return LicenseValidator.IsValid() ? LicenseValidator._license.Level : 0;
    }

    #endregion
}
