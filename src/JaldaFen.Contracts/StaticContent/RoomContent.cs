/*
 * Describes one room's name, descriptions, occupancy limits, bedding, size, views, amenities and
 * images as records whose fields are all nullable.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record RoomContent(
    string? RoomId,
    string? Name,
    IReadOnlyList<DescriptionSection>? Descriptions,
    Occupancy? Occupancy,
    RoomBedding? Bedding,
    RoomSize? Size,
    IReadOnlyList<CodeName>? Views,
    IReadOnlyList<Amenity>? Amenities,
    IReadOnlyList<HotelImage>? Images);

public sealed record Occupancy(
    int? MaxOccupancy,
    int? MaxAdults,
    int? MaxChildren,
    int? MinOccupancy,
    int? MinAdults,
    IReadOnlyList<AgeCategory>? AgeCategories);

/// <summary>
/// Unlike the other records here, both fields are declared non-nullable, so each age category is
/// expected to carry a name and a minimum age.
/// </summary>
public sealed record AgeCategory(
    string Name,
    int MinAge);
