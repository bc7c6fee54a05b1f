namespace JaldaFen.Contracts.Stays;

/// <summary>
/// A single bucket of a categorical facet, with its match count and an optional
/// numeric value.
/// </summary>
public sealed record FacetBucket(string Value, string Label, int Count, decimal? NumericValue);
