namespace JaldaFen.Contracts.StaticContent;

/// <summary>Level of a region a hotel sits in.</summary>
public enum RegionKind
{
    /// <summary>
    /// Written camelCase, for example "city". Declaration order fixes each integer value.
    /// </summary>
    Country,
    StateProvince,
    Destination,
    Zone,
    City
}
