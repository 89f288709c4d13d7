using System;

internal sealed class IntPtrValue : TypedValue
{
	private IntPtr value;

	public IntPtr Value()
	{
		return this.value;
	}

	public void Value(IntPtr value)
	{
		this.value = value;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Non-pointer values pass through long; in a 32-bit process, values beyond int range
		// throw.
		this.Value(value is IntPtr ? (IntPtr)value : new IntPtr(Convert.ToInt64(value)));
	}

	public override ValueKind Kind()
	{
		return ValueKind.IntPtr;
	}
}
