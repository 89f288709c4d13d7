partial class DataEditorForm
{
	/// <summary>
	/// パラメータ名を初期化します。
	/// </summary>
	private static void InitializeParameterNames(ref string kihonBunkaname, ref string kihonAreaname, ref string kihonStyleMei, ref string kihonTakasaSeni, ref string kihonBodyWeight, ref string kihonDaidokoWeight, ref string kihonHeadHeight, ref string kihonBodyHeight, ref string kihonHeadWeight, ref string kihonDWHaneType, ref string kihonDWTailType)
	{
		kihonBunkaname = "KihonBunkaname";
		kihonAreaname = "KihonAreaname";
		kihonStyleMei = "KihonStyleMei";
		kihonTakasaSeni = "KihonTakasaSeni";
		kihonBodyWeight = "KihonBodyWeight";
		kihonDaidokoWeight = "KihonDaidokoWeight";
		kihonHeadHeight = "KihonHeadHeight";
		kihonBodyHeight = "KihonBodyHeight";
		kihonHeadWeight = "KihonHeadWeight";
		kihonDWHaneType = "KihonDWHaneType";
		kihonDWTailType = "KihonDWTailType";
	}

	#region Windowsフォーム デザイナーで生成されたコード

	/// <summary>
	/// 画面を初期化します。
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.button1 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.button3 = new System.Windows.Forms.Button();
		this.button4 = new System.Windows.Forms.Button();
		this.button5 = new System.Windows.Forms.Button();
		this.splitContainer1 = new System.Windows.Forms.SplitContainer();
		this.dataGridView1 = new System.Windows.Forms.DataGridView();
		this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Column5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column9 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column12 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column13 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column14 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.Column15 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		this.label1 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
		this.label3 = new System.Windows.Forms.Label();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.button6 = new System.Windows.Forms.Button();
		this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
		this.comboBox15 = new System.Windows.Forms.ComboBox();
		this.comboBox16 = new System.Windows.Forms.ComboBox();
		this.tableLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
		this.splitContainer1.Panel1.SuspendLayout();
		this.splitContainer1.Panel2.SuspendLayout();
		this.splitContainer1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.tableLayoutPanel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
		this.tableLayoutPanel3.SuspendLayout();
		this.SuspendLayout();
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.ColumnCount = 6;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel1.Controls.Add(this.button1, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.button2, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.button3, 2, 0);
		this.tableLayoutPanel1.Controls.Add(this.button4, 3, 0);
		this.tableLayoutPanel1.Controls.Add(this.button5, 4, 0);
		this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 2;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(880, 480);
		this.tableLayoutPanel1.TabIndex = 0;
		// 
		// button1
		// 
		this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button1.Location = new System.Drawing.Point(3, 4);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(75, 25);
		this.button1.TabIndex = 0;
		this.button1.Text = "開く";
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(this.button1_Click);
		// 
		// button2
		// 
		this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button2.Location = new System.Drawing.Point(84, 4);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(75, 25);
		this.button2.TabIndex = 1;
		this.button2.Text = "保存";
		this.button2.UseVisualStyleBackColor = true;
		this.button2.Click += new System.EventHandler(this.button2_Click);
		// 
		// button3
		// 
		this.button3.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button3.Location = new System.Drawing.Point(165, 4);
		this.button3.Name = "button3";
		this.button3.Size = new System.Drawing.Size(75, 25);
		this.button3.TabIndex = 2;
		this.button3.Text = "追加";
		this.button3.UseVisualStyleBackColor = true;
		this.button3.Click += new System.EventHandler(this.button3_Click);
		// 
		// button4
		// 
		this.button4.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button4.Location = new System.Drawing.Point(246, 4);
		this.button4.Name = "button4";
		this.button4.Size = new System.Drawing.Size(75, 25);
		this.button4.TabIndex = 3;
		this.button4.Text = "削除";
		this.button4.UseVisualStyleBackColor = true;
		this.button4.Click += new System.EventHandler(this.button4_Click);
		// 
		// button5
		// 
		this.button5.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button5.Location = new System.Drawing.Point(327, 4);
		this.button5.Name = "button5";
		this.button5.Size = new System.Drawing.Size(75, 25);
		this.button5.TabIndex = 4;
		this.button5.Text = "閉じる";
		this.button5.UseVisualStyleBackColor = true;
		this.button5.Click += new System.EventHandler(this.button5_Click);
		// 
		// splitContainer1
		// 
		this.tableLayoutPanel1.SetColumnSpan(this.splitContainer1, 6);
		this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
		this.splitContainer1.Location = new System.Drawing.Point(3, 37);
		this.splitContainer1.Name = "splitContainer1";
		// 
		// splitContainer1.Panel1
		// 
		this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
		// 
		// splitContainer1.Panel2
		// 
		this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
		this.splitContainer1.Size = new System.Drawing.Size(874, 440);
		this.splitContainer1.SplitterDistance = 610;
		this.splitContainer1.TabIndex = 5;
		// 
		// dataGridView1
		// 
		this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		this.Column1,
		this.Column2,
		this.Column3,
		this.Column4,
		this.Column5,
		this.Column6,
		this.Column7,
		this.Column8,
		this.Column9,
		this.Column10,
		this.Column11,
		this.Column12,
		this.Column13,
		this.Column14,
		this.Column15});
		this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dataGridView1.Location = new System.Drawing.Point(0, 0);
		this.dataGridView1.Name = "dataGridView1";
		this.dataGridView1.RowTemplate.Height = 21;
		this.dataGridView1.Size = new System.Drawing.Size(610, 440);
		this.dataGridView1.TabIndex = 0;
		// 
		// Column1
		// 
		this.Column1.HeaderText = "番号";
		this.Column1.Name = "Column1";
		// 
		// Column2
		// 
		this.Column2.HeaderText = "名前";
		this.Column2.Name = "Column2";
		// 
		// Column3
		// 
		this.Column3.HeaderText = "地域";
		this.Column3.Name = "Column3";
		// 
		// Column4
		// 
		this.Column4.HeaderText = "備考";
		this.Column4.Name = "Column4";
		// 
		// Column5
		// 
		this.Column5.HeaderText = this.param_KihonBunkaname;
		this.Column5.Items.AddRange(new object[] {
		"なし",
		"小",
		"中",
		"大"});
		this.Column5.Name = "Column5";
		// 
		// Column6
		// 
		this.Column6.HeaderText = this.param_KihonAreaname;
		this.Column6.Items.AddRange(new object[] {
		"なし",
		"小",
		"中",
		"大"});
		this.Column6.Name = "Column6";
		// 
		// Column7
		// 
		this.Column7.HeaderText = this.param_KihonStyleMei;
		this.Column7.Items.AddRange(new object[] {
		"A",
		"B",
		"C"});
		this.Column7.Name = "Column7";
		// 
		// Column8
		// 
		this.Column8.HeaderText = this.param_KihonTakasaSeni;
		this.Column8.Items.AddRange(new object[] {
		"低",
		"中",
		"高"});
		this.Column8.Name = "Column8";
		// 
		// Column9
		// 
		this.Column9.HeaderText = this.param_KihonBodyWeight;
		this.Column9.Items.AddRange(new object[] {
		"軽",
		"普通",
		"重"});
		this.Column9.Name = "Column9";
		// 
		// Column10
		// 
		this.Column10.HeaderText = this.param_KihonDaidokoWeight;
		this.Column10.Items.AddRange(new object[] {
		"軽",
		"普通",
		"重"});
		this.Column10.Name = "Column10";
		// 
		// Column11
		// 
		this.Column11.HeaderText = this.param_KihonHeadHeight;
		this.Column11.Items.AddRange(new object[] {
		"低",
		"中",
		"高"});
		this.Column11.Name = "Column11";
		// 
		// Column12
		// 
		this.Column12.HeaderText = this.param_KihonBodyHeight;
		this.Column12.Items.AddRange(new object[] {
		"低",
		"中",
		"高"});
		this.Column12.Name = "Column12";
		// 
		// Column13
		// 
		this.Column13.HeaderText = this.param_KihonHeadWeight;
		this.Column13.Items.AddRange(new object[] {
		"軽",
		"普通",
		"重"});
		this.Column13.Name = "Column13";
		// 
		// Column14
		// 
		this.Column14.HeaderText = this.param_KihonDWHaneType;
		this.Column14.Items.AddRange(new object[] {
		"A",
		"B",
		"C"});
		this.Column14.Name = "Column14";
		// 
		// Column15
		// 
		this.Column15.HeaderText = this.param_KihonDWTailType;
		this.Column15.Items.AddRange(new object[] {
		"A",
		"B",
		"C"});
		this.Column15.Name = "Column15";
		// 
		// tableLayoutPanel2
		// 
		this.tableLayoutPanel2.ColumnCount = 3;
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
		this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
		this.tableLayoutPanel2.Controls.Add(this.textBox1, 1, 0);
		this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
		this.tableLayoutPanel2.Controls.Add(this.numericUpDown1, 1, 1);
		this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
		this.tableLayoutPanel2.Controls.Add(this.textBox2, 1, 2);
		this.tableLayoutPanel2.Controls.Add(this.button6, 2, 2);
		this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 3);
		this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel2.Name = "tableLayoutPanel2";
		this.tableLayoutPanel2.RowCount = 5;
		this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel2.Size = new System.Drawing.Size(260, 440);
		this.tableLayoutPanel2.TabIndex = 0;
		// 
		// label1
		// 
		this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(3, 9);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(29, 12);
		this.label1.TabIndex = 0;
		this.label1.Text = "名前";
		// 
		// textBox1
		// 
		this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.tableLayoutPanel2.SetColumnSpan(this.textBox1, 2);
		this.textBox1.Location = new System.Drawing.Point(53, 5);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(204, 19);
		this.textBox1.TabIndex = 1;
		// 
		// label2
		// 
		this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(3, 39);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(29, 12);
		this.label2.TabIndex = 0;
		this.label2.Text = "番号";
		// 
		// numericUpDown1
		// 
		this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.tableLayoutPanel2.SetColumnSpan(this.numericUpDown1, 2);
		this.numericUpDown1.Location = new System.Drawing.Point(53, 35);
		this.numericUpDown1.Name = "numericUpDown1";
		this.numericUpDown1.Size = new System.Drawing.Size(204, 19);
		this.numericUpDown1.TabIndex = 2;
		// 
		// label3
		// 
		this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(3, 69);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(29, 12);
		this.label3.TabIndex = 0;
		this.label3.Text = "検索";
		// 
		// textBox2
		// 
		this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.textBox2.Location = new System.Drawing.Point(53, 65);
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(142, 19);
		this.textBox2.TabIndex = 3;
		// 
		// button6
		// 
		this.button6.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button6.Location = new System.Drawing.Point(201, 62);
		this.button6.Name = "button6";
		this.button6.Size = new System.Drawing.Size(56, 25);
		this.button6.TabIndex = 4;
		this.button6.Text = "検索";
		this.button6.UseVisualStyleBackColor = true;
		this.button6.Click += new System.EventHandler(this.button6_Click);
		// 
		// tableLayoutPanel3
		// 
		this.tableLayoutPanel3.ColumnCount = 2;
		this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 3);
		this.tableLayoutPanel3.Controls.Add(this.comboBox15, 0, 0);
		this.tableLayoutPanel3.Controls.Add(this.comboBox16, 1, 0);
		this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 90);
		this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
		this.tableLayoutPanel3.Name = "tableLayoutPanel3";
		this.tableLayoutPanel3.RowCount = 1;
		this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel3.Size = new System.Drawing.Size(260, 30);
		this.tableLayoutPanel3.TabIndex = 5;
		// 
		// comboBox15
		// 
		this.comboBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox15.FormattingEnabled = true;
		this.comboBox15.Items.AddRange(new object[] {
		"番号",
		"名前",
		"地域",
		"備考"});
		this.comboBox15.SelectedIndex = 0;
		this.comboBox15.Location = new System.Drawing.Point(3, 5);
		this.comboBox15.Name = "comboBox15";
		this.comboBox15.Size = new System.Drawing.Size(124, 20);
		this.comboBox15.TabIndex = 0;
		// 
		// comboBox16
		// 
		this.comboBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox16.FormattingEnabled = true;
		this.comboBox16.Items.AddRange(new object[] {
		"昇順",
		"降順"});
		this.comboBox16.SelectedIndex = 0;
		this.comboBox16.Location = new System.Drawing.Point(133, 5);
		this.comboBox16.Name = "comboBox16";
		this.comboBox16.Size = new System.Drawing.Size(124, 20);
		this.comboBox16.TabIndex = 1;
		// 
		// DataEditorForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(880, 480);
		this.Controls.Add(this.tableLayoutPanel1);
		this.Name = "DataEditorForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "データ編集";
		this.tableLayoutPanel1.ResumeLayout(false);
		this.splitContainer1.Panel1.ResumeLayout(false);
		this.splitContainer1.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
		this.splitContainer1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.tableLayoutPanel2.ResumeLayout(false);
		this.tableLayoutPanel2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
		this.tableLayoutPanel3.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion
}
