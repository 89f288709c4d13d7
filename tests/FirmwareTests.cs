using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FirmwareTests
{
	private const int FirmwareAddress = 0x1000;

	private const int FirmwareAreaSize = 0x8000;

	[Fact]
	public void LoadsTheImageIntoADeviceWithAnOlderVersion()
	{
		Prepare(new Version(1, 0));
		bool asked;
		using (WorkerProgressForm form = Run(null, out asked))
		{
			Assert.False(asked);
			Assert.Equal("固件加载完成", form.Controls["labelStatus"].Text);
			Assert.Equal(100, ((ProgressBar)form.Controls["progressBar1"]).Value);
		}
		byte[] image = Image();
		Assert.Equal(image, Read(FirmwareAddress, image.Length));
		Assert.Equal(typeof(WorkerProgressForm).Assembly.GetName().Version, Record().FrimwareVersion);
	}

	[Fact]
	public void ErasedDeviceAnsweredNoIsNeitherErasedNorWritten()
	{
		Prepare(null);
		bool asked;
		using (WorkerProgressForm form = Run(null, out asked))
		{
			Assert.Equal("固件未加载", form.Controls["labelStatus"].Text);
		}
		Assert.True(asked);
		Assert.True(Read(FirmwareAddress, FirmwareAreaSize).All(value => value == 0x5A));
		Assert.Null(Record());
	}

	[Fact]
	public void AbortWhileWritingStopsAndKeepsTheOldVersion()
	{
		Prepare(new Version(1, 0));
		bool asked;
		using (WorkerProgressForm form = Run("正在写入固件…", out asked))
		{
			Assert.Equal("固件加载已取消", form.Controls["labelStatus"].Text);
			Assert.True(((ProgressBar)form.Controls["progressBar1"]).Value < 100);
		}
		byte[] image = Image();
		Assert.NotEqual(image, Read(FirmwareAddress, image.Length));
		Assert.Equal(new Version(1, 0), Record().FrimwareVersion);
	}

	/// <summary>
	/// Shows the dialog, which starts the work, and runs its messages until the work ends (at most
	/// ten seconds). A question is answered No. The abort is clicked when the status reads abortAt:
	/// the worker waits for its status line to be shown, so it sees the abort before its next step.
	/// </summary>
	private static WorkerProgressForm Run(string abortAt, out bool asked)
	{
		WorkerProgressForm form = new WorkerProgressForm(true);
		Control status = form.Controls["labelStatus"];
		status.TextChanged += (sender, e) =>
		{
			if (status.Text == abortAt)
			{
				((Button)form.Controls["abortButton"]).PerformClick();
			}
		};
		bool question = false;
		Timer answer = FormTests.AnswerModalForms(DialogResult.No, () => question = true);
		form.Show();
		Stopwatch watch = Stopwatch.StartNew();
		while (!form.Controls["closeButton"].Enabled && watch.ElapsedMilliseconds < 10000)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(5);
		}
		answer.Dispose();
		asked = question;
		return form;
	}

	/// <summary>
	/// A firmware area full of 0x5A, and a record of a catalogue model with the given version (none:
	/// erased).
	/// </summary>
	private static void Prepare(Version version)
	{
		DeviceChannel channel = new DeviceChannel();
		channel.Open();
		channel.Erase(FirmwareConfig.RecordAddress, FirmwareConfig.RecordSize);
		channel.Write(FirmwareAddress, Enumerable.Repeat((byte)0x5A, FirmwareAreaSize).ToArray());
		if (version != null)
		{
			channel.Write(FirmwareConfig.RecordAddress, new FirmwareConfig(ResourceLookup.GetFifthEntry(), new ValueRange(0, 50), version).Serialize());
		}
		channel.Close();
	}

	private static byte[] Read(int address, int count)
	{
		DeviceChannel channel = new DeviceChannel();
		channel.Open();
		byte[] data = channel.Read(address, count);
		channel.Close();
		return data;
	}

	private static FirmwareConfig Record()
	{
		DeviceChannel channel = new DeviceChannel();
		channel.Open();
		FirmwareConfig record = FirmwareConfig.Deserialize(channel);
		channel.Close();
		return record;
	}

	private static byte[] Image()
	{
		using (Stream stream = typeof(WorkerProgressForm).Assembly.GetManifestResourceStream("firmware.bin"))
		{
			return new BinaryReader(stream).ReadBytes((int)stream.Length);
		}
	}
}
