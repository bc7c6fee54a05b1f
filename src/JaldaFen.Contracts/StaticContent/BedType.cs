namespace JaldaFen.Contracts.StaticContent;

/// <summary>Type of a bed.</summary>
public enum BedType
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    Single,
    Double,
    Queen,
    King,
    SofaBed
}
