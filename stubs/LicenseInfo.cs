namespace BFDX.Register
{
	public class LicenseInfo
	{
	}
}
