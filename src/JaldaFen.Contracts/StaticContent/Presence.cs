namespace JaldaFen.Contracts.StaticContent;

/// <summary>Whether an attribute (amenity) is present at the hotel.</summary>
public enum Presence
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    Present,
    Absent
}
