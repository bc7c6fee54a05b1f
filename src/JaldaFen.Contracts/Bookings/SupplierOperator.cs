namespace JaldaFen.Contracts.Bookings;

/// <summary>
/// Operator (hotel) issuing the receipt to a traveler.
/// </summary>
public sealed record SupplierOperator(string Name, string VatNumber);
