/// <summary>
/// Why the firmware dialog asks whether to go on: the device's record is erased, names a model
/// the catalogue lacks, or holds a version not older than the image's.
/// </summary>
internal enum ContinueReason
{
	Erased,
	UnknownModel,
	NotOlder
}
