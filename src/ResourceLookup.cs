using System.Collections.Generic;
using System.IO;

/// <summary>
/// The static constructor runs the interpreted initialiser once, before any member of this class is
/// first used.
/// </summary>
internal static class ResourceLookup
{
	static ResourceLookup()
	{
		// The initialiser routine fills every field below; if it throws, the runtime wraps the
		// error in a TypeInitializationException and every later use of this class fails.
		ResourceLoader.aqo().bwp(ResourceLoader.aqp(), "/]Wd1NK'![", null);
	}

	/// <summary>
	/// This returns the stored list itself, not a copy, so callers' changes affect every later
	/// lookup.
	/// </summary>
	internal static List<DeviceModel> GetAllEntries()
	{
		return ResourceLookup.entries;
	}

	internal static DeviceModel GetFirstEntry()
	{
		return ResourceLookup.firstEntry;
	}

	internal static DeviceModel GetTwelfthEntry()
	{
		return ResourceLookup.twelfthEntry;
	}

	internal static DeviceModel GetThirteenthEntry()
	{
		return ResourceLookup.thirteenthEntry;
	}

	internal static DeviceModel GetSecondEntry()
	{
		return ResourceLookup.secondEntry;
	}

	internal static DeviceModel GetThirdEntry()
	{
		return ResourceLookup.thirdEntry;
	}

	internal static DeviceModel GetFourthEntry()
	{
		return ResourceLookup.fourthEntry;
	}

	internal static DeviceModel GetFifthEntry()
	{
		return ResourceLookup.fifthEntry;
	}

	internal static DeviceModel GetSixthEntry()
	{
		return ResourceLookup.sixthEntry;
	}

	internal static DeviceModel GetSeventhEntry()
	{
		return ResourceLookup.seventhEntry;
	}

	internal static DeviceModel GetEighthEntry()
	{
		return ResourceLookup.eighthEntry;
	}

	internal static DeviceModel GetNinthEntry()
	{
		return ResourceLookup.ninthEntry;
	}

	internal static DeviceModel GetTenthEntry()
	{
		return ResourceLookup.tenthEntry;
	}

	internal static DeviceModel GetEleventhEntry()
	{
		return ResourceLookup.eleventhEntry;
	}

	private static DeviceModel MakeEntry(string first, string second)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "Tu)_KNK'![", new object[]
		{
			first,
			second
		});
	}

	private static DeviceModel MakeKeyedEntry(string first, string second)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "*8HI5NK'![", new object[]
		{
			first,
			second
		});
	}

	private static DeviceModel MakePathEntry(string first, string second)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "a52`8NK'![", new object[]
		{
			first,
			second
		});
	}

	private static DeviceModel MakeNamedEntry(string first, string second)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "d+F8;NK'![", new object[]
		{
			first,
			second
		});
	}

	private static DeviceModel MakeDefaultEntry(string first, string second)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "f%Q%CNK'![", new object[]
		{
			first,
			second
		});
	}

	public static string[] GetNames()
	{
		return (string[])ResourceLoader.aqo().Execute(ResourceLoader.aqp(), ",Lq^5NK'![", null);
	}

	public static string GetTitle()
	{
		return (string)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "1=qGFNK'![", null);
	}

	public static bool HasEntry(string name)
	{
		return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "C\"A3'NK'![", new object[]
		{
			name
		});
	}

	/// <summary>
	/// The name is passed unchanged to the interpreted routine. Its behaviour for a null or unknown
	/// name is decided there.
	/// </summary>
	public static DeviceModel FindEntry(string name)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "8(!6UNK'![", new object[]
		{
			name
		});
	}

	public static DeviceModel FindByKey(string key)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "K[Yj?NK'![", new object[]
		{
			key
		});
	}

	public static DeviceModel FindByPath(string path)
	{
		return (DeviceModel)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "U=+s\\NK'![", new object[]
		{
			path
		});
	}

	public static bool Contains(DeviceModel model)
	{
		return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "3:2WbNK'![", new object[]
		{
			model
		});
	}

	public static bool IsEnabled()
	{
		return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "\"mh/.NK'![", null);
	}

	public static bool IsReady()
	{
		return (bool)ResourceLoader.aqo().Execute(ResourceLoader.aqp(), "&+>F;NK'![", null);
	}

	private static List<DeviceModel> entries;

	private static DeviceModel firstEntry;

	private static DeviceModel secondEntry;

	private static DeviceModel thirdEntry;

	private static DeviceModel fourthEntry;

	private static DeviceModel fifthEntry;

	private static DeviceModel sixthEntry;

	private static DeviceModel seventhEntry;

	private static DeviceModel eighthEntry;

	private static DeviceModel ninthEntry;

	private static DeviceModel tenthEntry;

	private static DeviceModel eleventhEntry;

	private static DeviceModel twelfthEntry;

	private static DeviceModel thirteenthEntry;

	#region Routines

	[Routine("/]Wd1NK'![")]
	private static void ResourceLookupRoutine()
	{
		// The first entry names the catalogue, since GetTitle returns its name, and it is the only
		// one using default.cfg.
		ResourceLookup.firstEntry = ResourceLookup.MakeDefaultEntry("标准型 S1", "S1");
		// E.g. key "S2" gives the file "s2.cfg".
		ResourceLookup.secondEntry = ResourceLookup.MakeEntry("标准型 S2", "S2");
		ResourceLookup.thirdEntry = ResourceLookup.MakeEntry("标准型 S3", "S3");
		// Name and key are both "K1"; the file is used as given.
		ResourceLookup.fourthEntry = ResourceLookup.MakeKeyedEntry("K1", "k1.cfg");
		ResourceLookup.fifthEntry = ResourceLookup.MakeKeyedEntry("K2", "k2.cfg");
		// The key comes from the file: "c1.cfg" gives "C1".
		ResourceLookup.sixthEntry = ResourceLookup.MakePathEntry("紧凑型 C1", "c1.cfg");
		ResourceLookup.seventhEntry = ResourceLookup.MakePathEntry("紧凑型 C2", "c2.cfg");
		ResourceLookup.eighthEntry = ResourceLookup.MakePathEntry("紧凑型 C3", "c3.cfg");
		// The name becomes "重载型 H1" and the file "h1.cfg"; entries of one series differ in name
		// only through the key.
		ResourceLookup.ninthEntry = ResourceLookup.MakeNamedEntry("重载型", "H1");
		ResourceLookup.tenthEntry = ResourceLookup.MakeNamedEntry("重载型", "H2");
		ResourceLookup.eleventhEntry = ResourceLookup.MakeEntry("高速型 F1", "F1");
		ResourceLookup.twelfthEntry = ResourceLookup.MakeEntry("高速型 F2", "F2");
		ResourceLookup.thirteenthEntry = ResourceLookup.MakeNamedEntry("高速型", "F3");
		// List order is the order GetNames returns and searches run, so with a duplicate name, key
		// or path the earlier entry wins.
		ResourceLookup.entries = new List<DeviceModel>
		{
			ResourceLookup.firstEntry, ResourceLookup.secondEntry, ResourceLookup.thirdEntry, ResourceLookup.fourthEntry,
			ResourceLookup.fifthEntry, ResourceLookup.sixthEntry, ResourceLookup.seventhEntry, ResourceLookup.eighthEntry,
			ResourceLookup.ninthEntry, ResourceLookup.tenthEntry, ResourceLookup.eleventhEntry, ResourceLookup.twelfthEntry,
			ResourceLookup.thirteenthEntry
		};
	}

	/// <summary>
	/// A model given its name and key; its file is named after the key.
	/// </summary>
	[Routine("Tu)_KNK'![")]
	private static DeviceModel MakeEntryRoutine(string name, string key)
	{
		// Invariant lowering keeps the file name the same under any current culture.
		return new DeviceModel(name, key, key.ToLowerInvariant() + ".cfg");
	}

	/// <summary>
	/// A model known by its key alone, which is also its name.
	/// </summary>
	[Routine("*8HI5NK'![")]
	private static DeviceModel MakeKeyedEntryRoutine(string key, string path)
	{
		return new DeviceModel(key, key, path);
	}

	/// <summary>
	/// A model whose key is its file's name without the extension.
	/// </summary>
	[Routine("a52`8NK'![")]
	private static DeviceModel MakePathEntryRoutine(string name, string path)
	{
		// Only the directory and the last extension are dropped; upper-casing makes "c1.cfg" and
		// "C1.CFG" give the same key.
		return new DeviceModel(name, Path.GetFileNameWithoutExtension(path).ToUpperInvariant(), path);
	}

	/// <summary>
	/// A model of a series: its name is the series' name followed by the key.
	/// </summary>
	[Routine("d+F8;NK'![")]
	private static DeviceModel MakeNamedEntryRoutine(string series, string key)
	{
		return new DeviceModel(series + " " + key, key, key.ToLowerInvariant() + ".cfg");
	}

	/// <summary>
	/// The model the catalogue is titled after; its file is the default one.
	/// </summary>
	[Routine("f%Q%CNK'![")]
	private static DeviceModel MakeDefaultEntryRoutine(string name, string key)
	{
		return new DeviceModel(name, key, "default.cfg");
	}

	[Routine(",Lq^5NK'![")]
	private static string[] GetNamesRoutine()
	{
		// A fresh array, unlike GetAllEntries, so changing it leaves the list untouched.
		return ResourceLookup.entries.ConvertAll(model => model.GetName()).ToArray();
	}

	[Routine("1=qGFNK'![")]
	private static string GetTitleRoutine()
	{
		return ResourceLookup.firstEntry.GetName();
	}

	[Routine("C\"A3'NK'![")]
	private static bool HasEntryRoutine(string name)
	{
		// Relies on FindEntry giving null when nothing matches.
		return ResourceLookup.FindEntry(name) != null;
	}

	[Routine("8(!6UNK'![")]
	private static DeviceModel FindEntryRoutine(string name)
	{
		// String equality here is ordinal and case-sensitive; List.Find returns null when nothing
		// matches, which includes a null name unless some model's name is null.
		return ResourceLookup.entries.Find(model => model.GetName() == name);
	}

	[Routine("K[Yj?NK'![")]
	private static DeviceModel FindByKeyRoutine(string key)
	{
		return ResourceLookup.entries.Find(model => model.GetKey() == key);
	}

	[Routine("U=+s\\NK'![")]
	private static DeviceModel FindByPathRoutine(string path)
	{
		return ResourceLookup.entries.Find(model => model.GetPath() == path);
	}

	[Routine("3:2WbNK'![")]
	private static bool ContainsRoutine(DeviceModel model)
	{
		// Matching goes through DeviceModel's Equals, so a separately built model with equal
		// values counts only if that type overrides equality.
		return ResourceLookup.entries.Contains(model);
	}

	[Routine("\"mh/.NK'![")]
	private static bool IsEnabledRoutine()
	{
		// Throws if entries is null, unlike IsReady.
		return ResourceLookup.entries.Count > 1;
	}

	[Routine("&+>F;NK'![")]
	private static bool IsReadyRoutine()
	{
		return ResourceLookup.entries != null && ResourceLookup.entries.Count > 0;
	}

	#endregion
}
