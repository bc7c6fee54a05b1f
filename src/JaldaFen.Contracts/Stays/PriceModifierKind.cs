namespace JaldaFen.Contracts.Stays;

/// <summary>Kind of an adjustment to a rate's price.</summary>
public enum PriceModifierKind
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    Discount,
    Supplement
}
