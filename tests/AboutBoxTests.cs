using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BFDX.Register;
using Xunit;

public class AboutBoxTests
{
	[Fact]
	public void ShowsProductVersionAndNoLicenceAndTheButtonCloses()
	{
		// With no licence file the box must show the not-activated text.
		File.Delete(LicenseInfo.FilePath);
		Assembly program = typeof(MainForm3).Assembly;
		using (MainForm3 box = new MainForm3())
		{
			box.Show();
			Assert.Equal("关于 " + program.GetCustomAttribute<AssemblyProductAttribute>().Product, box.Text);
			Assert.Equal(program.GetCustomAttribute<AssemblyProductAttribute>().Product, OpenedForms.Field<Label>(box, "label1").Text);
			Assert.Contains(program.GetName().Version.ToString(), OpenedForms.Field<Label>(box, "label2").Text);
			Assert.Contains("未激活", OpenedForms.Field<Label>(box, "label5").Text);
			OpenedForms.Field<Button>(box, "button").PerformClick();
			Assert.True(box.IsDisposed);
		}
	}

	[Fact]
	public void LinkOpensTheActivationDialogAndRefreshes()
	{
		File.Delete(LicenseInfo.FilePath);
		using (MainForm3 box = new MainForm3())
		{
			box.Show();
			LinkLabel link = OpenedForms.Field<LinkLabel>(box, "linkLabel");
			Label licence = OpenedForms.Field<Label>(box, "label5");
			// Blanking the label proves that the text is written again after the dialog closes.
			licence.Text = "";
			// OnLinkClicked is protected, so reflection raises the click without a mouse event.
			MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
			// Only the activation dialog may open, and it is closed so that the call returns.
			Assert.IsType<InputForm>(Assert.Single(OpenedForms.CloseWhile(() => click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }), box)));
			Assert.Contains("未激活", licence.Text);
		}
	}
}
