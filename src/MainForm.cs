/*
 * Declares the controls of a Windows Forms window and releases its component container when the
 * form is disposed. The constructor runs InitializeComponent, which creates and arranges the
 * labels, text box, combo boxes and numeric up-down fields declared here.
 */
using BFDX.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Private Fields (31) 

    private bool initialized = false;
    /// <summary>
    /// Container whose components are released by Dispose; it starts null, which is why Dispose
    /// checks it before use.
    /// </summary>
    private IContainer components = null;
    private TableLayoutPanel tableLayoutPanel = null;
    private Label lblRow = null;
    private TextBox txtRow = null;
    private Label lblIndex = null;
    private Label lblCol = null;
    private Label lblWidth = null;
    private Label lblHeight = null;
    private ComboBox cmbInterval = null;
    private ExNumericUpDown numColumn = null, numWidth = null,
        numHeight = null;
    private Label lblSpeed = null;
    private ComboBox cmbAcceleration = null;
    private ComboBox cmbDeceleration = null;
    private Label lblIndexVelocity = null;
    private Label lblAccdecVelocity = null;
    private ComboBox cmbIndexVelocity = null;
    private Label lblIndexRatio = null;
    private Label lblAccdecRatio = null;
    private ComboBox cmbAccdecVelocity = null;
    private ComboBox cmbZeroMode = null;
    private ComboBox cmbRunMode = null;
    private ComboBox cmbStopPosition = null;
    private Label lblReturnZeroSpeed = null;
    private ExNumericUpDown numReturnZeroSpeed = null;
    private Label lblReturnZeroAcc = null;
    private ExNumericUpDown numReturnZeroAcc = null;
    private Label lblReturnZeroMode = null;
    private Label lblRunMode = null;
    #endregion Private Fields 

    #region Public Constructors (1) 

    /// <summary>
    /// 初始化 <see cref="MainForm"/> 类型的新实例。
    /// </summary>
    public MainForm()
    {
        // Every control field starts null, so InitializeComponent must run before any of them is
        // touched.
        InitializeComponent();
    }

    #endregion Public Constructors 

    #region Protected Methods (1) 

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // Only the explicit-dispose path releases components, because when called with false from
        // finalization other managed objects may already be gone.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
                // Clearing the reference makes a second Dispose call skip the container.
                components = null;
            }
        }

        // The base form is disposed on both paths so its own handle and child controls are
        // released.
        base.Dispose(disposing);
    }

    #endregion Protected Methods 
}
