namespace JaldaFen.Contracts.StaticContent;

/// <summary>Who gave a star rating: an official body or the supplier itself.</summary>
public enum StarRatingType
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    Official,
    Supplier
}
