/*
 * The activation dialog opens a DeviceChannel when it loads and shows the client id read from it
 * in a read-only box that can be copied to the clipboard. On OK it checks the entered code and, if
 * it is accepted, closes with DialogResult.OK. Each handler and helper hands its arguments to
 * ResourceLoader's interpreter under the key of one of the Routine methods below, which do the
 * work. _channel is shared: the load routine opens it before reading the client id, and the
 * closing routine closes it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BFDX.Register;

public sealed partial class InputForm : Form
{
    /// <summary>
    /// Set only when the form loads, so nothing may read it before Load.
    /// </summary>
    private IPortChannel _channel;

    public InputForm()
    {
        Initialize();
    }

    private void InputForm_Load(object sender, EventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "ig>^dNK'![", new object[] { this, sender, e });
    }

    private void InputForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "S?%X1NK'![", new object[] { this, sender, e });
    }

    private void LoadClientId()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "H&.H@NK'![", new object[] { this });
    }

    private void ApplyCode()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), ";2^EpNK'![", new object[] { this });
    }

    private void buttonCopyClient_Click(object sender, EventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "?'L>0NK'![", new object[] { this, sender, e });
    }

    private void buttonOk_Click(object sender, EventArgs e)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "`N5&[NK'![", new object[] { this, sender, e });
    }

    protected override void Dispose(bool disposing)
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "2lhq!NK'![", new object[] { this, disposing });
    }

    private void Initialize()
    {
        ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "!Jl_rNK'![", new object[] { this });
    }

    #region Routines

    [Routine("!Jl_rNK'![")]
    private void InitializeRoutine()
    {
        this._InitializeComponent();
    }

    [Routine("ig>^dNK'![")]
    private void InputForm_LoadRoutine(object sender, EventArgs e)
    {
        // The channel must be open before LoadClientId reads the id from it.
        this._channel = new DeviceChannel();
        this._channel.Open();
        this.LoadClientId();
    }

    [Routine("H&.H@NK'![")]
    private void LoadClientIdRoutine()
    {
        this.textBoxClient.Text = this._channel.GetClientId();
    }

    [Routine("?'L>0NK'![")]
    private void buttonCopyClient_ClickRoutine(object sender, EventArgs e)
    {
        Clipboard.SetText(this.textBoxClient.Text);
    }

    [Routine("`N5&[NK'![")]
    private void buttonOk_ClickRoutine(object sender, EventArgs e)
    {
        this.ApplyCode();
    }

    /// <summary>
    /// A code for this client id is saved and kept only when LicenseValidator accepts the saved
    /// file; otherwise the file is put back as it was and the dialog stays open.
    /// </summary>
    [Routine(";2^EpNK'![")]
    private void ApplyCodeRoutine()
    {
        // Trimmed first, so a code of only spaces counts as empty.
        string code = this.textBoxCode.Text.Trim();
        if (code.Length == 0)
        {
            MessageBox.Show(this, "请输入授权码", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        LicenseInfo license;
        try
        {
            license = LicenseInfo.Parse(code);
        }
        catch (FormatException)
        {
            // A malformed code becomes null and ends at the invalid-code message; other exceptions
            // are not caught here.
            license = null;
        }
        // The client id must match the shown one exactly, by ordinal comparison.
        if (license != null && license.ClientId == this.textBoxClient.Text)
        {
            // The current file is kept so that a rejected code can be undone; null means there was
            // no file.
            byte[] previous = File.Exists(LicenseInfo.FilePath) ? File.ReadAllBytes(LicenseInfo.FilePath) : null;
            license.Save();
            // IsValid reads the saved file anew, so the code has to be saved before it can be
            // checked.
            if (LicenseValidator.IsValid())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (previous == null)
            {
                File.Delete(LicenseInfo.FilePath);
            }
            else
            {
                File.WriteAllBytes(LicenseInfo.FilePath, previous);
            }
        }
        // Reached for codes that fail to parse, name another client, or fail validation.
        MessageBox.Show(this, "授权码无效", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    [Routine("S?%X1NK'![")]
    private void InputForm_FormClosingRoutine(object sender, FormClosingEventArgs e)
    {
        this._channel.Close();
    }

    [Routine("2lhq!NK'![")]
    private void DisposeRoutine(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
