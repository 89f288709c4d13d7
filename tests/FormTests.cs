using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FormTests
{
	[Fact]
	public void SettingsWindowOpensWithItsControls()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			Control table = form.Controls[0];
			Assert.IsType<TableLayoutPanel>(table);
			Assert.Equal(28, table.Controls.Count);
			ComboBox runMode = (ComboBox)table.Controls["cmbRunMode"];
			Assert.Equal(ComboBoxStyle.DropDownList, runMode.DropDownStyle);
			Assert.NotEmpty(runMode.Items);
			form.Close();
		}
	}

	[Fact]
	public void DataEditorHeadsItsGridWithTheParameterNames()
	{
		using (DataEditorForm form = new DataEditorForm())
		{
			form.Show();
			DataGridView grid = (DataGridView)form.Controls.Find("dataGridView1", true).Single();
			Assert.Equal(15, grid.Columns.Count);
			Assert.Equal("KihonBunkaname", grid.Columns[4].HeaderText);
			Assert.Equal("KihonDWTailType", grid.Columns[14].HeaderText);
			Assert.IsType<DataGridViewComboBoxColumn>(grid.Columns[14]);
			form.Close();
		}
	}

	[Fact]
	public void DataEditorAddsSearchesDeletesSavesAndReadsRows()
	{
		string path = Path.GetTempFileName();
		int messages = 0;
		// The timer answers each modal message and counts it in messages.
		Timer answer = FormTests.AnswerModalForms(DialogResult.OK, () => messages++);
		using (DataEditorForm form = new DataEditorForm())
		{
			form.Show();
			DataGridView grid = Find<DataGridView>(form, "dataGridView1");
			Add(form, 7, "abc");
			Add(form, 8, "");
			Add(form, 9, "xyz");
			Add(form, 3, "abd");
			// Exactly one of the four adds must raise a modal message.
			Assert.Equal(1, messages);
			Assert.Equal(new[] { "番号", "名前", "地域", "備考" }, Find<ComboBox>(form, "comboBox15").Items.Cast<string>());
			Find<ComboBox>(form, "comboBox15").SelectedIndex = 1;
			Find<ComboBox>(form, "comboBox16").SelectedIndex = 1;
			Find<TextBox>(form, "textBox2").Text = "ab";
			Find<Button>(form, "button6").PerformClick();
			// Searching for "ab" by 名前 leaves only abd and abc visible, in grid order. Hidden rows
			// stay in the grid.
			Assert.Equal(new[] { "3 abd", "7 abc" }, Rows(grid, true));
			grid.ClearSelection();
			grid.Rows.Cast<DataGridViewRow>().First(row => row.Visible).Selected = true;
			// The new row is selected as well. The delete must skip it, and the next assert checks
			// that it stays last.
			grid.Rows[grid.NewRowIndex].Selected = true;
			Find<Button>(form, "button4").PerformClick();
			Assert.True(grid.Rows[grid.Rows.Count - 1].IsNewRow);
			// The remaining rows are sorted before comparing, so the check does not depend on grid
			// order.
			Assert.Equal(new[] { "7 abc", "9 xyz" }, Rows(grid, false).OrderBy(row => row));
			form.WriteRows(path);
			form.Close();
		}
		using (DataEditorForm form = new DataEditorForm())
		{
			form.Show();
			DataGridView grid = Find<DataGridView>(form, "dataGridView1");
			Add(form, 1, "old");
			// Reading replaces the grid, so the row "old" added just before is gone.
			form.ReadRows(path);
			Assert.Equal(new[] { "7 abc", "9 xyz" }, Rows(grid, false).OrderBy(row => row));
			// "1\tdef" plus 13 tabs makes 15 fields, one per column. The second line has only 14.
			File.WriteAllLines(path, new[] { "1\tdef" + new string('\t', 13), "2\tghi" + new string('\t', 12) });
			form.ReadRows(path);
			// A file with a short line is refused with one message, and the rows stay as they
			// were.
			Assert.Equal(2, messages);
			Assert.Equal(new[] { "7 abc", "9 xyz" }, Rows(grid, false).OrderBy(row => row));
			Find<Button>(form, "button5").PerformClick();
			Assert.False(form.Visible);
		}
		answer.Dispose();
		File.Delete(path);
	}

	/// <summary>
	/// Starts a timer that answers every modal form (a message box or question) with the given
	/// result, calling asked for each; dispose of it to stop.
	/// </summary>
	internal static Timer AnswerModalForms(DialogResult result, Action asked)
	{
		// A 20 ms poll, because ShowDialog blocks the test until the form is answered.
		Timer answer = new Timer { Interval = 20 };
		answer.Tick += (sender, e) =>
		{
			// The list is copied first: setting DialogResult closes the form and changes
			// Application.OpenForms while the loop runs.
			foreach (Form open in new ArrayList(Application.OpenForms))
			{
				if (open.Modal)
				{
					asked();
					open.DialogResult = result;
				}
			}
		};
		answer.Start();
		return answer;
	}

	private static T Find<T>(Form form, string name) where T : Control
	{
		return (T)form.Controls.Find(name, true).Single();
	}

	private static void Add(DataEditorForm form, int number, string name)
	{
		Find<NumericUpDown>(form, "numericUpDown1").Value = number;
		Find<TextBox>(form, "textBox1").Text = name;
		Find<Button>(form, "button3").PerformClick();
	}

	/// <summary>
	/// The grid's rows as "番号 名前", without the new-row line, and without hidden rows when
	/// visibleOnly is set.
	/// </summary>
	private static string[] Rows(DataGridView grid, bool visibleOnly)
	{
		// Cells[0] is 番号 and Cells[1] is 名前, giving for example "7 abc".
		return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow && (row.Visible || !visibleOnly)).Select(row => row.Cells[0].Value + " " + row.Cells[1].Value).ToArray();
	}
}
