partial class InputForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// 初始化窗口
    /// </summary>
    private void _InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labelClient = new System.Windows.Forms.Label();
        this.textBoxClient = new System.Windows.Forms.TextBox();
        this.buttonCopyClient = new System.Windows.Forms.Button();
        this.labelTips = new System.Windows.Forms.Label();
        this.textBoxCode = new System.Windows.Forms.TextBox();
        this.buttonOk = new System.Windows.Forms.Button();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tableLayoutPanel.ColumnCount = 2;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
        this.tableLayoutPanel.Location = new System.Drawing.Point(20, 20);
        this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
        this.tableLayoutPanel.MaximumSize = new System.Drawing.Size(430, 300);
        this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(430, 150);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 2;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(430, 150);
        this.tableLayoutPanel.TabIndex = 0;
        // 
        // labelClient
        // 
        this.labelClient.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.labelClient.AutoSize = true;
        this.labelClient.Location = new System.Drawing.Point(3, 18);
        this.labelClient.Name = "labelClient";
        this.labelClient.Size = new System.Drawing.Size(41, 12);
        this.labelClient.TabIndex = 1;
        this.labelClient.Text = "客户端";
        // 
        // textBoxClient
        // 
        this.textBoxClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textBoxClient.Location = new System.Drawing.Point(67, 13);
        this.textBoxClient.Name = "textBoxClient";
        this.textBoxClient.ReadOnly = true;
        this.textBoxClient.Size = new System.Drawing.Size(292, 21);
        this.textBoxClient.TabIndex = 2;
        this.textBoxClient.WordWrap = false;
        // 
        // buttonCopyClient
        // 
        this.buttonCopyClient.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.buttonCopyClient.Location = new System.Drawing.Point(365, 11);
        this.buttonCopyClient.Name = "buttonCopyClient";
        this.buttonCopyClient.Size = new System.Drawing.Size(50, 24);
        this.buttonCopyClient.TabIndex = 3;
        this.buttonCopyClient.Text = "复制";
        this.buttonCopyClient.UseVisualStyleBackColor = true;
        this.buttonCopyClient.Click += new System.EventHandler(this.buttonCopyClient_Click);
        // 
        // labelTips
        // 
        this.labelTips.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tableLayoutPanel.SetColumnSpan(this.labelTips, 2);
        this.labelTips.Location = new System.Drawing.Point(3, 44);
        this.labelTips.Name = "labelTips";
        this.labelTips.Size = new System.Drawing.Size(424, 21);
        this.labelTips.TabIndex = 4;
        this.labelTips.Text = "请在您的计算机上连接配置器，然后将客户端标识发送给我们以获取授权码";
        this.labelTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // textBoxCode
        // 
        this.textBoxCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textBoxCode.Location = new System.Drawing.Point(3, 68);
        this.textBoxCode.Multiline = true;
        this.textBoxCode.Name = "textBoxCode";
        this.textBoxCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.textBoxCode.Size = new System.Drawing.Size(424, 75);
        this.textBoxCode.TabIndex = 5;
        this.buttonOk.Location = new System.Drawing.Point(352, 151);
        this.buttonOk.Size = new System.Drawing.Size(75, 24);
        this.buttonOk.Text = "确定";
        this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
        // 
        // InputForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(470, 190);
        this.Controls.Add(this.buttonOk);
        this.Controls.Add(this.textBoxCode);
        this.Controls.Add(this.labelTips);
        this.Controls.Add(this.buttonCopyClient);
        this.Controls.Add(this.textBoxClient);
        this.Controls.Add(this.labelClient);
        this.Controls.Add(this.tableLayoutPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "InputForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "激活";
        this.AcceptButton = this.buttonOk;
        this.Load += new System.EventHandler(this.InputForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputForm_FormClosing);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label labelClient;
    private System.Windows.Forms.TextBox textBoxClient;
    private System.Windows.Forms.Button buttonCopyClient;
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.Label labelTips;
    private System.Windows.Forms.TextBox textBoxCode;
}
