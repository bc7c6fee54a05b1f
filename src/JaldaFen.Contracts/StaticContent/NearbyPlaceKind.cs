namespace JaldaFen.Contracts.StaticContent;

/// <summary>Kind of a place near a hotel: the city center or a named landmark.</summary>
public enum NearbyPlaceKind
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    CityCenter,
    Landmark
}
