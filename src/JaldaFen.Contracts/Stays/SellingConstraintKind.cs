namespace JaldaFen.Contracts.Stays;

/// <summary>Constraint on the price a rate may be sold at.</summary>
public enum SellingConstraintKind
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    MinimumSellingPrice,
    FixedSellingPrice
}
