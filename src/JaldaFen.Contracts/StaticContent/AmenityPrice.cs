namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// Pricing metadata — free / paid (per day / stay / stay-adult) / charge-at-hotel.
/// </summary>
public sealed record AmenityPrice(decimal? Amount, string? Currency, ChargeBasis Basis);
