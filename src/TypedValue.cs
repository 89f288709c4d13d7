using System;

/// <summary>
/// A value on the interpreter's stack, in a local or an argument slot, with the type it was declared
/// as.
/// </summary>
internal abstract class TypedValue
{
	private Type type;

	public Type DeclaredType()
	{
		return this.type;
	}

	public void DeclaredType(Type type)
	{
		this.type = type;
	}

	public abstract object BoxedValue();

	public abstract void SetValue(object value);

	public abstract ValueKind Kind();

	public virtual bool IsReference()
	{
		return false;
	}

	public virtual TypedValue Copy()
	{
		return (TypedValue)this.MemberwiseClone();
	}

	/// <summary>
	/// Takes the declared type and the value of another value into this one, converted to this kind.
	/// </summary>
	public virtual TypedValue Combine(TypedValue other)
	{
		this.DeclaredType(other.DeclaredType());
		this.SetValue(other.BoxedValue());
		return this;
	}
}
