using Xunit;

public class RecordTests
{
	[Fact]
	public void CounterBlockTreatsNegativeAsAbsent()
	{
		CounterBlock empty = new CounterBlock();
		Assert.False(empty.HasFirstValue());
		Assert.False(empty.HasTwelfthValue());
		// A negative value such as -5 counts as absent, as does int.MinValue below. A 0 counts as
		// present.
		CounterBlock block = new CounterBlock(0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, -5);
		Assert.True(block.HasFirstValue());
		Assert.Equal(10, block.GetEleventhValue());
		Assert.False(block.HasTwelfthValue());
		block.SetFirstValue(int.MinValue);
		Assert.False(block.HasFirstValue());
	}

	[Fact]
	public void ProfileSettingsAssignWhatTheCallerPasses()
	{
		ProfileSettings empty = new ProfileSettings();
		Assert.False(empty.IsEnabled());
		Assert.False(empty.HasWidth());
		Assert.False(empty.HasPriority());
		// Two flags come first, then 0 to 12. Threshold, Weight and Scale take the last three, 10,
		// 11 and 12.
		ProfileSettings settings = new ProfileSettings(true, false, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
		Assert.True(settings.IsEnabled());
		Assert.True(settings.HasWidth());
		Assert.Equal(10, settings.Threshold());
		Assert.Equal(11, settings.Weight());
		Assert.Equal(12, settings.Scale());
		// This overload leaves Rank and Level unset.
		Assert.False(settings.HasRank());
		Assert.False(settings.HasLevel());
		ProfileSettings shorter = new ProfileSettings(true, 1, 2, 3, 4, 5, 6, 7, 8, 9);
		Assert.Equal(9, shorter.Limit());
		Assert.False(shorter.IsVisible());
		Assert.False(shorter.HasCapacity());
		Assert.Equal(11, new ProfileSettings(false, true, 1, 2, 3, 4, 5, 6, 7, 8, 9, 11).Capacity());
	}

	[Fact]
	public void TagKeysAreEqualByKey()
	{
		TagKey key = new TagKey(7, OperandKind.None);
		TagKey same = new TagKey(7, OperandKind.Token);
		// Equality and the hash code use only the number. The operand kind is ignored.
		Assert.True(key == same);
		Assert.True(key.Equals(same));
		Assert.Equal(key.GetHashCode(), same.GetHashCode());
		Assert.True(key != new TagKey(8, OperandKind.None));
		// == handles null on either side without throwing.
		Assert.False(key == null);
		Assert.True((TagKey)null == null);
		Assert.False(key.Equals("7"));
	}
}
