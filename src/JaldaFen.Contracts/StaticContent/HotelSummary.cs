/*
 * Immutable value-equality records for a hotel's static content: star rating, building facts,
 * contacts, phone numbers and supplier source.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record StarRating(
    decimal? Value,
    StarRatingType Type,
    string SupplierCode,
    string SupplierName);

public sealed record PropertyFacts(
    int? TotalRooms,
    int? TotalFloors,
    int? YearBuilt,
    int? YearLastRenovated);

public sealed record CodeName(string Code, string Name);

public sealed record ContactInfo(
    string? Email,
    string? WebsiteUrl,
    IReadOnlyList<PhoneNumber> Phones);

public sealed record PhoneNumber(PhoneType Type, string Number);

/// <summary>
/// Only SupplierUpdatedAt may be absent; FetchedAt always carries a time with its UTC offset.
/// </summary>
public sealed record ContentSource(
    string SupplierCode,
    string SupplierHotelId,
    string GiataId,
    DateOnly? SupplierUpdatedAt,
    DateTimeOffset FetchedAt);
