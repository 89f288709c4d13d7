/*
 * Stores a platform-sized unsigned integer as a TypedValue and converts other values into it. Copy
 * duplicates the value together with its declared type. SetValue only unboxes an object that
 * already holds a UIntPtr. Combine takes over the other value's declared type and converts each
 * supported kind to UIntPtr through a cast or Convert.
 */
using System;

internal sealed class UIntPtrNode : TypedValue
{
    private UIntPtr value;

    public UIntPtr NativeValue()
    {
        return this.value;
    }

    public void NativeValue(UIntPtr value)
    {
        this.value = value;
    }

    public override TypedValue Copy()
    {
        UIntPtrNode copy = new UIntPtrNode();
        copy.NativeValue(this.value);
        copy.DeclaredType(DeclaredType());
        return copy;
    }

    public override object BoxedValue()
    {
        return NativeValue();
    }

    public override void SetValue(object value)
    {
        // This is an unboxing cast, so a boxed ulong or int throws InvalidCastException and null
        // throws NullReferenceException; no numeric conversion is tried.
        NativeValue((UIntPtr)value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.UIntPtr;
    }

    public override TypedValue Combine(TypedValue other)
    {
        // The declared type is copied first, so a throwing conversion below still leaves the new one.
        DeclaredType(other.DeclaredType());
        switch (other.Kind())
        {
            case ValueKind.UIntPtr:
                NativeValue(((UIntPtrNode)other).NativeValue());
                break;
            case ValueKind.Byte:
                // Byte and UInt16 values widen through uint, so no value is lost.
                NativeValue((UIntPtr)(uint)((ByteNode)other).Value());
                break;
            case ValueKind.Int32:
                NativeValue((UIntPtr)(ulong)((Int32Value)other).Value());
                break;
            case ValueKind.UInt16:
                NativeValue((UIntPtr)(uint)((UInt16Value)other).GetValue());
                break;
            case ValueKind.UInt32:
                NativeValue((UIntPtr)((UInt32Value)other).Value());
                break;
            case ValueKind.Int64:
                NativeValue((UIntPtr)(ulong)((Int64Node)other).NumericValue());
                break;
            case ValueKind.Char:
                NativeValue((UIntPtr)((CharValue)other).Value());
                break;
            case ValueKind.String:
                // String and Enum values go through Convert.ToUInt64, so "42" gives 42 while "-1"
                // throws OverflowException.
                NativeValue(new UIntPtr(Convert.ToUInt64(((StringNode)other).Value())));
                break;
            case ValueKind.Single:
                // Float and double are cast through ulong, which drops the fraction: 3.9 becomes
                // 3.
                NativeValue((UIntPtr)(ulong)((FloatValue)other).Value());
                break;
            case ValueKind.Double:
                NativeValue((UIntPtr)(ulong)((DoubleValue)other).Value());
                break;
            case ValueKind.Enum:
                NativeValue(new UIntPtr(Convert.ToUInt64(((EnumHolder)other).Value())));
                break;
            default:
                // Boolean, Int16, SByte and IntPtr have no case here, so they throw, even though
                // Int64Node accepts them.
                throw new ArgumentOutOfRangeException();
        }
        // Returns the changed receiver itself, not a new node.
        return this;
    }
}
