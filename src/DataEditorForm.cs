/*
 * Edits a table of rows held in dataGridView1. Buttons open and save tab-separated text files
 * through ReadRows and WriteRows, add a row from the number and name inputs, remove selected rows,
 * filter and sort by a chosen column, and close the form. The file format that is written is the
 * same one read back, with empty cells standing for unset values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public sealed partial class DataEditorForm : Form
{
	private string param_KihonBunkaname;
	private string param_KihonAreaname;
	private string param_KihonStyleMei;
	private string param_KihonTakasaSeni;
	private string param_KihonBodyWeight;
	private string param_KihonDaidokoWeight;
	private string param_KihonHeadHeight;
	private string param_KihonBodyHeight;
	private string param_KihonHeadWeight;
	private string param_KihonDWHaneType;
	private string param_KihonDWTailType;
	private bool use_password = false;
	private int RenvavioBFPXTypeProgramVersion;
	private int RenvavioBFPXBodyProgramVersion;
	private string firstText;
	private string secondText;
	private string thirdText;
	private string fourthText;
	private IContainer components;

	public DataEditorForm()
	{
		InitializeParameterNames(ref this.param_KihonBunkaname, ref this.param_KihonAreaname, ref this.param_KihonStyleMei, ref this.param_KihonTakasaSeni, ref this.param_KihonBodyWeight, ref this.param_KihonDaidokoWeight, ref this.param_KihonHeadHeight, ref this.param_KihonBodyHeight, ref this.param_KihonHeadWeight, ref this.param_KihonDWHaneType, ref this.param_KihonDWTailType);
		this.InitializeComponent();
	}

	/// <summary>
	/// Cancelling the dialog leaves the grid untouched, and the dialog is disposed when the block
	/// ends.
	/// </summary>
	private void button1_Click(object sender, EventArgs e)
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				this.ReadRows(dialog.FileName);
			}
		}
	}

	private void button2_Click(object sender, EventArgs e)
	{
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				this.WriteRows(dialog.FileName);
			}
		}
	}

	private void button3_Click(object sender, EventArgs e)
	{
		// An empty name is refused with a warning. Otherwise the number becomes the first cell and
		// the name the second; for example, 5 and "A" add a row starting "5", "A" with every other
		// cell empty.
		if (this.textBox1.Text.Length == 0)
		{
			MessageBox.Show(this, "名前を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
		this.dataGridView1.Rows.Add(this.numericUpDown1.Value.ToString(), this.textBox1.Text);
	}

	private void button4_Click(object sender, EventArgs e)
	{
		// ToList copies the selection first, since removing rows changes SelectedRows while it is
		// being enumerated. The new-row line is skipped because the grid cannot remove it.
		foreach (DataGridViewRow row in this.dataGridView1.SelectedRows.Cast<DataGridViewRow>().ToList())
		{
			if (!row.IsNewRow)
			{
				this.dataGridView1.Rows.Remove(row);
			}
		}
	}

	private void button5_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// Shows only the rows whose cell in the column chosen in comboBox15 contains the search text,
	/// sorted by that column in the order chosen in comboBox16.
	/// </summary>
	private void button6_Click(object sender, EventArgs e)
	{
		// comboBox15's selected index is used directly as a column index, so its items must follow
		// the grid's column order.
		DataGridViewColumn column = this.dataGridView1.Columns[this.comboBox15.SelectedIndex];
		foreach (DataGridViewRow row in this.dataGridView1.Rows)
		{
			if (!row.IsNewRow)
			{
				// Contains is case-sensitive. An empty search text shows every row, and a null
				// cell becomes an empty string that matches only an empty search.
				row.Visible = Convert.ToString(row.Cells[column.Index].Value).Contains(this.textBox2.Text);
			}
		}
		// Index 0 sorts ascending; any other index sorts descending.
		this.dataGridView1.Sort(column, this.comboBox16.SelectedIndex == 0 ? ListSortDirection.Ascending : ListSortDirection.Descending);
	}

	/// <summary>
	/// Replaces the grid's rows with those of a UTF-8 text file: one row a line, its cells separated
	/// by tabs, an empty cell for an empty value. A line with another number of cells is named in a
	/// message and the grid stays as it was.
	/// </summary>
	internal void ReadRows(string path)
	{
		string[] lines = File.ReadAllLines(path);
		// Rows are gathered first so the grid is cleared only after every line has passed the
		// check. An empty file yields no lines and so just empties the grid.
		List<object[]> rows = new List<object[]>();
		for (int i = 0; i < lines.Length; i++)
		{
			// A trailing tab counts as a cell: "1\tA\t" splits into three cells, the last one
			// empty.
			string[] cells = lines[i].Split('\t');
			if (cells.Length != this.dataGridView1.Columns.Count)
			{
				// i + 1 gives the 1-based line number shown to the user.
				MessageBox.Show(this, string.Format("{0}行目の項目数が{1}ではありません。", i + 1, this.dataGridView1.Columns.Count), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Empty cells become null, so they read back as unset.
			rows.Add(cells.Select(cell => cell.Length == 0 ? null : cell).ToArray());
		}
		this.dataGridView1.Rows.Clear();
		foreach (object[] cells in rows)
		{
			this.dataGridView1.Rows.Add(cells);
		}
	}

	/// <summary>
	/// Writes the grid's rows, without the new-row line, in the form that ReadRows reads.
	/// </summary>
	internal void WriteRows(string path)
	{
		// Convert.ToString turns a null cell into an empty string, which ReadRows turns back into
		// null.
		File.WriteAllLines(path, this.dataGridView1.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)))));
	}

	#region Windowsフォーム デザイナー
	private TableLayoutPanel tableLayoutPanel1;
	private Button button1;
	private Button button3;
	private Button button2;
	private Button button4;
	private Button button5;
	private TableLayoutPanel tableLayoutPanel2;
	private Label label1;
	private Label label2;
	private NumericUpDown numericUpDown1;
	private DataGridView dataGridView1;
	private Label label3;
	private TextBox textBox1;
	private Button button6;
	private SplitContainer splitContainer1;
	private TableLayoutPanel tableLayoutPanel3;
	private ComboBox comboBox16;
	private ComboBox comboBox15;
	private TextBox textBox2;
	private DataGridViewTextBoxColumn Column1;
	private DataGridViewTextBoxColumn Column2;
	private DataGridViewTextBoxColumn Column3;
	private DataGridViewTextBoxColumn Column4;
	private DataGridViewComboBoxColumn Column5;
	private DataGridViewComboBoxColumn Column6;
	private DataGridViewComboBoxColumn Column7;
	private DataGridViewComboBoxColumn Column8;
	private DataGridViewComboBoxColumn Column9;
	private DataGridViewComboBoxColumn Column10;
	private DataGridViewComboBoxColumn Column11;
	private DataGridViewComboBoxColumn Column12;
	private DataGridViewComboBoxColumn Column13;
	private DataGridViewComboBoxColumn Column14;
	private DataGridViewComboBoxColumn Column15;
	#endregion
}
