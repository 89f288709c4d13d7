using System;
using System.Windows.Forms;

public sealed partial class InputForm : Form
{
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
}
