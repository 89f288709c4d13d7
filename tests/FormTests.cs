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
}
