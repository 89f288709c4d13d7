using System;
using Xunit;

public class ValueTests
{
	private struct Point
	{
		public int X;
	}

	private static TypedValue Wrap(object value)
	{
		TypedValue wrapper = TypeWrapping.CreateWrapper(value, null);
		// The wrapped value carries a declared type, so the tests can check that Combine and Copy
		// pass it on.
		wrapper.DeclaredType(typeof(ValueTests));
		return wrapper;
	}

	[Fact]
	public void Int64NodeConverts()
	{
		Int64Node node = new Int64Node();
		node.SetValue(ulong.MaxValue);
		// ulong.MaxValue keeps its bits and reads as -1. -2.9 truncates toward zero to -2, and
		// null gives 0.
		Assert.Equal(-1L, node.NumericValue());
		node.SetValue(-2.9);
		Assert.Equal(-2L, node.NumericValue());
		node.SetValue(null);
		Assert.Equal(0L, node.NumericValue());
		Assert.Equal(1L, node.Combine(Wrap(true)).BoxedValue());
		Assert.Equal(12L, node.Combine(Wrap("12")).BoxedValue());
		// Monday - 2 is the enum value -1, and it is converted by its number.
		Assert.Equal(-1L, node.Combine(Wrap(DayOfWeek.Monday - 2)).BoxedValue());
		Assert.Equal(typeof(ValueTests), node.Copy().DeclaredType());
		Int64Node other = new Int64Node();
		Assert.Throws<FormatException>(() => other.Combine(Wrap("abc")));
		// A source type that is not handled raises ArgumentOutOfRangeException.
		Assert.Throws<ArgumentOutOfRangeException>(() => other.Combine(Wrap(new object())));
		// The declared type is taken before the conversion, so it stays set even when Combine
		// fails.
		Assert.Equal(typeof(ValueTests), other.DeclaredType());
	}

	[Fact]
	public void UInt16ValueConverts()
	{
		UInt16Value value = new UInt16Value();
		// SetValue wraps: -1 becomes 65535, and 70000 becomes 70000 - 65536 = 4464.
		value.SetValue(-1);
		Assert.Equal(ushort.MaxValue, value.GetValue());
		value.SetValue(70000L);
		Assert.Equal((ushort)4464, value.GetValue());
		// (byte)1 - 2m is the decimal -1, which throws instead of wrapping.
		Assert.Throws<OverflowException>(() => value.SetValue((byte)1 - 2m));
		Assert.Equal((ushort)'A', value.Combine(Wrap('A')).BoxedValue());
		Assert.Equal((ushort)3, value.Combine(Wrap(3.9f)).BoxedValue());
		Assert.Throws<ArgumentOutOfRangeException>(() => value.Combine(Wrap(new object())));
	}

	[Fact]
	public void UIntPtrNodeConverts()
	{
		UIntPtrNode node = new UIntPtrNode();
		// SetValue takes only a UIntPtr, so a boxed int fails the cast.
		Assert.Throws<InvalidCastException>(() => node.SetValue(5));
		Assert.Equal(new UIntPtr(3), node.Combine(Wrap(3.7f)).BoxedValue());
		Assert.Equal(new UIntPtr(12), node.Combine(Wrap("12")).BoxedValue());
		if (UIntPtr.Size == 8)
		{
			// On 64-bit, -1 becomes ulong.MaxValue, while a negative enum below overflows.
			Assert.Equal(new UIntPtr(ulong.MaxValue), node.Combine(Wrap(-1)).BoxedValue());
		}
		Assert.Throws<ArgumentOutOfRangeException>(() => node.Combine(Wrap(true)));
		Assert.Throws<OverflowException>(() => node.Combine(Wrap(DayOfWeek.Sunday - 1)));
		Assert.Equal(typeof(ValueTests), node.Copy().DeclaredType());
	}

	[Fact]
	public void TextItemTakesOnlyText()
	{
		TextItem item = new TextItem();
		Assert.Throws<InvalidCastException>(() => item.SetValue(5));
		item.SetValue(null);
		Assert.Equal("abc", item.Combine(Wrap("abc")).BoxedValue());
		TextItem copy = (TextItem)item.Copy();
		Assert.Equal("abc", copy.GetText());
		Assert.Throws<ArgumentOutOfRangeException>(() => new TextItem().Combine(Wrap(1)));
	}

	[Fact]
	public void ObjectValueHoldsOnlyValueTypes()
	{
		// Reference types are refused, so only value types can be held.
		Assert.Throws<ArgumentException>(() => new ObjectValue("text"));
		Point target = new Point();
		ObjectValue value = new ObjectValue(target);
		Point source = new Point();
		source.X = 5;
		object box = value.GetContent();
		value.Combine(new ObjectValue(source));
		// Combine copies into the existing box instead of replacing it, so box sees X = 5.
		Assert.Same(box, value.GetContent());
		Assert.Equal(5, ((Point)box).X);
		Assert.Throws<ArgumentException>(() => value.Combine(Wrap("text")));
		Assert.Equal(typeof(ValueTests), value.Copy().DeclaredType());
	}

	[Fact]
	public void ArrayItemRefersToOneElement()
	{
		int[] numbers = { 1, 2, 3 };
		ArrayItem item = new ArrayItem();
		item.SetTarget(numbers);
		item.SetIndex(1);
		item.SetValue(20);
		Assert.Equal(20, numbers[1]);
		ArrayItem copy = (ArrayItem)item.Copy();
		// A copy refers to the same array and index. A cloned array with equal contents does not
		// count as the same.
		Assert.True(copy.IsSameAs(item));
		ArrayItem other = new ArrayItem();
		other.SetTarget((int[])numbers.Clone());
		other.SetIndex(1);
		Assert.False(other.IsSameAs(item));
		Assert.Throws<InvalidCastException>(() => item.IsSameAs(new ComponentLink()));
		Assert.Throws<ArgumentOutOfRangeException>(() => other.Combine(Wrap(1)));
		Assert.Equal(typeof(ValueTests), other.DeclaredType());
		// The index is checked only on access: 3 is accepted here, and reading it throws.
		item.SetIndex(3);
		Assert.Throws<IndexOutOfRangeException>(() => item.BoxedValue());
	}
}
