partial class MainForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// 初始化窗口
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.lblRow = new System.Windows.Forms.Label();
        this.txtRow = new System.Windows.Forms.TextBox();
        this.lblIndex = new System.Windows.Forms.Label();
        this.cmbInterval = new System.Windows.Forms.ComboBox();
        this.lblCol = new System.Windows.Forms.Label();
        this.numColumn = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblWidth = new System.Windows.Forms.Label();
        this.numWidth = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblHeight = new System.Windows.Forms.Label();
        this.numHeight = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblSpeed = new System.Windows.Forms.Label();
        this.cmbAcceleration = new System.Windows.Forms.ComboBox();
        this.cmbDeceleration = new System.Windows.Forms.ComboBox();
        this.lblIndexVelocity = new System.Windows.Forms.Label();
        this.cmbIndexVelocity = new System.Windows.Forms.ComboBox();
        this.lblIndexRatio = new System.Windows.Forms.Label();
        this.lblAccdecVelocity = new System.Windows.Forms.Label();
        this.cmbAccdecVelocity = new System.Windows.Forms.ComboBox();
        this.lblAccdecRatio = new System.Windows.Forms.Label();
        this.lblReturnZeroSpeed = new System.Windows.Forms.Label();
        this.numReturnZeroSpeed = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblReturnZeroAcc = new System.Windows.Forms.Label();
        this.numReturnZeroAcc = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblReturnZeroMode = new System.Windows.Forms.Label();
        this.cmbZeroMode = new System.Windows.Forms.ComboBox();
        this.lblRunMode = new System.Windows.Forms.Label();
        this.cmbRunMode = new System.Windows.Forms.ComboBox();
        this.cmbStopPosition = new System.Windows.Forms.ComboBox();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numColumn)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numReturnZeroSpeed)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numReturnZeroAcc)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 3;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.lblRow, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.txtRow, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.lblIndex, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.cmbInterval, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.lblCol, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.numColumn, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.lblWidth, 0, 3);
        this.tableLayoutPanel.Controls.Add(this.numWidth, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.lblHeight, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.numHeight, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.lblSpeed, 0, 5);
        this.tableLayoutPanel.Controls.Add(this.cmbAcceleration, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.cmbDeceleration, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.lblIndexVelocity, 0, 6);
        this.tableLayoutPanel.Controls.Add(this.cmbIndexVelocity, 1, 6);
        this.tableLayoutPanel.Controls.Add(this.lblIndexRatio, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.lblAccdecVelocity, 0, 7);
        this.tableLayoutPanel.Controls.Add(this.cmbAccdecVelocity, 1, 7);
        this.tableLayoutPanel.Controls.Add(this.lblAccdecRatio, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.lblReturnZeroSpeed, 0, 8);
        this.tableLayoutPanel.Controls.Add(this.numReturnZeroSpeed, 1, 8);
        this.tableLayoutPanel.Controls.Add(this.lblReturnZeroAcc, 0, 9);
        this.tableLayoutPanel.Controls.Add(this.numReturnZeroAcc, 1, 9);
        this.tableLayoutPanel.Controls.Add(this.lblReturnZeroMode, 0, 10);
        this.tableLayoutPanel.Controls.Add(this.cmbZeroMode, 1, 10);
        this.tableLayoutPanel.Controls.Add(this.lblRunMode, 0, 11);
        this.tableLayoutPanel.Controls.Add(this.cmbRunMode, 1, 11);
        this.tableLayoutPanel.Controls.Add(this.cmbStopPosition, 2, 11);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(9);
        this.tableLayoutPanel.RowCount = 13;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(380, 354);
        this.tableLayoutPanel.TabIndex = 0;
        // 
        // lblRow
        // 
        this.lblRow.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblRow.AutoSize = true;
        this.lblRow.Location = new System.Drawing.Point(12, 20);
        this.lblRow.Name = "lblRow";
        this.lblRow.Size = new System.Drawing.Size(12, 12);
        this.lblRow.TabIndex = 1;
        this.lblRow.Text = "行";
        // 
        // txtRow
        // 
        this.txtRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtRow.Location = new System.Drawing.Point(112, 16);
        this.txtRow.Name = "txtRow";
        this.tableLayoutPanel.SetColumnSpan(this.txtRow, 2);
        this.txtRow.Size = new System.Drawing.Size(256, 21);
        this.txtRow.TabIndex = 2;
        // 
        // lblIndex
        // 
        this.lblIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblIndex.AutoSize = true;
        this.lblIndex.Location = new System.Drawing.Point(12, 48);
        this.lblIndex.Name = "lblIndex";
        this.lblIndex.Size = new System.Drawing.Size(48, 12);
        this.lblIndex.TabIndex = 3;
        this.lblIndex.Text = "索引间隔";
        // 
        // cmbInterval
        // 
        this.cmbInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbInterval.FormattingEnabled = true;
        this.cmbInterval.Items.AddRange(new object[] {
        "短",
        "中",
        "长"});
        this.cmbInterval.SelectedIndex = 0;
        this.cmbInterval.Location = new System.Drawing.Point(112, 44);
        this.cmbInterval.Name = "cmbInterval";
        this.tableLayoutPanel.SetColumnSpan(this.cmbInterval, 2);
        this.cmbInterval.Size = new System.Drawing.Size(256, 21);
        this.cmbInterval.TabIndex = 4;
        // 
        // lblCol
        // 
        this.lblCol.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblCol.AutoSize = true;
        this.lblCol.Location = new System.Drawing.Point(12, 76);
        this.lblCol.Name = "lblCol";
        this.lblCol.Size = new System.Drawing.Size(12, 12);
        this.lblCol.TabIndex = 5;
        this.lblCol.Text = "列";
        // 
        // numColumn
        // 
        this.numColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.numColumn.Location = new System.Drawing.Point(112, 72);
        this.numColumn.Name = "numColumn";
        this.tableLayoutPanel.SetColumnSpan(this.numColumn, 2);
        this.numColumn.Size = new System.Drawing.Size(256, 21);
        this.numColumn.TabIndex = 6;
        // 
        // lblWidth
        // 
        this.lblWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblWidth.AutoSize = true;
        this.lblWidth.Location = new System.Drawing.Point(12, 104);
        this.lblWidth.Name = "lblWidth";
        this.lblWidth.Size = new System.Drawing.Size(24, 12);
        this.lblWidth.TabIndex = 7;
        this.lblWidth.Text = "宽度";
        // 
        // numWidth
        // 
        this.numWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.numWidth.Location = new System.Drawing.Point(112, 100);
        this.numWidth.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.numWidth.Name = "numWidth";
        this.tableLayoutPanel.SetColumnSpan(this.numWidth, 2);
        this.numWidth.Size = new System.Drawing.Size(256, 21);
        this.numWidth.TabIndex = 8;
        // 
        // lblHeight
        // 
        this.lblHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblHeight.AutoSize = true;
        this.lblHeight.Location = new System.Drawing.Point(12, 132);
        this.lblHeight.Name = "lblHeight";
        this.lblHeight.Size = new System.Drawing.Size(24, 12);
        this.lblHeight.TabIndex = 9;
        this.lblHeight.Text = "高度";
        // 
        // numHeight
        // 
        this.numHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.numHeight.Location = new System.Drawing.Point(112, 128);
        this.numHeight.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.numHeight.Name = "numHeight";
        this.tableLayoutPanel.SetColumnSpan(this.numHeight, 2);
        this.numHeight.Size = new System.Drawing.Size(256, 21);
        this.numHeight.TabIndex = 10;
        // 
        // lblSpeed
        // 
        this.lblSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblSpeed.AutoSize = true;
        this.lblSpeed.Location = new System.Drawing.Point(12, 160);
        this.lblSpeed.Name = "lblSpeed";
        this.lblSpeed.Size = new System.Drawing.Size(24, 12);
        this.lblSpeed.TabIndex = 11;
        this.lblSpeed.Text = "速度";
        // 
        // cmbAcceleration
        // 
        this.cmbAcceleration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbAcceleration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAcceleration.FormattingEnabled = true;
        this.cmbAcceleration.Items.AddRange(new object[] {
        "低",
        "中",
        "高"});
        this.cmbAcceleration.SelectedIndex = 0;
        this.cmbAcceleration.Location = new System.Drawing.Point(112, 156);
        this.cmbAcceleration.Name = "cmbAcceleration";
        this.cmbAcceleration.Size = new System.Drawing.Size(119, 21);
        this.cmbAcceleration.TabIndex = 12;
        // 
        // cmbDeceleration
        // 
        this.cmbDeceleration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbDeceleration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDeceleration.FormattingEnabled = true;
        this.cmbDeceleration.Items.AddRange(new object[] {
        "低",
        "中",
        "高"});
        this.cmbDeceleration.SelectedIndex = 0;
        this.cmbDeceleration.Location = new System.Drawing.Point(237, 156);
        this.cmbDeceleration.Name = "cmbDeceleration";
        this.cmbDeceleration.Size = new System.Drawing.Size(119, 21);
        this.cmbDeceleration.TabIndex = 13;
        // 
        // lblIndexVelocity
        // 
        this.lblIndexVelocity.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblIndexVelocity.AutoSize = true;
        this.lblIndexVelocity.Location = new System.Drawing.Point(12, 188);
        this.lblIndexVelocity.Name = "lblIndexVelocity";
        this.lblIndexVelocity.Size = new System.Drawing.Size(48, 12);
        this.lblIndexVelocity.TabIndex = 14;
        this.lblIndexVelocity.Text = "分度速度";
        // 
        // cmbIndexVelocity
        // 
        this.cmbIndexVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbIndexVelocity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbIndexVelocity.FormattingEnabled = true;
        this.cmbIndexVelocity.Items.AddRange(new object[] {
        "低",
        "中",
        "高"});
        this.cmbIndexVelocity.SelectedIndex = 0;
        this.cmbIndexVelocity.Location = new System.Drawing.Point(112, 184);
        this.cmbIndexVelocity.Name = "cmbIndexVelocity";
        this.cmbIndexVelocity.Size = new System.Drawing.Size(119, 21);
        this.cmbIndexVelocity.TabIndex = 15;
        // 
        // lblIndexRatio
        // 
        this.lblIndexRatio.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblIndexRatio.AutoSize = true;
        this.lblIndexRatio.Location = new System.Drawing.Point(237, 188);
        this.lblIndexRatio.Name = "lblIndexRatio";
        this.lblIndexRatio.Size = new System.Drawing.Size(48, 12);
        this.lblIndexRatio.TabIndex = 16;
        this.lblIndexRatio.Text = "分度比率";
        // 
        // lblAccdecVelocity
        // 
        this.lblAccdecVelocity.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblAccdecVelocity.AutoSize = true;
        this.lblAccdecVelocity.Location = new System.Drawing.Point(12, 216);
        this.lblAccdecVelocity.Name = "lblAccdecVelocity";
        this.lblAccdecVelocity.Size = new System.Drawing.Size(60, 12);
        this.lblAccdecVelocity.TabIndex = 17;
        this.lblAccdecVelocity.Text = "加减速速度";
        // 
        // cmbAccdecVelocity
        // 
        this.cmbAccdecVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbAccdecVelocity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAccdecVelocity.FormattingEnabled = true;
        this.cmbAccdecVelocity.Items.AddRange(new object[] {
        "低",
        "中",
        "高"});
        this.cmbAccdecVelocity.SelectedIndex = 0;
        this.cmbAccdecVelocity.Location = new System.Drawing.Point(112, 212);
        this.cmbAccdecVelocity.Name = "cmbAccdecVelocity";
        this.cmbAccdecVelocity.Size = new System.Drawing.Size(119, 21);
        this.cmbAccdecVelocity.TabIndex = 18;
        // 
        // lblAccdecRatio
        // 
        this.lblAccdecRatio.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblAccdecRatio.AutoSize = true;
        this.lblAccdecRatio.Location = new System.Drawing.Point(237, 216);
        this.lblAccdecRatio.Name = "lblAccdecRatio";
        this.lblAccdecRatio.Size = new System.Drawing.Size(60, 12);
        this.lblAccdecRatio.TabIndex = 19;
        this.lblAccdecRatio.Text = "加减速比率";
        // 
        // lblReturnZeroSpeed
        // 
        this.lblReturnZeroSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblReturnZeroSpeed.AutoSize = true;
        this.lblReturnZeroSpeed.Location = new System.Drawing.Point(12, 244);
        this.lblReturnZeroSpeed.Name = "lblReturnZeroSpeed";
        this.lblReturnZeroSpeed.Size = new System.Drawing.Size(48, 12);
        this.lblReturnZeroSpeed.TabIndex = 20;
        this.lblReturnZeroSpeed.Text = "回零速度";
        // 
        // numReturnZeroSpeed
        // 
        this.numReturnZeroSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.numReturnZeroSpeed.Location = new System.Drawing.Point(112, 240);
        this.numReturnZeroSpeed.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.numReturnZeroSpeed.Name = "numReturnZeroSpeed";
        this.tableLayoutPanel.SetColumnSpan(this.numReturnZeroSpeed, 2);
        this.numReturnZeroSpeed.Size = new System.Drawing.Size(256, 21);
        this.numReturnZeroSpeed.TabIndex = 21;
        // 
        // lblReturnZeroAcc
        // 
        this.lblReturnZeroAcc.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblReturnZeroAcc.AutoSize = true;
        this.lblReturnZeroAcc.Location = new System.Drawing.Point(12, 272);
        this.lblReturnZeroAcc.Name = "lblReturnZeroAcc";
        this.lblReturnZeroAcc.Size = new System.Drawing.Size(60, 12);
        this.lblReturnZeroAcc.TabIndex = 22;
        this.lblReturnZeroAcc.Text = "回零加速度";
        // 
        // numReturnZeroAcc
        // 
        this.numReturnZeroAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.numReturnZeroAcc.Location = new System.Drawing.Point(112, 268);
        this.numReturnZeroAcc.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.numReturnZeroAcc.Name = "numReturnZeroAcc";
        this.tableLayoutPanel.SetColumnSpan(this.numReturnZeroAcc, 2);
        this.numReturnZeroAcc.Size = new System.Drawing.Size(256, 21);
        this.numReturnZeroAcc.TabIndex = 23;
        // 
        // lblReturnZeroMode
        // 
        this.lblReturnZeroMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblReturnZeroMode.AutoSize = true;
        this.lblReturnZeroMode.Location = new System.Drawing.Point(12, 300);
        this.lblReturnZeroMode.Name = "lblReturnZeroMode";
        this.lblReturnZeroMode.Size = new System.Drawing.Size(48, 12);
        this.lblReturnZeroMode.TabIndex = 24;
        this.lblReturnZeroMode.Text = "回零模式";
        // 
        // cmbZeroMode
        // 
        this.cmbZeroMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbZeroMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZeroMode.FormattingEnabled = true;
        this.cmbZeroMode.Items.AddRange(new object[] {
        "原点",
        "限位",
        "当前位置"});
        this.cmbZeroMode.SelectedIndex = 0;
        this.cmbZeroMode.Location = new System.Drawing.Point(112, 296);
        this.cmbZeroMode.Name = "cmbZeroMode";
        this.tableLayoutPanel.SetColumnSpan(this.cmbZeroMode, 2);
        this.cmbZeroMode.Size = new System.Drawing.Size(256, 21);
        this.cmbZeroMode.TabIndex = 25;
        // 
        // lblRunMode
        // 
        this.lblRunMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblRunMode.AutoSize = true;
        this.lblRunMode.Location = new System.Drawing.Point(12, 328);
        this.lblRunMode.Name = "lblRunMode";
        this.lblRunMode.Size = new System.Drawing.Size(48, 12);
        this.lblRunMode.TabIndex = 26;
        this.lblRunMode.Text = "运行模式";
        // 
        // cmbRunMode
        // 
        this.cmbRunMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbRunMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRunMode.FormattingEnabled = true;
        this.cmbRunMode.Items.AddRange(new object[] {
        "连续",
        "单步",
        "点动"});
        this.cmbRunMode.SelectedIndex = 0;
        this.cmbRunMode.Location = new System.Drawing.Point(112, 324);
        this.cmbRunMode.Name = "cmbRunMode";
        this.cmbRunMode.Size = new System.Drawing.Size(119, 21);
        this.cmbRunMode.TabIndex = 27;
        // 
        // cmbStopPosition
        // 
        this.cmbStopPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbStopPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbStopPosition.FormattingEnabled = true;
        this.cmbStopPosition.Items.AddRange(new object[] {
        "原点",
        "当前位置",
        "终点"});
        this.cmbStopPosition.SelectedIndex = 0;
        this.cmbStopPosition.Location = new System.Drawing.Point(237, 324);
        this.cmbStopPosition.Name = "cmbStopPosition";
        this.cmbStopPosition.Size = new System.Drawing.Size(119, 21);
        this.cmbStopPosition.TabIndex = 28;
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(380, 354);
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "参数设置";
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numColumn)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numReturnZeroSpeed)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numReturnZeroAcc)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
}
