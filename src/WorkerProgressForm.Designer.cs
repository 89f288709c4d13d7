using System;

partial class WorkerProgressForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// 初始化窗口
    /// </summary>
    private void _InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.closeButton = new System.Windows.Forms.Button();
        this.abortButton = new System.Windows.Forms.Button();
        this.worker = new System.ComponentModel.BackgroundWorker();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.textBoxDescription = new System.Windows.Forms.TextBox();
        this.labelProductName = new System.Windows.Forms.Label();
        this.labelStatus = new System.Windows.Forms.Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // progressBar1
        // 
        this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.progressBar.Location = new System.Drawing.Point(12, 118);
        this.progressBar.Name = "progressBar1";
        this.progressBar.Size = new System.Drawing.Size(466, 26);
        this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.progressBar.TabIndex = 0;
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.closeButton.Location = new System.Drawing.Point(323, 182);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(75, 25);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = "关闭";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // abortButton
        // 
        this.abortButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.abortButton.Location = new System.Drawing.Point(404, 182);
        this.abortButton.Name = "abortButton";
        this.abortButton.Size = new System.Drawing.Size(75, 25);
        this.abortButton.TabIndex = 3;
        this.abortButton.Text = "取消";
        this.abortButton.UseVisualStyleBackColor = true;
        this.abortButton.Click += new System.EventHandler(this.abortButton_Click);
        // 
        // worker
        // 
        this.worker.WorkerReportsProgress = true;
        this.worker.WorkerSupportsCancellation = true;
        this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
        this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
        this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tableLayoutPanel.ColumnCount = 1;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.Controls.Add(this.textBoxDescription, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.labelProductName, 0, 0);
        this.tableLayoutPanel.Location = new System.Drawing.Point(9, 9);
        this.tableLayoutPanel.MaximumSize = new System.Drawing.Size(470, 100);
        this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(470, 100);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 2;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(470, 100);
        this.tableLayoutPanel.TabIndex = 0;
        // 
        // textBoxDescription
        // 
        this.textBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textBoxDescription.Location = new System.Drawing.Point(3, 41);
        this.textBoxDescription.Multiline = true;
        this.textBoxDescription.Name = "textBoxDescription";
        this.textBoxDescription.ReadOnly = true;
        this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.textBoxDescription.Size = new System.Drawing.Size(464, 56);
        this.textBoxDescription.TabIndex = 0;
        this.textBoxDescription.TabStop = false;
        // 
        // labelProductName
        // 
        this.labelProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.labelProductName.Location = new System.Drawing.Point(3, 0);
        this.labelProductName.Name = "labelProductName";
        this.labelProductName.Size = new System.Drawing.Size(464, 38);
        this.labelProductName.TabIndex = 0;
        this.labelProductName.Text = "标签";
        this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelStatus
        // 
        this.labelStatus.AutoSize = true;
        this.labelStatus.Location = new System.Drawing.Point(12, 156);
        this.labelStatus.Name = "labelStatus";
        this.labelStatus.Size = new System.Drawing.Size(29, 12);
        this.labelStatus.TabIndex = 1;
        this.labelStatus.Text = "准备";
        // 
        // WorkerProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(490, 220);
        this.Controls.Add(this.labelStatus);
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this.abortButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.progressBar);
        this.MinimumSize = new System.Drawing.Size(500, 255);
        this.Name = "WorkerProgressForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "负载固件";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkerProgressForm_FormClosing);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer  components;
    private System.Windows.Forms.ProgressBar  progressBar;
    private System.Windows.Forms.Button       closeButton;
    private System.Windows.Forms.Button       abortButton;
    private System.ComponentModel.BackgroundWorker     worker;
    private System.Windows.Forms.TableLayoutPanel      tableLayoutPanel;
    private System.Windows.Forms.TextBox      textBoxDescription;
    private System.Windows.Forms.Label        labelProductName;
    private System.Windows.Forms.Label        labelStatus;
}
