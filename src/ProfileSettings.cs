internal sealed partial class ProfileSettings
{
    #region Fields 

    /// <summary>
    /// These two static counters are shared by every instance, and none of the constructors here
    /// changes them.
    /// </summary>
    public static int InstanceCount;
    public static int Revision;

    /// <summary>
    /// Each int field uses -1 as its "not set" marker, and the matching Has method reports false
    /// for any negative value.
    /// </summary>
    private bool isEnabled;
    private bool isVisible;
    private int width;
    private int height;
    private int depth;
    private int offset;
    private int padding;
    private int margin;
    private int spacing;
    private int stride;
    private int limit;
    private int capacity;
    private int threshold;
    private int weight;
    private int scale;
    private int rank;
    private int level;
    private int priority;
    #endregion Fields 

    #region Public Constructors (4) 

    /// <summary>
    /// Leaves every int at -1 and both flags false, so every Has method returns false until a
    /// setter is called.
    /// </summary>
    public ProfileSettings()
    {
        Initialize();
    }

    /// <summary>
    /// Sets the enabled flag and nine sizes; isVisible stays false, and capacity, threshold,
    /// weight, scale, rank, level and priority stay -1.
    /// </summary>
    public ProfileSettings(bool isEnabled, int width, int height, int depth, int offset,
        int padding, int margin, int spacing, int stride, int limit)
    {
        Initialize(isEnabled, width, height, depth, offset, padding, margin, spacing, stride, limit);
    }

    /// <summary>
    /// Weight comes before scale here, but the call passes scale then weight to match the order of
    /// the Initialize overload, so each value reaches its own field; rank, level and priority stay
    /// -1.
    /// </summary>
    public ProfileSettings(bool isEnabled, bool isVisible, int width, int height, int depth,
        int offset, int padding, int margin, int spacing, int stride, int limit,
        int capacity, int threshold, int weight, int scale)
    {
        Initialize(isEnabled, isVisible, width, height, depth, offset, padding, margin,
            spacing, stride, limit, capacity, threshold, scale, weight);
    }

    /// <summary>
    /// Adds isVisible and capacity to the ten-value form; threshold, weight, scale, rank, level and
    /// priority stay -1.
    /// </summary>
    public ProfileSettings(bool isEnabled, bool isVisible, int width, int height, int depth,
        int offset, int padding, int margin, int spacing, int stride, int limit, int capacity)
    {
        Initialize(isEnabled, isVisible, width, height, depth, offset, padding, margin,
            spacing, stride, limit, capacity);
    }

    #endregion Public Constructors 

    #region Public Methods 

    public bool IsEnabled()
    {
        return this.isEnabled;
    }

    public void IsEnabled(bool value)
    {
        this.isEnabled = value;
    }

    public bool IsVisible()
    {
        return this.isVisible;
    }

    public void IsVisible(bool value)
    {
        this.isVisible = value;
    }

    public int Width()
    {
        return this.width;
    }

    public void Width(int value)
    {
        this.width = value;
    }

    public int Height()
    {
        return this.height;
    }

    public void Height(int value)
    {
        this.height = value;
    }

    public int Depth()
    {
        return this.depth;
    }

    public void Depth(int value)
    {
        this.depth = value;
    }

    public int Offset()
    {
        return this.offset;
    }

    public void Offset(int value)
    {
        this.offset = value;
    }

    public int Padding()
    {
        return this.padding;
    }

    public void Padding(int value)
    {
        this.padding = value;
    }

    public int Margin()
    {
        return this.margin;
    }

    public void Margin(int value)
    {
        this.margin = value;
    }

    public int Spacing()
    {
        return this.spacing;
    }

    public void Spacing(int value)
    {
        this.spacing = value;
    }

    public int Stride()
    {
        return this.stride;
    }

    public void Stride(int value)
    {
        this.stride = value;
    }

    public int Limit()
    {
        return this.limit;
    }

    public void Limit(int value)
    {
        this.limit = value;
    }

    public int Capacity()
    {
        return this.capacity;
    }

    public void Capacity(int value)
    {
        this.capacity = value;
    }

    public int Threshold()
    {
        return this.threshold;
    }

    public void Threshold(int value)
    {
        this.threshold = value;
    }

    public int Weight()
    {
        return this.weight;
    }

    public void Weight(int value)
    {
        this.weight = value;
    }

    public int Scale()
    {
        return this.scale;
    }

    public void Scale(int value)
    {
        this.scale = value;
    }

    public int Rank()
    {
        return this.rank;
    }

    public void Rank(int value)
    {
        this.rank = value;
    }

    public int Level()
    {
        return this.level;
    }

    public void Level(int value)
    {
        this.level = value;
    }

    /// <summary>
    /// Zero counts as present and only negative values mean absent: Width(0) makes HasWidth true,
    /// while Width(-5) makes it false just like the -1 default.
    /// </summary>
    public bool HasWidth()
    {
        return Width() >= 0;
    }

    public bool HasHeight()
    {
        return Height() >= 0;
    }

    public bool HasDepth()
    {
        return Depth() >= 0;
    }

    public bool HasOffset()
    {
        return Offset() >= 0;
    }

    public bool HasPadding()
    {
        return Padding() >= 0;
    }

    public bool HasSpacing()
    {
        return Spacing() >= 0;
    }

    public bool HasMargin()
    {
        return Margin() >= 0;
    }

    public bool HasStride()
    {
        return Stride() >= 0;
    }

    public bool HasLimit()
    {
        return Limit() >= 0;
    }

    public int Priority()
    {
        return this.priority;
    }

    public void Priority(int value)
    {
        this.priority = value;
    }

    public bool HasPriority()
    {
        return Priority() >= 0;
    }

    public bool HasCapacity()
    {
        return Capacity() >= 0;
    }

    public bool HasThreshold()
    {
        return Threshold() >= 0;
    }

    public bool HasWeight()
    {
        return Weight() >= 0;
    }

    public bool HasScale()
    {
        return Scale() >= 0;
    }

    public bool HasRank()
    {
        return Rank() >= 0;
    }

    public bool HasLevel()
    {
        return Level() >= 0;
    }

    #endregion Public Methods 

    #region Private Methods 

    /// <summary>
    /// The chained assignment is evaluated right to left, so all sixteen int fields get -1; without
    /// this reset they would keep the language default 0, which the Has methods would report as
    /// set.
    /// </summary>
    private void Initialize()
    {
        this.width = this.height = this.depth = this.offset = this.padding = this.margin =
            this.spacing = this.stride = this.limit = this.capacity = this.threshold =
            this.weight = this.scale = this.rank = this.level = this.priority = -1;
        this.isEnabled = this.isVisible = false;
    }

    /// <summary>
    /// Resets first, so any field this overload does not take keeps the -1 marker instead of 0.
    /// </summary>
    private void Initialize(bool isEnabled, int width, int height, int depth, int offset,
        int padding, int margin, int spacing, int stride, int limit)
    {
        Initialize();
        this.isEnabled = isEnabled;
        this.width = width;
        this.height = height;
        this.depth = depth;
        this.offset = offset;
        this.padding = padding;
        this.margin = margin;
        this.spacing = spacing;
        this.stride = stride;
        this.limit = limit;
    }

    /// <summary>
    /// Forms a chain of overloads: the fifteen-value form calls the twelve-value form, which calls
    /// the ten-value form, which resets everything first; each layer then writes only its extra
    /// fields, so the reset never overwrites a value that was passed in.
    /// </summary>
    private void Initialize(bool isEnabled, bool isVisible, int width, int height, int depth,
        int offset, int padding, int margin, int spacing, int stride, int limit,
        int capacity, int threshold, int scale, int weight)
    {
        Initialize(isEnabled, isVisible, width, height, depth, offset, padding, margin,
            spacing, stride, limit, capacity);
        this.threshold = threshold;
        this.scale = scale;
        this.weight = weight;
    }

    private void Initialize(bool isEnabled, bool isVisible, int width, int height, int depth,
        int offset, int padding, int margin, int spacing, int stride, int limit, int capacity)
    {
        Initialize(isEnabled, width, height, depth, offset, padding, margin, spacing, stride, limit);
        // Set after the inner call because that call's reset clears isVisible to false.
        this.isVisible = isVisible;
        this.capacity = capacity;
    }

    #endregion Private Methods 
}
