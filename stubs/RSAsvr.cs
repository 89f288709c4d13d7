// Stand-in for the maker's RSA library (BFDX.Cryptography), which cannot be had: verifies a
// PKCS#1 v1.5 signature over SHA-256 with a public key, handing the work to
// System.Security.Cryptography.
using System.Security.Cryptography;

namespace BFDX.Cryptography
{
	public class RSAsvr
	{
		private readonly RSAParameters key;

		public RSAsvr(byte[] modulus, byte[] exponent)
		{
			this.key = new RSAParameters { Modulus = modulus, Exponent = exponent };
		}

		/// <summary>
		/// An empty signature is refused here: Mono's verifier throws on it.
		/// </summary>
		public bool Verify(byte[] data, byte[] signature)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.ImportParameters(this.key);
				return signature.Length > 0 && rsa.VerifyData(data, "SHA256", signature);
			}
		}
	}
}
