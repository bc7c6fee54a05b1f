namespace JaldaFen.Contracts.Bookings;

/// <summary>Неофициальный статус корзины; null — шаг недоступен или ручная проверка.</summary>
public sealed record BookingStatusInfo(BookingStatusType? Type, string Code, string? Message);
