namespace JaldaFen.Contracts.Bookings;

/// <summary>Unofficial status of a booking cart; null when the step is unavailable or under manual review.</summary>
public sealed record BookingStatusInfo(BookingStatusType? Type, string Code, string? Message);
