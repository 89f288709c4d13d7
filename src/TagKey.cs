/*
 * Pairs an int key with an OperandKind. Equality, the == operator and the hash use only the key,
 * so two instances with different operand kinds compare equal. SetKey changes the hash, so it must
 * not be called while the instance is a key in a hash-based collection.
 */
using System;

internal sealed class TagKey
{
    private readonly OperandKind _operandKind;

    private int _key;

    public TagKey(int key, OperandKind operandKind)
    {
        _key = key;
        _operandKind = operandKind;
    }

    public OperandKind GetOperandKind() { return _operandKind; }

    public int GetKey() { return _key; }

    public void SetKey(int key) { _key = key; }

    public override bool Equals(Object obj)
    {
        if (obj is TagKey)
            return IsEqualTo((TagKey)obj);
        else
            return false;
    }

    public bool IsEqualTo(TagKey obj)
    {
        return !ReferenceEquals(obj, null) && obj._key == _key;
    }

    public static bool operator ==(TagKey a, TagKey b)
    {
        if (ReferenceEquals(a, null)) return ReferenceEquals(b, null);
        return a.IsEqualTo(b);
    }
    public static bool operator !=(TagKey a, TagKey b) { return !(a == b); }

    public override int GetHashCode() { return _key.GetHashCode(); }

    public override string ToString() { return _key.ToString(); }
}
