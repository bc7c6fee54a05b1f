namespace JaldaFen.Contracts.Stays;

/// <summary>Result of re-checking a found rate's price.</summary>
public enum PriceCheckOutcome
{
    /// <summary>
    /// Written camelCase, for example "changed". Declaration order fixes integer values.
    /// </summary>
    Unchanged,
    Changed,
    Unavailable
}
