using System.Collections.Generic;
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
	/// Prints the report into a preview and returns the number of pages.
	/// </summary>
	private static int Print(PrintJob job)
	{
		PreviewPrintController preview = new PreviewPrintController();
		((PrintDocument)PrintTests.Field(job, "document")).PrintController = preview;
		job.PrintBody();
		return preview.GetPreviewPageInfo().Length;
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
		// Each model adds three lines: its name, key and path.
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
			// This pads the catalogue to 18 models, one more than fits on the first page.
			for (int i = count; i < 18; i++)
			{
				entries.Add(new DeviceModel("扩展型 X" + i, "X" + i, "x" + i + ".cfg"));
			}
			PrintJob job = new PrintJob();
			List<int> reached = new List<int>();
			((PrintDocument)PrintTests.Field(job, "document")).PrintPage += (sender, e) => reached.Add((int)PrintTests.Field(job, "currentIndex"));
			Assert.Equal(2, PrintTests.Print(job));
			// PrintPage fires once per page, and currentIndex reads 17 on the first page and 18 on
			// the second.
			Assert.Equal(new int[] { 17, 18 }, reached);
			// 17 * 3 = 51 is the first line of the eighteenth model, its name.
			Assert.Equal(entries[17].GetName(), ((List<string>)PrintTests.Field(job, "lines"))[17 * 3]);
		}
		finally
		{
			// The added models are removed so that the shared catalogue holds thirteen again for
			// the other tests.
			entries.RemoveRange(count, entries.Count - count);
		}
	}
}
