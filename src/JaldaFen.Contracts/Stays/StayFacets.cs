namespace JaldaFen.Contracts.Stays;

/// <summary>
/// Facet aggregations over the stay result set, one per distinct dimension.
/// </summary>
/// <param name="MatchedStays">Total number of stays matching the query.</param>
/// <param name="Terms">One term facet per dimension.</param>
/// <param name="Ranges">Min/max range facets.</param>
public sealed record StayFacets(
    int MatchedStays,
    IReadOnlyList<TermFacet> Terms,
    IReadOnlyList<RangeFacet> Ranges);

/// <summary>
/// One term facet: all options for one dimension.
/// </summary>
public sealed record TermFacet(
    string Dimension,
    string Label,
    IReadOnlyList<FacetBucket> Buckets);
