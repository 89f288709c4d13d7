using System;
using System.Windows.Forms;

/// <summary>
/// Keeps the firmware dialog's continue-check callback and calls it on the dialog's thread,
/// whichever thread asks.
/// </summary>
internal sealed class RemoteCallers
{
	private Control owner;

	private Delegate continueCheck;

	public void Register(Control owner, Delegate continueCheck)
	{
		this.owner = owner;
		this.continueCheck = continueCheck;
	}

	public bool Call(object sender, EventArgs e)
	{
		return (bool)this.owner.Invoke(this.continueCheck, new object[] { sender, e });
	}
}
