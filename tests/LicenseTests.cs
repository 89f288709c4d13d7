using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BFDX.Register;
using Xunit;

/// <summary>
/// Helpers for tests of windows: runs an action while a timer closes each other form that opens
/// meanwhile (message boxes, modal dialogs) and returns them, and reads a form's private controls.
/// </summary>
internal static class OpenedForms
{
	internal static List<Form> CloseWhile(Action action, params Form[] keep)
	{
		List<Form> closed = new List<Form>();
		// The timer closes at most one foreign form per 100 ms tick.
		using (Timer timer = new Timer { Interval = 100 })
		{
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (Array.IndexOf(keep, form) < 0)
					{
						form.Close();
						closed.Add(form);
						// The loop returns after one close, because closing changes
						// Application.OpenForms during the enumeration.
						return;
					}
				}
			};
			timer.Start();
			// A Windows Forms timer ticks only while messages are pumped, such as inside a
			// ShowDialog that action opens.
			action();
		}
		return closed;
	}

	internal static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
	}
}

public class LicenseTests
{
	private static string Code(string clientId, int signatureLength)
	{
		byte[] signature = new byte[signatureLength];
		// Seeding with the length makes every forged signature the same on each run.
		new Random(signatureLength).NextBytes(signature);
		// The code has the form clientId|9|signature inside Base64. The signature is random bytes,
		// so it never verifies.
		return Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + "|9|" + Convert.ToBase64String(signature)));
	}

	[Fact]
	public void RefusesAMissingUnreadableOrForgedLicence()
	{
		try
		{
			// null means no file. The next text is not Base64. The last two carry an empty and a
			// 128-byte forged signature.
			foreach (string text in new[] { null, "不是授权码", Code("0000-0000-0000-0000", 0), Code("0000-0000-0000-0000", 128) })
			{
				File.Delete(LicenseInfo.FilePath);
				if (text != null)
				{
					File.WriteAllText(LicenseInfo.FilePath, text);
				}
				Assert.False(LicenseValidator.IsValid());
				Assert.Equal(0, LicenseValidator.GetLicenseLevel());
				Assert.False(LicenseValidator.IsValidFor(0));
			}
		}
		finally
		{
			File.Delete(LicenseInfo.FilePath);
		}
	}

	[Fact]
	public void StartEndsAfterTheDialogWithoutALicence()
	{
		File.Delete(LicenseInfo.FilePath);
		MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
		// Without a licence, Main shows only the activation dialog and returns once it is closed.
		Assert.IsType<InputForm>(Assert.Single(OpenedForms.CloseWhile(() => main.Invoke(null, new object[] { new string[0] }))));
	}

	[Fact]
	public void DialogShowsAndCopiesTheClientIdAndRefusesBadCodes()
	{
		File.Delete(LicenseInfo.FilePath);
		DeviceChannel device = new DeviceChannel();
		device.Open();
		string clientId = device.GetClientId();
		using (InputForm dialog = new InputForm())
		{
			dialog.Show();
			Assert.Equal(clientId, OpenedForms.Field<TextBox>(dialog, "textBoxClient").Text);
			OpenedForms.Field<Button>(dialog, "buttonCopyClient").PerformClick();
			Assert.Equal(clientId, Clipboard.GetText());
			Button ok = OpenedForms.Field<Button>(dialog, "buttonOk");
			// A blank code, a non-Base64 text and forged codes for another client and for this one
			// each give one message, keep the dialog open and write no file.
			foreach (string code in new[] { " ", "编造的授权码", Code("0000-0000-0000-0000", 128), Code(clientId, 128) })
			{
				OpenedForms.Field<TextBox>(dialog, "textBoxCode").Text = code;
				Assert.Single(OpenedForms.CloseWhile(ok.PerformClick, dialog));
				Assert.True(dialog.Visible);
				Assert.False(File.Exists(LicenseInfo.FilePath));
			}
			// A refused code must not overwrite a licence file that is already present.
			File.WriteAllText(LicenseInfo.FilePath, "先前的授权");
			Assert.Single(OpenedForms.CloseWhile(ok.PerformClick, dialog));
			Assert.Equal("先前的授权", File.ReadAllText(LicenseInfo.FilePath));
			File.Delete(LicenseInfo.FilePath);
		}
	}
}
