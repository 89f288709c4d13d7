using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Every member passes itself, and any event arguments, to the interpreter. All form behaviour
/// lives in the interpreted routines.
/// They show the product, version, copyright and company from the program's assembly attributes,
/// the licence state and the description, with a link to the activation dialog.
/// </summary>
public sealed partial class MainForm3 : Form
{
	public MainForm3()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// The form instance is the only argument passed.
	/// </summary>
	private void RefreshContent()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "cnp`CNK'![", new object[]
		{
			this
		});
	}

	private void HandleFormLoad(object sender, EventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "i'NEaNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "e6S&pNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleButtonClick(object sender, EventArgs e)
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "01(YZNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	protected override void Dispose(bool disposing)
	{
		// Only the routine calls base.Dispose, so the base cleanup runs only if this call reaches
		// it.
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "/mXHtNK'![", new object[]
		{
			this,
			disposing
		});
	}

	private void ApplyText()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "$Sm^&NK'![", new object[]
		{
			this
		});
	}

	private void InitializeComponent()
	{
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "Pr4P^NK'![", new object[]
		{
			this
		});
	}

	private string text;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private Label label5;

	private Label label6;

	private Button button;

	private LinkLabel linkLabel;

	private RichTextBox richTextBox;

	#region Routines

	[Routine("Pr4P^NK'![")]
	private void InitializeComponentRoutine()
	{
		this.components = new Container();
		this.tableLayoutPanel = new TableLayoutPanel();
		this.label1 = new Label();
		this.label2 = new Label();
		this.label3 = new Label();
		this.label4 = new Label();
		this.label5 = new Label();
		this.label6 = new Label();
		this.linkLabel = new LinkLabel();
		this.richTextBox = new RichTextBox();
		this.button = new Button();
		this.tableLayoutPanel.SuspendLayout();
		this.SuspendLayout();
		this.tableLayoutPanel.Dock = DockStyle.Fill;
		this.tableLayoutPanel.ColumnCount = 1;
		// Rows are created in this array's order, one auto-sized row per control in the single
		// column, so moving a control moves its row.
		foreach (Control control in new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.linkLabel, this.label6, this.richTextBox, this.button })
		{
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.tableLayoutPanel.Controls.Add(control);
			// LinkLabel derives from Label, so the activation link also gets auto-size and these
			// margins.
			if (control is Label)
			{
				((Label)control).AutoSize = true;
				control.Margin = new Padding(3, 4, 3, 4);
			}
		}
		// Index 7 is the rich text box's row in the array above; this percent row takes whatever
		// height the auto-sized rows leave.
		this.tableLayoutPanel.RowStyles[7] = new RowStyle(SizeType.Percent, 100F);
		this.label6.Text = "说明：";
		this.linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HandleLinkClicked);
		this.richTextBox.Dock = DockStyle.Fill;
		this.richTextBox.ReadOnly = true;
		this.button.Anchor = AnchorStyles.Right;
		this.button.Text = "确定";
		this.button.Click += new EventHandler(this.HandleButtonClick);
		this.ClientSize = new Size(400, 320);
		this.Controls.Add(this.tableLayoutPanel);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Padding = new Padding(9);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		// Enter presses the button, which only closes the form.
		this.AcceptButton = this.button;
		this.ActiveControl = this.button;
		// Texts are filled on Load, not in the constructor.
		this.Load += new EventHandler(this.HandleFormLoad);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		this.ResumeLayout(false);
	}

	[Routine("i'NEaNK'![")]
	private void HandleFormLoadRoutine(object sender, EventArgs e)
	{
		this.ApplyText();
		this.RefreshContent();
	}

	[Routine("$Sm^&NK'![")]
	private void ApplyTextRoutine()
	{
		this.text = "关于 " + typeof(MainForm3).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
		this.Text = this.text;
	}

	[Routine("cnp`CNK'![")]
	private void RefreshContentRoutine()
	{
		Assembly assembly = typeof(MainForm3).Assembly;
		int level = LicenseValidator.GetLicenseLevel();
		// GetCustomAttribute returns null when the assembly lacks the attribute, so each of these
		// reads would then throw.
		this.label1.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
		this.label2.Text = "版本 " + assembly.GetName().Version;
		this.label3.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
		this.label4.Text = assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
		// Level 0 shows the not-activated text; any other level, negative included, shows as its
		// number, e.g. 2 gives "级别 2".
		this.label5.Text = "授权：" + ((level == 0) ? "未激活" : ("级别 " + level));
		this.linkLabel.Text = "激活…";
		this.richTextBox.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
	}

	[Routine("e6S&pNK'![")]
	private void HandleLinkClickedRoutine(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// The dialog result is ignored, and the dialog is disposed once its modal loop ends.
		using (InputForm activation = new InputForm())
		{
			activation.ShowDialog(this);
		}
		// Content is reread after the dialog so a changed licence level shows at once.
		this.RefreshContent();
	}

	[Routine("01(YZNK'![")]
	private void HandleButtonClickRoutine(object sender, EventArgs e)
	{
		this.Close();
	}

	[Routine("/mXHtNK'![")]
	private void DisposeRoutine(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion
}
