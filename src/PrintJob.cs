/*
 * Prints a catalogue of models as a table with one column per caption, through a PrintDocument
 * that can be previewed or sent straight to the printer. Each wrapper method packs this and its
 * arguments into an object array and passes it, with a key, to bwp or Execute on
 * ResourceLoader.aqo(). Each key matches the Routine attribute of the routine below that does that
 * wrapper's work. Wrappers with ref parameters copy the changed slots back from the array
 * afterwards. A print run starts in the BeginPrint handler, which reloads the rows and resets the
 * counters. Each PrintPage then draws the captions, up to seventeen rows, the footer and the page
 * number, and sets HasMorePages from the row counter.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using System.Collections.Generic;

internal sealed class PrintJob
{
	private readonly Font titleFont;

	private readonly Font headerFont;

	private readonly Font bodyFont;

	private StringFormat stringFormat;

	private PrintDocument document;

	/// <summary>
	/// Set to 1 at the start of each run and incremented after each page is drawn, so only page 1
	/// gets the title block; DrawPageNumberRoutine prints it before the increment.
	/// </summary>
	private int pageNumber;

	/// <summary>
	/// Set by DrawBodyRoutine once the page's rows are drawn, then handed to e.HasMorePages at the
	/// end of the same PrintPage call.
	/// </summary>
	private bool hasMorePages;

	/// <summary>
	/// Index of the next model row to print. It is reset to 0 each run and advanced by DrawRow, so
	/// each page resumes where the last one stopped.
	/// </summary>
	private int currentIndex;

	/// <summary>
	/// Counts models, not cell texts: lines holds three times as many entries. Rows at or past this
	/// count are skipped.
	/// </summary>
	private int lineCount;

	private string title;

	private ArrayList items;

	/// <summary>
	/// Column captions. Their Count sets the number of columns for both the caption band and every
	/// row.
	/// </summary>
	private ArrayList details;

	/// <summary>
	/// Flat cell texts, one per caption for each model in caption order, so the text for row r and
	/// column c sits at r * columns + c.
	/// </summary>
	private List<string> lines;

	public PrintJob()
	{
		// Readonly fields can be passed by ref only inside the constructor. Initialize must run
		// after this call because it reads document and title.
		InitializeFields(ref titleFont, ref headerFont, ref bodyFont, ref document, ref title, ref items, ref details, ref lines);
		Initialize();
	}

	private void Prepare()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "<4S!LNK'![", new object[] { this });
	}

	public void PrintFooter()
	{
		// Its routine shows the document in a modal PrintPreviewDialog; rendering the preview
		// raises the same BeginPrint and PrintPage events as printing.
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), ")U48&NK'![", new object[] { this });
	}

	public void PrintBody()
	{
		// Its routine calls PrintDocument.Print, which raises BeginPrint and then PrintPage until
		// HasMorePages comes back false.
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
		// Slot 0 holds this, so the rectangle sits in slot 1. The finally block copies slot 1 back
		// into rect even when the call throws.
		object[] args = new object[] { this, rect, left, top, width, height };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "]%r@,NK'![", args);
		}
		finally
		{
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

	private void CalculateLayout(ref int x, ref int y, ref int width, int left, int top, int height)
	{
		// Only slots 1 to 3 (x, y, width) are copied back; left, top and height are inputs only.
		object[] args = new object[] { this, x, y, width, left, top, height };
		ReflectionInterpreter interpreter = ResourceLoader.aqo();
		Stream stream = ResourceLoader.aqp();
		try
		{
			interpreter.bwp(stream, "aR\"nINK'![", args);
		}
		finally
		{
			x = (int)args[1];
			y = (int)args[2];
			width = (int)args[3];
		}
	}

	private int CalculateWidth(int first, int second, int third)
	{
		// Execute returns an object, which is unboxed here; the routine must return an int or the
		// cast throws.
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

	private void DrawTitle(ref int y, PrintPageEventArgs e)
	{
		// The running y travels in slot 1 and comes back advanced past whatever was drawn.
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

	private void DrawPageNumber(int y, PrintPageEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "C);kjNK'![", new object[] { this, y, e });
	}

	/// <summary>
	/// The seventeen section methods differ only in their keys; each passes y and the row index
	/// through RunSection.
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

	private void RunSection(string key, ref int y, int index, PrintPageEventArgs e)
	{
		// Same slot layout as the other drawing wrappers: this, then y in slot 1, which is copied
		// back so the next section starts below this one.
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

	private static void InitializeFields(ref Font titleFont, ref Font headerFont, ref Font bodyFont, ref PrintDocument document, ref string title, ref ArrayList items, ref ArrayList details, ref List<string> lines)
	{
		// This method is static, so there is no this slot and the eight fields occupy slots 0 to
		// 7. All eight are read back, even if the call throws.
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
		// Title is 16 points bold, captions 10 points bold, body 10 points regular. Their Height
		// values drive every vertical measure below.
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
		// One format serves every cell: a single line, centred vertically in its box, and cut with
		// an ellipsis when it is wider than the column.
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
		// Each list is cleared before refilling, so previewing and then printing does not
		// duplicate rows.
		this.items.Clear();
		this.items.AddRange(ResourceLookup.GetAllEntries());
		this.details.Clear();
		// Three captions give three columns. The loop below must add the same number of texts per
		// model, in caption order, or DrawRow's index * columns + column lookup misaligns.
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
			// ShowDialog blocks until the preview closes. The using block disposes the dialog but
			// leaves the document for later runs.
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
		// Prepare runs first so every print or preview pass works from freshly loaded rows, with
		// page numbering restarting at 1 and rows at 0.
		this.Prepare();
		this.pageNumber = 1;
		this.currentIndex = 0;
	}

	/// <summary>
	/// Space between columns and lines, in hundredths of an inch.
	/// </summary>
	private const int Spacing = 8;

	/// <summary>
	/// Every page: the column captions, up to seventeen rows, the footer and the page number; the
	/// first page also has the title and subtitle, in the top margin above the table.
	/// </summary>
	[Routine(":reQVNK'![")]
	private void OnPrintPageRoutine(object sender, PrintPageEventArgs e)
	{
		// The captions sit at the top of the margin box on every page, so the first-page title
		// block goes above them, in the top margin.
		this.DrawHeader(e);
		if (this.pageNumber == 1)
		{
			int x = 0;
			int y = 0;
			int width = e.MarginBounds.Width;
			// The band is title height plus subtitle height plus Spacing, ending at the margin
			// top. For example, heights 25 and 16 with top 100 give 49, so y starts at 51. The
			// title moves it to 76 and the subtitle to 96, where the rule is drawn 4 above the
			// captions.
			this.CalculateLayout(ref x, ref y, ref width, e.MarginBounds.Left, e.MarginBounds.Top, this.CalculateHeight(this.titleFont.Height, this.bodyFont.Height, PrintJob.Spacing));
			this.DrawTitle(ref y, e);
			this.DrawSubtitle(ref y, e);
			// The width passes through CalculateLayoutRoutine unchanged, so the rule spans the
			// full margin width.
			e.Graphics.DrawLine(Pens.Black, x, y, x + width, y);
		}
		this.DrawBody(e);
		this.DrawFooter(e);
		// Same y as the printed date, but right-aligned to the right margin.
		this.DrawPageNumber(e.MarginBounds.Bottom + PrintJob.Spacing, e);
		this.pageNumber++;
		// Valid only because DrawBody, earlier in this call, has just updated hasMorePages.
		e.HasMorePages = this.hasMorePages;
	}

	/// <summary>
	/// The band of the given height that ends at top, from left on; the width stays.
	/// </summary>
	[Routine("aR\"nINK'![")]
	private void CalculateLayoutRoutine(ref int x, ref int y, ref int width, int left, int top, int height)
	{
		x = left;
		y = top - height;
	}

	/// <summary>
	/// The width of each of count columns that share total, with spacing between them.
	/// </summary>
	[Routine("$1<e6NK'![")]
	private int CalculateWidthRoutine(int total, int count, int spacing)
	{
		// With total 650, three columns and spacing 8: (650 − 16) / 3 = 211, and integer division
		// drops the remainder. A count of zero throws DivideByZeroException.
		return (total - spacing * (count - 1)) / count;
	}

	/// <summary>
	/// The height of three parts stacked.
	/// </summary>
	[Routine("VWEeuNK'![")]
	private int CalculateHeightRoutine(int first, int second, int third)
	{
		return first + second + third;
	}

	/// <summary>
	/// Where the index-th of a run of equal steps of size starts.
	/// </summary>
	[Routine("D?#TVNK'![")]
	private int CalculateOffsetRoutine(int start, int size, int index)
	{
		// For example, with left 100, step 211 + 8 and column 2: 100 + 219 × 2 = 538.
		return start + size * index;
	}

	[Routine("]%r@,NK'![")]
	private void ComputeRectangleRoutine(ref Rectangle rect, int left, int top, int width, int height)
	{
		rect = new Rectangle(left, top, width, height);
	}

	[Routine("[,6k(NK'![")]
	private void DrawTextBoxRoutine(ref RectangleF rect, string text, Font font, int left, int top, int width, int height, PrintPageEventArgs e)
	{
		rect = new RectangleF(left, top, width, height);
		e.Graphics.DrawString(text, font, Brushes.Black, rect, this.stringFormat);
	}

	/// <summary>
	/// The column captions at the top of the margin box, ruled off below.
	/// </summary>
	[Routine("'\\SJ,NK'![")]
	private void DrawHeaderRoutine(PrintPageEventArgs e)
	{
		int width = this.CalculateWidth(e.MarginBounds.Width, this.details.Count, PrintJob.Spacing);
		// Half the spacing above and below the caption text: the header font height plus 8 in all.
		int height = this.CalculateHeight(this.headerFont.Height, PrintJob.Spacing / 2, PrintJob.Spacing / 2);
		for (int column = 0; column < this.details.Count; column++)
		{
			RectangleF box = RectangleF.Empty;
			this.DrawTextBox(ref box, (string)this.details[column], this.headerFont, this.CalculateOffset(e.MarginBounds.Left, width + PrintJob.Spacing, column), e.MarginBounds.Top, width, height, e);
		}
		// The rule sits at the bottom of the caption band; DrawBodyRoutine starts the rows at the
		// same height.
		e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + height, e.MarginBounds.Right, e.MarginBounds.Top + height);
	}

	[Routine("2\"ZcgNK'![")]
	private void DrawTitleRoutine(ref int y, PrintPageEventArgs e)
	{
		e.Graphics.DrawString(this.title, this.titleFont, Brushes.Black, e.MarginBounds.Left, y);
		// DrawString takes y as the text's top edge, so advancing by the font height puts the next
		// line directly below.
		y += this.titleFont.Height;
	}

	[Routine(">6BkGNK'![")]
	private void DrawSubtitleRoutine(ref int y, PrintPageEventArgs e)
	{
		// The count shown is the number of models, taken from lineCount as set by PrepareRoutine.
		e.Graphics.DrawString("共 " + this.lineCount + " 个型号", this.bodyFont, Brushes.Black, e.MarginBounds.Left, y);
		y += this.bodyFont.Height + PrintJob.Spacing / 2;
	}

	/// <summary>
	/// The rows of the page, under the column captions: each section draws one, from the current
	/// index on, until the items run out.
	/// </summary>
	[Routine("r6UFaNK'![")]
	private void DrawBodyRoutine(PrintPageEventArgs e)
	{
		// This height must match DrawHeaderRoutine's band, or the first row overlaps the caption
		// rule.
		int y = e.MarginBounds.Top + this.CalculateHeight(this.headerFont.Height, PrintJob.Spacing / 2, PrintJob.Spacing / 2);
		// Each call reads currentIndex afresh after DrawRow advanced it in the previous section,
		// so the seventeen calls draw seventeen consecutive rows. No page ever holds more,
		// whatever the page height.
		this.DrawSection1(ref y, this.currentIndex, e);
		this.DrawSection2(ref y, this.currentIndex, e);
		this.DrawSection3(ref y, this.currentIndex, e);
		this.DrawSection4(ref y, this.currentIndex, e);
		this.DrawSection5(ref y, this.currentIndex, e);
		this.DrawSection6(ref y, this.currentIndex, e);
		this.DrawSection7(ref y, this.currentIndex, e);
		this.DrawSection8(ref y, this.currentIndex, e);
		this.DrawSection9(ref y, this.currentIndex, e);
		this.DrawSection10(ref y, this.currentIndex, e);
		this.DrawSection11(ref y, this.currentIndex, e);
		this.DrawSection12(ref y, this.currentIndex, e);
		this.DrawSection13(ref y, this.currentIndex, e);
		this.DrawSection14(ref y, this.currentIndex, e);
		this.DrawSection15(ref y, this.currentIndex, e);
		this.DrawSection16(ref y, this.currentIndex, e);
		this.DrawSection17(ref y, this.currentIndex, e);
		// For example, 40 models give rows 0–16, 17–33 and 34–39 on three pages; after the third,
		// 40 < 40 is false. With no models, one page holds only captions.
		this.hasMorePages = this.currentIndex < this.lineCount;
	}

	/// <summary>
	/// Below the margin box: a rule and the date printed.
	/// </summary>
	[Routine("L=_EGNK'![")]
	private void DrawFooterRoutine(PrintPageEventArgs e)
	{
		e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Bottom, e.MarginBounds.Right, e.MarginBounds.Bottom);
		// Placed in the bottom margin, Spacing below the rule, using today's date in
		// year-month-day form.
		e.Graphics.DrawString("打印日期：" + DateTime.Today.ToString("yyyy-MM-dd"), this.bodyFont, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom + PrintJob.Spacing);
	}

	[Routine("C);kjNK'![")]
	private void DrawPageNumberRoutine(int y, PrintPageEventArgs e)
	{
		// Far alignment makes x the right edge of the text, so the number ends at the right
		// margin. The using block disposes the format after drawing.
		using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far })
		{
			e.Graphics.DrawString("第 " + this.pageNumber + " 页", this.bodyFont, Brushes.Black, e.MarginBounds.Right, y, right);
		}
	}

	[Routine("&eL%`NK'![")]
	private void DrawSection1Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("-SCC>NK'![")]
	private void DrawSection2Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("+\"N>3NK'![")]
	private void DrawSection3Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("i[9_HNK'![")]
	private void DrawSection4Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("m3%CLNK'![")]
	private void DrawSection5Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("*^#FCNK'![")]
	private void DrawSection6Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("A=/F=NK'![")]
	private void DrawSection7Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("pm-u%NK'![")]
	private void DrawSection8Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("qN?o#NK'![")]
	private void DrawSection9Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("FfpddNK'![")]
	private void DrawSection10Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("MklDpNK'![")]
	private void DrawSection11Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine(">+q\"<NK'![")]
	private void DrawSection12Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("VnA(ONK'![")]
	private void DrawSection13Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("ZFZ*XNK'![")]
	private void DrawSection14Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("BXEh]NK'![")]
	private void DrawSection15Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("e?G!pNK'![")]
	private void DrawSection16Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	[Routine("O3EZGNK'![")]
	private void DrawSection17Routine(ref int y, int index, PrintPageEventArgs e)
	{
		this.DrawRow(ref y, index, e);
	}

	/// <summary>
	/// Shared by the section routines: draws the row of the item at index, one cell per column with
	/// a light rule below, and moves y and the current index past it; past the last item it draws
	/// nothing.
	/// </summary>
	private void DrawRow(ref int y, int index, PrintPageEventArgs e)
	{
		// Sections that run past the last model return here without moving y or currentIndex.
		if (index >= this.lineCount)
		{
			return;
		}
		int columns = this.details.Count;
		// Same width as the captions, so the cells line up under them.
		int width = this.CalculateWidth(e.MarginBounds.Width, columns, PrintJob.Spacing);
		int height = this.CalculateHeight(this.bodyFont.Height, PrintJob.Spacing / 2, PrintJob.Spacing / 2);
		for (int column = 0; column < columns; column++)
		{
			Rectangle cell = Rectangle.Empty;
			this.ComputeRectangle(ref cell, this.CalculateOffset(e.MarginBounds.Left, width + PrintJob.Spacing, column), y, width, height);
			RectangleF box = RectangleF.Empty;
			// For example, index 5 and column 1 with three columns read lines[16].
			this.DrawTextBox(ref box, this.lines[index * columns + column], this.bodyFont, cell.Left, cell.Top, cell.Width, cell.Height, e);
			e.Graphics.DrawLine(Pens.LightGray, cell.Left, cell.Bottom, cell.Right, cell.Bottom);
		}
		y += height;
		// Set from index rather than incremented, so the next section's argument is the following
		// row.
		this.currentIndex = index + 1;
	}

	#endregion
}
