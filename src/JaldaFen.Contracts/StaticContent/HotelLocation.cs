namespace JaldaFen.Contracts.StaticContent;

/// <summary>Where a hotel sits. Coordinates may be obfuscated.</summary>
public sealed record HotelLocation(
    Address? Address,
    GeoCoordinates? Coordinates,
    bool CoordinatesObfuscated,
    IReadOnlyList<RegionRef>? Regions);
