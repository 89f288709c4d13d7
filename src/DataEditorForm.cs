using System.ComponentModel;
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
	/// <summary>
	/// Starts false, so password use is off until something sets it.
	/// </summary>
	private bool use_password = false;
	/// <summary>
	/// The two program-version fields are never assigned here and read as zero until set elsewhere.
	/// </summary>
	private int RenvavioBFPXTypeProgramVersion;
	private int RenvavioBFPXBodyProgramVersion;
	private string firstText;
	private string secondText;
	private string thirdText;
	private string fourthText;
	/// <summary>
	/// Holds the designer's components; a form built with no components leaves this null.
	/// </summary>
	private IContainer components;

	public DataEditorForm()
	{
		// The eleven parameter-name fields are filled here, before InitializeComponent runs, so
		// designer code that reads them already sees the assigned names.
		InitializeParameterNames(ref this.param_KihonBunkaname, ref this.param_KihonAreaname, ref this.param_KihonStyleMei, ref this.param_KihonTakasaSeni, ref this.param_KihonBodyWeight, ref this.param_KihonDaidokoWeight, ref this.param_KihonHeadHeight, ref this.param_KihonBodyHeight, ref this.param_KihonHeadWeight, ref this.param_KihonDWHaneType, ref this.param_KihonDWTailType);
		// Controls are built only after the names are set; moving this call above the previous
		// line would let the designer see unassigned names.
		this.InitializeComponent();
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
	/// <summary>
	/// Fifteen columns: the first four hold text and the remaining eleven pick from fixed lists.
	/// </summary>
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
