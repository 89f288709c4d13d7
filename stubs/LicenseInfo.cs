// Stand-in for the maker's licence library (BFDX.Register), which cannot be had: a licence is a
// client id, a level and a signature over "clientId|level". The activation code, and the licence
// file license.lic beside the program, hold it as base64 of "clientId|level|signatureBase64".
using System;
using System.IO;
using System.Text;

namespace BFDX.Register
{
	public class LicenseInfo
	{
		public static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.lic");

		public string ClientId { get; private set; }

		public int Level { get; private set; }

		public byte[] Signature { get; private set; }

		/// <summary>
		/// Throws FormatException when the text is no activation code.
		/// </summary>
		public static LicenseInfo Parse(string code)
		{
			string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(code.Trim())).Split('|');
			int level;
			if (parts.Length != 3 || !int.TryParse(parts[1], out level))
			{
				throw new FormatException("不是授权码");
			}
			return new LicenseInfo { ClientId = parts[0], Level = level, Signature = Convert.FromBase64String(parts[2]) };
		}

		public static LicenseInfo Load()
		{
			return LicenseInfo.Parse(File.ReadAllText(LicenseInfo.FilePath));
		}

		public void Save()
		{
			string text = Encoding.UTF8.GetString(this.GetSignedData()) + "|" + Convert.ToBase64String(this.Signature);
			File.WriteAllText(LicenseInfo.FilePath, Convert.ToBase64String(Encoding.UTF8.GetBytes(text)));
		}

		public byte[] GetSignedData()
		{
			return Encoding.UTF8.GetBytes(this.ClientId + "|" + this.Level);
		}
	}
}
