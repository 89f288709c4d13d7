using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Xunit;

public class PrintTests
{
	private static object Field(PrintJob job, string name)
	{
		return typeof(PrintJob).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(job);
	}

	/// <summary>
	/// Raises the document's print events as PrintDocument.Print() does, each page drawn on a
	/// bitmap, and returns the number of pages: under Mono, Print() refuses to run, even into a
	/// PreviewPrintController, where no printer is installed.
	/// </summary>
	private static int Print(PrintJob job)
	{
		PrintDocument document = (PrintDocument)PrintTests.Field(job, "document");
		MethodInfo onBeginPrint = typeof(PrintDocument).GetMethod("OnBeginPrint", BindingFlags.Instance | BindingFlags.NonPublic);
		MethodInfo onPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
		onBeginPrint.Invoke(document, new object[] { new PrintEventArgs() });
		int pages = 0;
		PrintPageEventArgs page;
		do
		{
			pages++;
			using (Bitmap bitmap = new Bitmap(850, 1100))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
				onPrintPage.Invoke(document, new object[] { page });
			}
		}
		while (page.HasMorePages);
		return pages;
	}

	[Fact]
	public void TheThirteenModelsPrintOnOnePage()
	{
		PrintJob job = new PrintJob();
		Assert.Equal(1, PrintTests.Print(job));
		List<string> expected = new List<string>();
		foreach (DeviceModel model in ResourceLookup.GetAllEntries())
		{
			expected.AddRange(new string[] { model.GetName(), model.GetKey(), model.GetPath() });
		}
		Assert.Equal(13 * 3, expected.Count);
		Assert.Equal(expected, (List<string>)PrintTests.Field(job, "lines"));
	}

	[Fact]
	public void AnEighteenthModelStartsASecondPage()
	{
		List<DeviceModel> entries = ResourceLookup.GetAllEntries();
		int count = entries.Count;
		try
		{
			for (int i = count; i < 18; i++)
			{
				entries.Add(new DeviceModel("扩展型 X" + i, "X" + i, "x" + i + ".cfg"));
			}
			PrintJob job = new PrintJob();
			List<int> reached = new List<int>();
			((PrintDocument)PrintTests.Field(job, "document")).PrintPage += (sender, e) => reached.Add((int)PrintTests.Field(job, "currentIndex"));
			Assert.Equal(2, PrintTests.Print(job));
			Assert.Equal(new int[] { 17, 18 }, reached);
			Assert.Equal(entries[17].GetName(), ((List<string>)PrintTests.Field(job, "lines"))[17 * 3]);
		}
		finally
		{
			entries.RemoveRange(count, entries.Count - count);
		}
	}
}
