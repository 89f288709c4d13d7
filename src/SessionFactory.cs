/// <summary>
/// The callback a CallSlot holds.
/// </summary>
internal delegate object SessionFactory(object[] arguments);
