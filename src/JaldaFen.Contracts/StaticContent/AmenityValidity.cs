namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// OTA validity window:
/// date-level <b>and</b> time-of-day axes. Either axis may be null,
/// in which case the corresponding constraint is unrestricted.
/// </summary>
public sealed record AmenityValidity(
    DateOnly? From,
    DateOnly? To,
    TimeOnly? TimeFrom,
    TimeOnly? TimeTo,
    int? MinAge,
    int? MaxAge);
