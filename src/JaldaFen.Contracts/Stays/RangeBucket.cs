namespace JaldaFen.Contracts.Stays;

/// <summary>
/// Histogram bucket starting at <paramref name="From"/>.
/// A null <paramref name="To"/> marks an open upper bound.
/// </summary>
public sealed record RangeBucket(decimal From, decimal? To, int Count);
