/*
 * Holds a UInt16 and converts other values into it: boxed numerics through a cast, other objects
 * through Convert.ToUInt16, and other TypedValues through Combine, by their kind.
 */
using System;

internal sealed class UInt16Value : TypedValue
{
    private UInt16 _val;

    public UInt16 GetValue() { return _val; }

    public void SetValue(UInt16 value) { _val = value; }

    public override object BoxedValue() { return GetValue(); }

    public override void SetValue(object value)
    {
        // In an unchecked context these casts keep the low 16 bits: Int16 -1 gives 65535 and Int32
        // 70000 gives 4464. Single and Double drop the fraction, so 3.9 gives 3.
        if (value is Int16) { SetValue((UInt16)(Int16)value); return; }
        if (value is Int32) { SetValue((UInt16)(Int32)value); return; }
        if (value is Int64) { SetValue((UInt16)(Int64)value); return; }
        if (value is UInt32) { SetValue((UInt16)(UInt32)value); return; }
        if (value is UInt64) { SetValue((UInt16)(UInt64)value); return; }
        if (value is Single) { SetValue((UInt16)(Single)value); return; }
        if (value is Double) { SetValue((UInt16)(Double)value); return; }
        // Byte, strings and other convertible types go to Convert.ToUInt16, which throws
        // OverflowException for out-of-range values instead of wrapping.
        SetValue(Convert.ToUInt16(value));
    }

    public override TypedValue Copy()
    {
        UInt16Value cd = new UInt16Value();
        cd.SetValue(_val);
        cd.DeclaredType(DeclaredType());
        return cd;
    }

    public override ValueKind Kind() { return ValueKind.UInt16; }

    public override TypedValue Combine(TypedValue Value)
    {
        DeclaredType(Value.DeclaredType());
        switch (Value.Kind())
        {
            default:
                // Kinds with no case below, such as Object or Struct, throw.
                throw new ArgumentOutOfRangeException();
            // Convert.ToByte turns false into 0 and true into 1.
            case ValueKind.Boolean: SetValue(Convert.ToByte(((BoolValue)Value).Value())); break;
            case ValueKind.Byte: SetValue((UInt16)((ByteNode)Value).Value()); break;
            case ValueKind.Int16: SetValue((UInt16)((Int16Value)Value).Value()); break;
            case ValueKind.Int32: SetValue((UInt16)((Int32Value)Value).Value()); break;
            case ValueKind.SByte: SetValue((UInt16)((SByteVariant)Value).Value()); break;
            case ValueKind.UInt16: SetValue(((UInt16Value)Value).GetValue()); break;
            case ValueKind.UInt32: SetValue((UInt16)((UInt32Value)Value).Value()); break;
            case ValueKind.Int64: SetValue((UInt16)((Int64Node)Value).NumericValue()); break;
            case ValueKind.Char: SetValue((UInt16)((CharValue)Value).Value()); break;
            case ValueKind.Enum: SetValue(Convert.ToUInt16(((EnumHolder)Value).Value())); break;
            // A string is parsed, so text that is not a number in range throws.
            case ValueKind.String: SetValue(Convert.ToUInt16(((StringNode)Value).Value())); break;
            case ValueKind.IntPtr: SetValue((UInt16)((IntPtrValue)Value).Value().ToInt32()); break;
            case ValueKind.UIntPtr: SetValue((UInt16)((UIntPtrNode)Value).NativeValue().ToUInt32()); break;
            case ValueKind.Single: SetValue((UInt16)((FloatValue)Value).Value()); break;
            case ValueKind.Double: SetValue((UInt16)((DoubleValue)Value).Value()); break;
        }
        return this;
    }

}
