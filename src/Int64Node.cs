/*
 * Stores a signed 64-bit number as one kind of TypedValue and converts other values into it.
 * SetValue and Combine both end in the NumericValue setter, so the field is written in one place.
 * Copy builds a fresh node from the number and the declared type. Combine also takes over the
 * other value's declared type, reads Kind to pick the concrete class to cast to, and then widens,
 * casts or converts that value to long.
 */
using System;

internal sealed class Int64Node : TypedValue
{
    private long value;

    public long NumericValue()
    {
        return this.value;
    }

    public void NumericValue(long value)
    {
        this.value = value;
    }

    public override object BoxedValue()
    {
        return NumericValue();
    }

    public override void SetValue(object value)
    {
        // The ulong, float and double cases use a direct cast instead of Convert.ToInt64, so
        // fractions are truncated toward zero rather than rounded: 2.7 becomes 2 here, where
        // Convert.ToInt64 would give 3.
        if (value is ulong)
        {
            NumericValue((long)(ulong)value);
            return;
        }
        if (value is float)
        {
            NumericValue((long)(float)value);
            return;
        }
        if (value is double)
        {
            NumericValue((long)(double)value);
            return;
        }
        // Every other input goes through Convert.ToInt64, which parses strings, throws
        // FormatException on text that is not a whole number, and turns null into 0.
        NumericValue(Convert.ToInt64(value));
    }

    public override TypedValue Copy()
    {
        // The copy keeps both the number and the declared type.
        Int64Node copy = new Int64Node();
        copy.NumericValue(this.value);
        copy.DeclaredType(DeclaredType());
        return copy;
    }

    public override ValueKind Kind()
    {
        return ValueKind.Int64;
    }

    public override TypedValue Combine(TypedValue other)
    {
        // The declared type is taken before the switch, so it changes even when the kind is unsupported
        // and the method throws.
        DeclaredType(other.DeclaredType());
        switch (other.Kind())
        {
            case ValueKind.Boolean:
                // Convert.ToByte maps true to 1 and false to 0 before widening to long.
                NumericValue(Convert.ToByte(((BoolValue)other).Value()));
                break;
            case ValueKind.Byte:
                NumericValue(((ByteNode)other).Value());
                break;
            case ValueKind.Int16:
                NumericValue(((Int16Value)other).Value());
                break;
            case ValueKind.Int32:
                NumericValue(((Int32Value)other).Value());
                break;
            case ValueKind.SByte:
                NumericValue(((SByteVariant)other).Value());
                break;
            case ValueKind.UInt16:
                NumericValue(((UInt16Value)other).GetValue());
                break;
            case ValueKind.UInt32:
                NumericValue(((UInt32Value)other).Value());
                break;
            case ValueKind.Int64:
                NumericValue(((Int64Node)other).NumericValue());
                break;
            case ValueKind.Char:
                NumericValue(((CharValue)other).Value());
                break;
            case ValueKind.Enum:
                // Enum and string values both pass through Convert.ToInt64, so "42" gives 42 and
                // non-numeric text throws.
                NumericValue(Convert.ToInt64(((EnumHolder)other).Value()));
                break;
            case ValueKind.String:
                NumericValue(Convert.ToInt64(((StringNode)other).Value()));
                break;
            case ValueKind.IntPtr:
                NumericValue((long)((IntPtrValue)other).Value());
                break;
            case ValueKind.UIntPtr:
                NumericValue((long)(ulong)((UIntPtrNode)other).NativeValue());
                break;
            case ValueKind.Single:
                // Float and double inputs are cast, so they truncate toward zero just as in
                // SetValue.
                NumericValue((long)((FloatValue)other).Value());
                break;
            case ValueKind.Double:
                NumericValue((long)((DoubleValue)other).Value());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        // The receiver itself is changed and returned, not a new node, so callers that need the
        // old value must call Copy first.
        return this;
    }
}
