using System;
using System.Windows.Forms;

internal static class Program
{
	/// <summary>
	/// Checks the licence, asking for activation when there is none, then runs the window named by
	/// the first argument: none for the settings, "about", "firmware", "editor" or "print".
	/// </summary>
	[STAThread]
	private static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		if (!LicenseValidator.IsValid())
		{
			using (InputForm activation = new InputForm())
			{
				activation.ShowDialog();
			}
			if (!LicenseValidator.IsValid())
			{
				return;
			}
		}
		string window = (args.Length > 0) ? args[0] : null;
		switch (window)
		{
		case "about":
			Application.Run(new MainForm3());
			break;
		case "firmware":
			Application.Run(new WorkerProgressForm(true));
			break;
		case "editor":
			Application.Run(new DataEditorForm());
			break;
		case "print":
			new PrintJob().PrintFooter();
			break;
		default:
			Application.Run(new MainForm());
			break;
		}
	}
}
