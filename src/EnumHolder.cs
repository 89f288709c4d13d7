/*
 * Wraps a non-null enum value as a TypedValue, returns it boxed, reports ValueKind.Enum, and keeps
 * every later value in the first value's enum type.
 */
using System;

/// <summary>
/// 列挙型（System.Enum）の値を保持します。
/// </summary>
internal sealed class EnumHolder : TypedValue
{
	private System.Enum enumValue;
	/// <summary>
	/// 指定の列挙型の値によりインスタンスを作成します。
	/// </summary>
	public EnumHolder(System.Enum value)
	{
		if (value == null)
		{
			throw new System.ArgumentException();
		}
		this.enumValue = value;
	}

	public System.Enum Value()
	{
		return this.enumValue;
	}

	public override object BoxedValue()
	{
		return this.Value();
	}

	public override void SetValue(object value)
	{
		// Enum.ToObject converts the input to the stored value's enum type.
		this.enumValue = (System.Enum)System.Enum.ToObject(this.enumValue.GetType(), value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Enum;
	}
}
