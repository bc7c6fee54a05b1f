namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// The bedding configuration of a room: one or more named "areas" (e.g. "Living Area", "Bedroom"), each containing one or more
/// alternative bed arrangements (e.g. "1 Large Bed OR 2 Single Beds").
/// </summary>
public sealed record RoomBedding(
    IReadOnlyList<BeddingArea> Areas);

/// <summary>
/// Area may be null. Arrangements are alternatives, so their beds are not added together.
/// </summary>
public sealed record BeddingArea(
    SleepingArea? Area,
    IReadOnlyList<BedArrangement> Arrangements);

public sealed record BedArrangement(
    string Description,
    IReadOnlyList<BedSetup> Beds);

/// <summary>
/// Count is the number of beds of this Type in one arrangement.
/// </summary>
public sealed record BedSetup(
    BedType Type,
    string TypeName,
    int Count,
    string SizeName);
