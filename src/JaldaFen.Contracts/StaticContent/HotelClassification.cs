namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// The classification profile of a hotel: property type, star rating, chain, brand and themes.
/// </summary>
public sealed record HotelClassification(
    PropertyType PropertyType,
    StarRating StarRating,
    CodeName Chain,
    CodeName Brand,
    IReadOnlyList<CodeName> Themes);

/// <summary>
/// A property type given as a code together with its display name.
/// </summary>
public sealed record PropertyType(
    string Code,
    string Name);
