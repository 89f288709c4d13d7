/// <summary>
/// 12個の整数値を保持します。負の値は値が存在しないことを表します。
/// </summary>
internal sealed class CounterBlock
{
	/// <summary>
	/// Static and shared by all instances, yet no constructor here changes it.
	/// </summary>
	public static int InstanceCount;

	private int firstValue;
	private int secondValue;
	private int thirdValue;
	private int fourthValue;
	private int fifthValue;
	private int sixthValue;
	private int seventhValue;
	private int eighthValue;
	private int ninthValue;
	private int tenthValue;
	private int eleventhValue;
	private int twelfthValue;

	#region インスタンスの初期化
	/// <summary>
	/// .NETオブジェクトの既定の規則に沿ってインスタンスを初期化します。
	/// </summary>
	public CounterBlock()
	{
		// The parameterless form delegates here so that the default state is always "all absent"
		// rather than the language default of zero, which would count as present.
		this.Initialize();
	}
	/// <summary>
	/// 与えられた引数に沿ってインスタンスを初期化します。
	/// </summary>
	public CounterBlock(int first, int second, int third, int fourth, int fifth, int sixth, int seventh, int eighth, int ninth, int tenth, int eleventh, int twelfth)
	{
		this.Initialize(first, second, third, fourth, fifth, sixth, seventh, eighth, ninth, tenth, eleventh, twelfth);
	}
	#endregion
	#region 値の取得と設定
	/// <summary>
	/// 1番目の値を取得します。
	/// </summary>
	public int GetFirstValue()
	{
		return this.firstValue;
	}
	/// <summary>
	/// 1番目の値を設定します。
	/// </summary>
	public void SetFirstValue(int value)
	{
		// Setting any negative number here makes HasFirstValue return false; every other setter
		// follows the same rule for its own slot.
		this.firstValue = value;
	}
	/// <summary>
	/// 2番目の値を取得します。
	/// </summary>
	public int GetSecondValue()
	{
		return this.secondValue;
	}
	/// <summary>
	/// 2番目の値を設定します。
	/// </summary>
	public void SetSecondValue(int value)
	{
		this.secondValue = value;
	}
	/// <summary>
	/// 3番目の値を取得します。
	/// </summary>
	public int GetThirdValue()
	{
		return this.thirdValue;
	}
	/// <summary>
	/// 3番目の値を設定します。
	/// </summary>
	public void SetThirdValue(int value)
	{
		this.thirdValue = value;
	}
	/// <summary>
	/// 4番目の値を取得します。
	/// </summary>
	public int GetFourthValue()
	{
		return this.fourthValue;
	}
	/// <summary>
	/// 4番目の値を設定します。
	/// </summary>
	public void SetFourthValue(int value)
	{
		this.fourthValue = value;
	}
	/// <summary>
	/// 5番目の値を取得します。
	/// </summary>
	public int GetFifthValue()
	{
		return this.fifthValue;
	}
	/// <summary>
	/// 5番目の値を設定します。
	/// </summary>
	public void SetFifthValue(int value)
	{
		this.fifthValue = value;
	}
	/// <summary>
	/// 6番目の値を取得します。
	/// </summary>
	public int GetSixthValue()
	{
		return this.sixthValue;
	}
	/// <summary>
	/// 6番目の値を設定します。
	/// </summary>
	public void SetSixthValue(int value)
	{
		this.sixthValue = value;
	}
	/// <summary>
	/// 7番目の値を取得します。
	/// </summary>
	public int GetSeventhValue()
	{
		return this.seventhValue;
	}
	/// <summary>
	/// 7番目の値を設定します。
	/// </summary>
	public void SetSeventhValue(int value)
	{
		this.seventhValue = value;
	}
	/// <summary>
	/// 8番目の値を取得します。
	/// </summary>
	public int GetEighthValue()
	{
		return this.eighthValue;
	}
	/// <summary>
	/// 8番目の値を設定します。
	/// </summary>
	public void SetEighthValue(int value)
	{
		this.eighthValue = value;
	}
	/// <summary>
	/// 9番目の値を取得します。
	/// </summary>
	public int GetNinthValue()
	{
		return this.ninthValue;
	}
	/// <summary>
	/// 9番目の値を設定します。
	/// </summary>
	public void SetNinthValue(int value)
	{
		this.ninthValue = value;
	}
	/// <summary>
	/// 10番目の値を取得します。
	/// </summary>
	public int GetTenthValue()
	{
		return this.tenthValue;
	}
	/// <summary>
	/// 10番目の値を設定します。
	/// </summary>
	public void SetTenthValue(int value)
	{
		this.tenthValue = value;
	}
	/// <summary>
	/// 11番目の値を取得します。
	/// </summary>
	public int GetEleventhValue()
	{
		return this.eleventhValue;
	}
	/// <summary>
	/// 11番目の値を設定します。
	/// </summary>
	public void SetEleventhValue(int value)
	{
		this.eleventhValue = value;
	}
	/// <summary>
	/// 12番目の値を取得します。
	/// </summary>
	public int GetTwelfthValue()
	{
		return this.twelfthValue;
	}
	/// <summary>
	/// 12番目の値を設定します。
	/// </summary>
	public void SetTwelfthValue(int value)
	{
		this.twelfthValue = value;
	}
	#endregion
	#region 値の存在確認
	/// <summary>
	/// 1番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasFirstValue()
	{
		// Zero counts as present; only negative values mean absent, so -1 and int.MinValue both
		// read as missing.
		return this.GetFirstValue() >= 0;
	}
	/// <summary>
	/// 2番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasSecondValue()
	{
		return this.GetSecondValue() >= 0;
	}
	/// <summary>
	/// 3番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasThirdValue()
	{
		return this.GetThirdValue() >= 0;
	}
	/// <summary>
	/// 4番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasFourthValue()
	{
		return this.GetFourthValue() >= 0;
	}
	/// <summary>
	/// 5番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasFifthValue()
	{
		return this.GetFifthValue() >= 0;
	}
	/// <summary>
	/// 6番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasSixthValue()
	{
		return this.GetSixthValue() >= 0;
	}
	/// <summary>
	/// 7番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasSeventhValue()
	{
		return this.GetSeventhValue() >= 0;
	}
	/// <summary>
	/// 8番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasEighthValue()
	{
		return this.GetEighthValue() >= 0;
	}
	/// <summary>
	/// 9番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasNinthValue()
	{
		return this.GetNinthValue() >= 0;
	}
	/// <summary>
	/// 10番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasTenthValue()
	{
		return this.GetTenthValue() >= 0;
	}
	/// <summary>
	/// 11番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasEleventhValue()
	{
		return this.GetEleventhValue() >= 0;
	}
	/// <summary>
	/// 12番目の値が存在するかどうかを取得する。
	/// </summary>
	public bool HasTwelfthValue()
	{
		return this.GetTwelfthValue() >= 0;
	}
	#endregion

	#region インスタンスの初期化（私有）
	private void Initialize()
	{
		// Every slot starts at -1, so a block made by the default constructor reports all twelve
		// values as absent.
		this.firstValue = (this.secondValue = (this.thirdValue = (this.fourthValue = (this.fifthValue = (this.sixthValue = (this.seventhValue = (this.eighthValue = (this.ninthValue = (this.tenthValue = (this.eleventhValue = (this.twelfthValue = -1)))))))))));
	}

	/// <summary>
	/// Values are stored exactly as given, with no range check; any negative argument makes that
	/// slot read as absent.
	/// </summary>
	private void Initialize(int first, int second, int third, int fourth, int fifth, int sixth, int seventh, int eighth, int ninth, int tenth, int eleventh, int twelfth)
	{
		this.firstValue = first;
		this.secondValue = second;
		this.thirdValue = third;
		this.fourthValue = fourth;
		this.fifthValue = fifth;
		this.sixthValue = sixth;
		this.seventhValue = seventh;
		this.eighthValue = eighth;
		this.ninthValue = ninth;
		this.tenthValue = tenth;
		this.eleventhValue = eleventh;
		this.twelfthValue = twelfth;
	}
	#endregion
}
