using System;

internal sealed class IXzSource : TypedValue
{
	private IntPtr value;

	public IntPtr xz()
	{
		return this.value;
	}

	public void xz(IntPtr value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.xz();
	}

	public override void SetValue(object value)
	{
		this.xz(value is IntPtr ? (IntPtr)value : new IntPtr(Convert.ToInt64(value)));
	}

	public override ValueKind Kind()
	{
		return ValueKind.IntPtr;
	}
}
