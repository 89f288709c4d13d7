using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using System.Collections.Generic;

/// <summary>
/// Every method body here runs as a routine in the embedded interpreter, selected by its key
/// string; this class only packs arguments and copies ref results back.
/// </summary>
internal sealed class PrintJob
{
	private readonly Font titleFont;

	private readonly Font headerFont;

	private readonly Font bodyFont;

	private StringFormat stringFormat;

	private PrintDocument document;

	private int pageNumber;

	private bool hasMorePages;

	private int currentIndex;

	private int lineCount;

	private string title;

	private ArrayList items;

	private ArrayList details;

	private List<string> lines;

	public PrintJob()
	{
		// Fields go through ref because the interpreter works on boxed copies in an object array;
		// without the copy-back the readonly fonts would stay null.
		InitializeFields(ref titleFont, ref headerFont, ref bodyFont, ref document, ref title, ref items, ref details, ref lines);
		// Runs after InitializeFields so the second routine sees fonts, document and lists already
		// assigned.
		Initialize();
	}

	private void Prepare()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "<4S!LNK'![", new object[] { this });
	}

	public void PrintFooter()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), ")U48&NK'![", new object[] { this });
	}

	public void PrintBody()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "ZcnDiNK'![", new object[] { this });
	}

	private void OnBeginPrint(object sender, PrintEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "qTFkZNK'![", new object[] { this, sender, e });
	}

	private void OnPrintPage(object sender, PrintPageEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), ":reQVNK'![", new object[] { this, sender, e });
	}

	private void ComputeRectangle(ref Rectangle rect, int left, int top, int width, int height)
	{
		// rect is boxed into args, so changes made by the routine exist only in args[1] until
		// copied back below.
		object[] args = new object[] { this, rect, left, top, width, height };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "]%r@,NK'![", args);
		}
		finally
		{
			// Copying back in finally keeps the caller's rect in step with whatever the routine
			// wrote, even when it throws partway.
			rect = (Rectangle)args[1];
		}
	}

	private void DrawTextBox(ref RectangleF rect, string text, Font font, int left, int top, int width, int height, PrintPageEventArgs e)
	{
		object[] args = new object[] { this, rect, text, font, left, top, width, height, e };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "[,6k(NK'![", args);
		}
		finally
		{
			rect = (RectangleF)args[1];
		}
	}

	private void DrawHeader(PrintPageEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "'\\SJ,NK'![", new object[] { this, e });
	}

	/// <summary>
	/// The routine may change x, y and width; left, top and height are inputs only.
	/// </summary>
	private void CalculateLayout(ref int x, ref int y, ref int width, int left, int top, int height)
	{
		object[] args = new object[] { this, x, y, width, left, top, height };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "aR\"nINK'![", args);
		}
		finally
		{
			// Order matches the args array: index 0 is this, then x, y, width.
			x = (int)args[1];
			y = (int)args[2];
			width = (int)args[3];
		}
	}

	private int CalculateWidth(int first, int second, int third)
	{
		// The cast throws if the routine returns null or a non-int, because the unboxing must
		// match exactly.
		return (int)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "$1<e6NK'![", new object[] { this, first, second, third });
	}

	private int CalculateHeight(int first, int second, int third)
	{
		return (int)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "VWEeuNK'![", new object[] { this, first, second, third });
	}

	private int CalculateOffset(int first, int second, int third)
	{
		return (int)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "D?#TVNK'![", new object[] { this, first, second, third });
	}

	private void DrawFooter(PrintPageEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "L=_EGNK'![", new object[] { this, e });
	}

	private void DrawBody(PrintPageEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "r6UFaNK'![", new object[] { this, e });
	}

	/// <summary>
	/// y is the running vertical position; the routine advances it past the drawn title and the new
	/// value is copied back.
	/// </summary>
	private void DrawTitle(ref int y, PrintPageEventArgs e)
	{
		object[] args = new object[] { this, y, e };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "2\"ZcgNK'![", args);
		}
		finally
		{
			y = (int)args[1];
		}
	}

	private void DrawSubtitle(ref int y, PrintPageEventArgs e)
	{
		object[] args = new object[] { this, y, e };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, ">6BkGNK'![", args);
		}
		finally
		{
			y = (int)args[1];
		}
	}

	/// <summary>
	/// y is passed by value here, so any change the routine makes to it is discarded.
	/// </summary>
	private void DrawPageNumber(int y, PrintPageEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "C);kjNK'![", new object[] { this, y, e });
	}

	/// <summary>
	/// Each section routine gets the current y and an item index and hands back the y below what it
	/// drew.
	/// </summary>
	private void DrawSection1(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("&eL%`NK'![", ref y, index, e);
	}

	private void DrawSection2(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("-SCC>NK'![", ref y, index, e);
	}

	private void DrawSection3(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("+\"N>3NK'![", ref y, index, e);
	}

	private void DrawSection4(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("i[9_HNK'![", ref y, index, e);
	}

	private void DrawSection5(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("m3%CLNK'![", ref y, index, e);
	}

	private void DrawSection6(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("*^#FCNK'![", ref y, index, e);
	}

	private void DrawSection7(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("A=/F=NK'![", ref y, index, e);
	}

	private void DrawSection8(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("pm-u%NK'![", ref y, index, e);
	}

	private void DrawSection9(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("qN?o#NK'![", ref y, index, e);
	}

	private void DrawSection10(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("FfpddNK'![", ref y, index, e);
	}

	private void DrawSection11(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("MklDpNK'![", ref y, index, e);
	}

	private void DrawSection12(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection(">+q\"<NK'![", ref y, index, e);
	}

	private void DrawSection13(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("VnA(ONK'![", ref y, index, e);
	}

	private void DrawSection14(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("ZFZ*XNK'![", ref y, index, e);
	}

	private void DrawSection15(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("BXEh]NK'![", ref y, index, e);
	}

	private void DrawSection16(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("e?G!pNK'![", ref y, index, e);
	}

	private void DrawSection17(ref int y, int index, PrintPageEventArgs e)
	{
		RunSection("O3EZGNK'![", ref y, index, e);
	}

	/// <summary>
	/// Shared by all section draws: the key picks the routine and args[1] carries y in and out.
	/// </summary>
	private void RunSection(string key, ref int y, int index, PrintPageEventArgs e)
	{
		object[] args = new object[] { this, y, index, e };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, key, args);
		}
		finally
		{
			y = (int)args[1];
		}
	}

	/// <summary>
	/// Static because it runs before any field is set; the args slots follow the parameter order,
	/// and the casts throw if the routine stores the wrong type.
	/// </summary>
	private static void InitializeFields(ref Font titleFont, ref Font headerFont, ref Font bodyFont, ref PrintDocument document, ref string title, ref ArrayList items, ref ArrayList details, ref List<string> lines)
	{
		object[] args = new object[] { titleFont, headerFont, bodyFont, document, title, items, details, lines };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "$_`Q@NK'![", args);
		}
		finally
		{
			titleFont = (Font)args[0];
			headerFont = (Font)args[1];
			bodyFont = (Font)args[2];
			document = (PrintDocument)args[3];
			title = (string)args[4];
			items = (ArrayList)args[5];
			details = (ArrayList)args[6];
			lines = (List<string>)args[7];
		}
	}

	private void Initialize()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "0\"d1)NK'![", new object[] { this });
	}

	#region Routines

	[Routine("$_`Q@NK'![")]
	private static void InitializeFieldsRoutine(ref Font titleFont, ref Font headerFont, ref Font bodyFont, ref PrintDocument document, ref string title, ref ArrayList items, ref ArrayList details, ref List<string> lines)
	{
		titleFont = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
		headerFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
		bodyFont = new Font(FontFamily.GenericSansSerif, 10f);
		document = new PrintDocument();
		title = ResourceLookup.GetTitle() + " 型号目录";
		items = new ArrayList();
		details = new ArrayList();
		lines = new List<string>();
	}

	[Routine("0\"d1)NK'![")]
	private void InitializeRoutine()
	{
		this.document.DocumentName = this.title;
		this.document.BeginPrint += this.OnBeginPrint;
		this.document.PrintPage += this.OnPrintPage;
		this.stringFormat = new StringFormat(StringFormatFlags.NoWrap);
		this.stringFormat.LineAlignment = StringAlignment.Center;
		this.stringFormat.Trimming = StringTrimming.EllipsisCharacter;
	}

	/// <summary>
	/// Takes the catalogue as it is now: the models, the column captions and, row by row, the
	/// texts of the cells.
	/// </summary>
	[Routine("<4S!LNK'![")]
	private void PrepareRoutine()
	{
		this.items.Clear();
		this.items.AddRange(ResourceLookup.GetAllEntries());
		this.details.Clear();
		this.details.AddRange(new string[] { "名称", "键", "路径" });
		this.lines.Clear();
		foreach (DeviceModel model in this.items)
		{
			this.lines.Add(model.GetName());
			this.lines.Add(model.GetKey());
			this.lines.Add(model.GetPath());
		}
		this.lineCount = this.items.Count;
	}

	[Routine(")U48&NK'![")]
	private void PrintFooterRoutine()
	{
		using (PrintPreviewDialog preview = new PrintPreviewDialog())
		{
			preview.Document = this.document;
			preview.ShowDialog();
		}
	}

	[Routine("ZcnDiNK'![")]
	private void PrintBodyRoutine()
	{
		this.document.Print();
	}

	[Routine("qTFkZNK'![")]
	private void OnBeginPrintRoutine(object sender, PrintEventArgs e)
	{
		this.Prepare();
		this.pageNumber = 1;
		this.currentIndex = 0;
	}

	#endregion
}
