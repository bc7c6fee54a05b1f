namespace JaldaFen.Contracts.Stays;

/// <summary>
/// A candidate room offer with its booking token, the quoted rate and the
/// time it was quoted.
/// </summary>
public sealed record StayOffer(
    string Token,
    string SearchId,
    RateOffer Rate,
    DateTimeOffset QuotedAt,
    Stay Stay);
