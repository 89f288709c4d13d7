using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed partial class WorkerProgressForm : Form
{
    private IPortChannel _channel;
    private string _productName;
    private string _description;
    private int _progress;
    private RemoteCallers _callers;
    private bool _running;
    private bool _cancelled;

    public WorkerProgressForm(bool autoStart)
    {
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
        private ek _state;

        public StatusEventArgs(string message, ek state)
        {
            Initialize(message, state);
        }

        private void Initialize(string message, ek state)
        {
            ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "J]Ee3NK'![", new object[] { this, message, state });
        }
    }

    private delegate bool ContinueCheckHandler(object sender, StatusEventArgs e);
}
