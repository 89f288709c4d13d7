namespace BFDX.Cryptography
{
	public class RSAsvr
	{
	}
}
