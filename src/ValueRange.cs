/// <summary>
/// A minimum and a maximum value.
/// </summary>
internal sealed class ValueRange
{
	private readonly int minimum;

	private readonly int maximum;

	public ValueRange(int minimum, int maximum)
	{
		this.minimum = minimum;
		this.maximum = maximum;
	}

	public int GetMinimum()
	{
		return this.minimum;
	}

	public int GetMaximum()
	{
		return this.maximum;
	}
}
