namespace JaldaFen.Contracts.Stays;

/// <summary>
/// Range facet (typically price) with its overall bounds and histogram buckets.
/// </summary>
public sealed record RangeFacet(
    string Dimension,
    string Label,
    string? Unit,
    decimal Min,
    decimal Max,
    IReadOnlyList<RangeBucket> Histogram);
