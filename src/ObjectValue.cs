/*
 * Holds a boxed value-type value or null, reported as ValueKind.Struct; the constructor and
 * SetContent throw ArgumentException for any reference type. Combine takes another TypedValue's
 * declared type and content, and copies fields into the held box when both sides hold compatible
 * non-primitive structs.
 */
using System;

internal sealed class ObjectValue : TypedValue
{
    private object _value;

    public ObjectValue(object a)
    {
        if (a != null && !(a is ValueType))
            throw new ArgumentException();

        _value = a;
    }

    public object GetContent() { return _value; }

    public void SetContent(object a)
    {
        if (a != null && !(a is ValueType))
            throw new ArgumentException();

        _value = a;
    }

    public override object BoxedValue() { return GetContent(); }

    public override void SetValue(object value) { SetContent(value); }

    public override ValueKind Kind() { return ValueKind.Struct; }

    public override TypedValue Combine(TypedValue Value)
    {
        DeclaredType(Value.DeclaredType());
        switch (Value.Kind())
        {
            // Object and any kind not listed take Value's boxed value through SetContent's
            // value-type check.
            default:
            case ValueKind.Object: SetContent(Value.BoxedValue()); break;
            // Assumes Value is an ObjectValue. When this and Value both hold a struct and Value's
            // type is assignable to the held type, every instance field is copied by reflection
            // into the box held here, so that box is changed in place; otherwise the held value is
            // replaced.
            case ValueKind.Struct:
            {
                if (GetContent() != null)
                {
                    Object a = ((ObjectValue)Value).GetContent();
                    Type t = GetContent().GetType();

                    if (a != null)
                    {
                        if (!t.IsPrimitive && !t.IsEnum && t.IsAssignableFrom(a.GetType()))
                        {
                            System.Reflection.FieldInfo[] fields = t.GetFields(
                                 System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                               | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy
                               | System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.SetField);

                            foreach (System.Reflection.FieldInfo f in fields)
                                f.SetValue(GetContent(), f.GetValue(a));
                        }
                        else
                            SetContent(a);
                    }
                    else
                        SetContent(a);
                }
                else
                    SetContent(((ObjectValue)Value).GetContent());
                break;
            }
            case ValueKind.String:
            {
                Object a = ((StringNode)Value).Value();

                SetContent(a);
                break;
            }
        }
        return this;
    }

    public override TypedValue Copy()
    {
        // The copy holds the same box as this one, not a fresh one.
        ObjectValue cd = new ObjectValue(_value);
        cd.DeclaredType(DeclaredType());
        return cd;
    }

}
