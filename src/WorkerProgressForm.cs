/*
 * A firmware-loading dialog that reads the firmware.bin image embedded in the assembly. When
 * started, it runs five stages in order on the BackgroundWorker: read the device's configuration
 * record, check the device and ask the user about doubtful cases, erase the firmware area, write
 * the image in blocks with progress, and verify it by reading it back before rewriting the record
 * with the image's version. Each handler and helper hands its arguments to ResourceLoader's
 * interpreter under the key of one of the Routine methods below. _running keeps the form from
 * closing and switches the two buttons while work runs. _cancelled, set by the abort button, is
 * checked before every stage and every block.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

public sealed partial class WorkerProgressForm : Form
{
    /// <summary>
    /// Opened in the first stage and used by every later stage; the fifth stage closes it after a
    /// good verify.
    /// </summary>
    private IPortChannel _channel;
    private string _productName;
    private string _description;
    private int _progress;
    /// <summary>
    /// Created before Initialize runs, since InitializeRoutine registers OnContinueCheck with it.
    /// </summary>
    private RemoteCallers _callers;
    /// <summary>
    /// True from StartWork until the worker completes.
    /// </summary>
    private bool _running;
    /// <summary>
    /// The flag the stages poll; CancelAsync alone is not checked by them.
    /// </summary>
    private bool _cancelled;

    /// <summary>
    /// The device's firmware area, and the size of the blocks the image is written in.
    /// </summary>
    private const int FirmwareAddress = 0x1000;
    /// <summary>
    /// 0x8000 bytes is 32768, so the erased area holds 128 blocks of 0x100 (256) bytes, running
    /// from 0x1000 up to 0x9000.
    /// </summary>
    private const int FirmwareAreaSize = 0x8000;
    private const int BlockSize = 0x100;

    /// <summary>
    /// The whole embedded image, held in memory for writing and verifying.
    /// </summary>
    private byte[] _image;
    private Version _imageVersion;
    /// <summary>
    /// The record read in the first stage; null when the device's record is erased.
    /// </summary>
    private FirmwareConfig _config;

    public WorkerProgressForm(bool autoStart)
    {
        // Order matters: the callers object must exist before Initialize registers the handler.
        InitializeCallers(ref _callers);
        Initialize(autoStart);
    }

    private int GetProgress()
    {
        return _progress;
    }

    private void WorkerProgressForm_Load(object sender, EventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), ".c?AKNK'![", new object[] { this, sender, e });
    }

    private void WorkerProgressForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "V>H=7NK'![", new object[] { this, sender, e });
    }

    private void UpdateButtons()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "5PgG%NK'![", new object[] { this });
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "2ZJi!NK'![", new object[] { this, sender, e });
    }

    private void abortButton_Click(object sender, EventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "QMHT&NK'![", new object[] { this, sender, e });
    }

    private void StartWork()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "?42gTNK'![", new object[] { this });
    }

    private void AbortWork()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "6N`C1NK'![", new object[] { this });
    }

    private void SetStatus(string text)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "7Pg*dNK'![", new object[] { this, text });
    }

    private WorkItem CreateWorkItem(bool flag, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return (WorkItem)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "^/'fNNK'![", new object[] { this, flag, backgroundWorker, e });
    }

    private bool RunFirstStage(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "#sjW5NK'![", new object[] { this, backgroundWorker, e });
    }

    private bool RunSecondStage(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "8>hK/NK'![", new object[] { this, backgroundWorker, e });
    }

    private bool RunThirdStage(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "`1r?RNK'![", new object[] { this, backgroundWorker, e });
    }

    private bool RunFourthStage(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "kIut;NK'![", new object[] { this, backgroundWorker, e });
    }

    private bool RunFifthStage(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "\\%@Z]NK'![", new object[] { this, backgroundWorker, e });
    }

    private bool CanContinue()
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "e%1R#NK'![", new object[] { this });
    }

    private void worker_DoWork(object sender, DoWorkEventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "=0R^GNK'![", new object[] { this, sender, e });
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "B[;^\"NK'![", new object[] { this, sender, e });
    }

    private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "?-/+fNK'![", new object[] { this, sender, e });
    }

    private bool OnContinueCheck(object sender, StatusEventArgs e)
    {
        return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "F3BT)NK'![", new object[] { this, sender, e });
    }

    protected override void Dispose(bool disposing)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "`p/VGNK'![", new object[] { this, disposing });
    }

    private static void InitializeCallers(ref RemoteCallers callers)
    {
        object[] args = new object[] { callers };
        ReflectionInterpreter interpreter = ResourceLoader.aqo();
        Stream stream = ResourceLoader.aqp();
        try
        {
            interpreter.bwp(stream, "c7Hq2NK'![", args);
        }
        finally
        {
            // The finally copies the value back through args even when the call throws, so the ref
            // argument always gets whatever the routine left there.
            callers = (RemoteCallers)args[0];
        }
    }

    private void Initialize(bool autoStart)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "IdE,VNK'![", new object[] { this, autoStart });
    }

    private sealed class StatusEventArgs : EventArgs
    {
        private string _message;
        private ContinueReason _state;

        public StatusEventArgs(string message, ContinueReason state)
        {
            Initialize(message, state);
        }

        private void Initialize(string message, ContinueReason state)
        {
            ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "J]Ee3NK'![", new object[] { this, message, state });
        }

        public string Message { get { return this._message; } }

        #region Routines

        [Routine("J]Ee3NK'![")]
        private void InitializeRoutine(string message, ContinueReason state)
        {
            this._message = message;
            this._state = state;
        }

        #endregion
    }

    /// <summary>
    /// The signature that OnContinueCheck is registered with under _callers.
    /// </summary>
    private delegate bool ContinueCheckHandler(object sender, StatusEventArgs e);

    #region Routines

    [Routine("c7Hq2NK'![")]
    private static void InitializeCallersRoutine(ref RemoteCallers callers)
    {
        callers = new RemoteCallers();
    }

    /// <summary>
    /// The image is the embedded firmware.bin; its version is the program's.
    /// </summary>
    [Routine("IdE,VNK'![")]
    private void InitializeRoutine(bool autoStart)
    {
        this._InitializeComponent();
        Assembly assembly = typeof(WorkerProgressForm).Assembly;
        // The whole resource is read in one call, sized by the stream's length.
        using (Stream stream = assembly.GetManifestResourceStream("firmware.bin"))
        {
            this._image = new BinaryReader(stream).ReadBytes((int)stream.Length);
        }
        // The image is taken to have the program's assembly version, which the second stage
        // compares with the device's.
        this._imageVersion = assembly.GetName().Version;
        this._productName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
        this._description = string.Format("固件版本：{0}{1}固件大小：{2} 字节", this._imageVersion, Environment.NewLine, this._image.Length);
        // Load handlers run in the order they are added, so with autoStart the labels are filled
        // in before the work starts.
        this.Load += new EventHandler(this.WorkerProgressForm_Load);
        this._callers.Register(this, new ContinueCheckHandler(this.OnContinueCheck));
        if (autoStart)
        {
            this.Load += (sender, e) => this.StartWork();
        }
        // With _running false, this enables Close and disables Cancel.
        this.UpdateButtons();
    }

    [Routine(".c?AKNK'![")]
    private void WorkerProgressForm_LoadRoutine(object sender, EventArgs e)
    {
        this.labelProductName.Text = this._productName;
        this.textBoxDescription.Text = this._description;
    }

    [Routine("V>H=7NK'![")]
    private void WorkerProgressForm_FormClosingRoutine(object sender, FormClosingEventArgs e)
    {
        if (this._running)
        {
            // While work runs, closing is refused, including from the window's own close box.
            e.Cancel = true;
        }
    }

    [Routine("5PgG%NK'![")]
    private void UpdateButtonsRoutine()
    {
        this.closeButton.Enabled = !this._running;
        this.abortButton.Enabled = this._running;
    }

    [Routine("2ZJi!NK'![")]
    private void closeButton_ClickRoutine(object sender, EventArgs e)
    {
        this.Close();
    }

    [Routine("QMHT&NK'![")]
    private void abortButton_ClickRoutine(object sender, EventArgs e)
    {
        this.AbortWork();
    }

    [Routine("?42gTNK'![")]
    private void StartWorkRoutine()
    {
        // _running is set before RunWorkerAsync so that the buttons and the closing check see the
        // work as running at once.
        this._running = true;
        this._cancelled = false;
        this.UpdateButtons();
        // RunWorkerAsync throws InvalidOperationException if the worker is already busy.
        this.worker.RunWorkerAsync();
    }

    [Routine("6N`C1NK'![")]
    private void AbortWorkRoutine()
    {
        this._cancelled = true;
        // CancelAsync sets CancellationPending, which only CreateWorkItem reads; the stages stop
        // on _cancelled.
        this.worker.CancelAsync();
    }

    /// <summary>
    /// From the worker's thread the label is set on the form's thread, and the worker waits.
    /// </summary>
    [Routine("7Pg*dNK'![")]
    private void SetStatusRoutine(string text)
    {
        if (this.InvokeRequired)
        {
            // Invoke blocks until the form's thread has run SetStatus, which then takes the else
            // branch.
            this.Invoke(new Action<string>(this.SetStatus), new object[] { text });
        }
        else
        {
            this.labelStatus.Text = text;
        }
    }

    [Routine("^/'fNNK'![")]
    private WorkItem CreateWorkItemRoutine(bool flag, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        // Marks the run as cancelled only when the stages stopped and cancellation was asked for.
        // The completed routine tests Cancelled before reading Result, which throws for a
        // cancelled run.
        e.Cancel = !flag && backgroundWorker.CancellationPending;
        return new WorkItem(flag, flag ? "固件加载完成" : "固件未加载");
    }

    [Routine("#sjW5NK'![")]
    private bool RunFirstStageRoutine(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        this.SetStatus("正在读取设备配置…");
        this._channel = new DeviceChannel();
        this._channel.Open();
        // Deserialize gives null when the whole record reads as 0xFF, and a null Model when the
        // key is not in the catalogue.
        this._config = FirmwareConfig.Deserialize(this._channel);
        return true;
    }

    /// <summary>
    /// A doubtful device goes on only when the user says so.
    /// </summary>
    [Routine("8>hK/NK'![")]
    private bool RunSecondStageRoutine(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        this.SetStatus("正在检查设备…");
        StatusEventArgs status = null;
        // Only the first matching case is asked about, in this order: erased record, unknown
        // model, then a device version not lower than the image's. So a device at 1.2 against an
        // image at 1.2 asks.
        if (this._config == null)
        {
            status = new StatusEventArgs("设备配置已擦除。仍要加载固件吗？", ContinueReason.Erased);
        }
        else if (!ResourceLookup.Contains(this._config.Model))
        {
            status = new StatusEventArgs("设备型号不在型号目录中。仍要加载固件吗？", ContinueReason.UnknownModel);
        }
        else if (this._config.FrimwareVersion >= this._imageVersion)
        {
            status = new StatusEventArgs(string.Format("设备固件版本 {0} 不低于 {1}。仍要加载固件吗？", this._config.FrimwareVersion, this._imageVersion), ContinueReason.NotOlder);
        }
        // With nothing doubtful, the stage passes without asking; otherwise the status goes to
        // _callers, with which OnContinueCheck was registered.
        return status == null || this._callers.Call(this, status);
    }

    [Routine("`1r?RNK'![")]
    private bool RunThirdStageRoutine(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        this.SetStatus("正在擦除固件区…");
        this._channel.Erase(FirmwareAddress, FirmwareAreaSize);
        return true;
    }

    [Routine("kIut;NK'![")]
    private bool RunFourthStageRoutine(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        this.SetStatus("正在写入固件…");
        // The last block may be short: a 600-byte image is written at offsets 0, 256 and 512, the
        // last block being 88 bytes, with progress 42, 85 and 100.
        for (int offset = 0; offset < this._image.Length; offset += BlockSize)
        {
            // Abort takes effect between blocks, so part of the image may already be written.
            if (!this.CanContinue())
            {
                return false;
            }
            byte[] block = this._image.Skip(offset).Take(BlockSize).ToArray();
            this._channel.Write(FirmwareAddress + offset, block);
            int written = offset + block.Length;
            backgroundWorker.ReportProgress(written * 100 / this._image.Length, string.Format("已写入 {0} / {1} 字节", written, this._image.Length));
        }
        return true;
    }

    [Routine("\\%@Z]NK'![")]
    private bool RunFifthStageRoutine(BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        this.SetStatus("正在校验固件…");
        // Only the image's own length is read back and compared, not the rest of the erased area.
        if (!this._channel.Read(FirmwareAddress, this._image.Length).SequenceEqual(this._image))
        {
            return false;
        }
        // An erased record, or one without a model, gives no model and range to record the image with.
        if (this._config != null && this._config.Model != null)
        {
            // The device's model and range are kept, and only the version becomes the image's.
            this._channel.Write(FirmwareConfig.RecordAddress, new FirmwareConfig(this._config.Model, this._config.Range, this._imageVersion).Serialize());
        }
        this._channel.Close();
        return true;
    }

    [Routine("e%1R#NK'![")]
    private bool CanContinueRoutine()
    {
        return !this._cancelled;
    }

    [Routine("=0R^GNK'![")]
    private void worker_DoWorkRoutine(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker backgroundWorker = (BackgroundWorker)sender;
        Func<BackgroundWorker, DoWorkEventArgs, bool>[] stages = new Func<BackgroundWorker, DoWorkEventArgs, bool>[] { this.RunFirstStage, this.RunSecondStage, this.RunThirdStage, this.RunFourthStage, this.RunFifthStage };
        bool done = true;
        // The loop stops at the first stage that returns false, or at the first check after Abort;
        // done then tells CreateWorkItem which message to give.
        for (int i = 0; done && i < stages.Length; i++)
        {
            done = this.CanContinue() && stages[i](backgroundWorker, e);
        }
        e.Result = this.CreateWorkItem(done, backgroundWorker, e);
    }

    [Routine("B[;^\"NK'![")]
    private void worker_RunWorkerCompletedRoutine(object sender, RunWorkerCompletedEventArgs e)
    {
        // Cleared first so that UpdateButtons at the end re-enables Close.
        this._running = false;
        if (e.Error != null)
        {
            // An exception from any stage arrives here as e.Error.
            this.SetStatus("固件加载出错：" + e.Error.Message);
        }
        else if (e.Cancelled)
        {
            this.SetStatus("固件加载已取消");
        }
        else
        {
            // Result is the WorkItem built by CreateWorkItem, carrying the done or not-loaded
            // message.
            this.SetStatus(((WorkItem)e.Result).GetMessage());
        }
        this.UpdateButtons();
    }

    [Routine("?-/+fNK'![")]
    private void worker_ProgressChangedRoutine(object sender, ProgressChangedEventArgs e)
    {
        // ProgressChanged runs on the form's thread, so the bar is set directly and SetStatus
        // takes its direct branch.
        this._progress = e.ProgressPercentage;
        this.progressBar.Value = this.GetProgress();
        this.SetStatus((string)e.UserState);
    }

    [Routine("F3BT)NK'![")]
    private bool OnContinueCheckRoutine(object sender, StatusEventArgs e)
    {
        // Only Yes lets the load go on.
        return MessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    [Routine("`p/VGNK'![")]
    private void DisposeRoutine(bool disposing)
    {
        // components holds the designer's container; the base Form is disposed whether or not it
        // exists.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
