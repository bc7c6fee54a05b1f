using System;
using System.Collections.Generic;

namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// Room size values reported in static content.
/// </summary>
public sealed record RoomSize(decimal? SquareMeters, decimal? SquareFeet);

/// <summary>
/// All static-content dimensions that can be applied to the hotel catalog.
/// </summary>
public sealed record StaticHotelFilter(
    IReadOnlyList<string>? Countries = null,
    IReadOnlyList<string>? Destinations = null,
    IReadOnlyList<decimal>? StarRatings = null,
    IReadOnlyList<string>? PropertyTypes = null,
    IReadOnlyList<string>? Chains = null,
    IReadOnlyList<string>? Themes = null,
    IReadOnlyList<string>? MealPlans = null,
    IReadOnlyList<AmenityFilter>? PropertyAmenities = null,
    IReadOnlyList<AmenityFilter>? RoomAmenities = null)
{
    /// <summary>
    /// No static filtering.
    /// </summary>
    public static readonly StaticHotelFilter None = new();

    /// <summary>
    /// True when no static dimensions are present.
    /// </summary>
    public bool IsEmpty =>
        Empty(Countries) &&
        Empty(Destinations) &&
        Empty(StarRatings) &&
        Empty(PropertyTypes) &&
        Empty(Chains) &&
        Empty(Themes) &&
        Empty(MealPlans) &&
        Empty(PropertyAmenities) &&
        Empty(RoomAmenities);

    /// <summary>
    /// True when the filter contains room amenity conditions.
    /// </summary>
    public bool HasRoomFilters => !Empty(RoomAmenities);

    /// <summary>
    /// Returns true when the collection contains no values.
    /// </summary>
    /// <typeparam name="T">Collection element type.</typeparam>
    private static bool Empty<T>(IReadOnlyList<T>? values) =>
        values is null || values.Count == 0;
}

/// <summary>
/// An amenity code and optional fee applicability condition.
/// </summary>
public sealed record AmenityFilter(string Code, FeeApplicability? Fee = null);

/// <summary>
/// Hotel statistic row from the static response.
/// </summary>
public sealed record HotelStatistic(string Code, string Name, int? Value);

/// <summary>
/// Sustainability certification attached to a property.
/// </summary>
public sealed record SustainabilityCertification(
    string Code,
    string Name,
    string Level,
    DateOnly? ValidUntil,
    string? LogoUrl,
    string? Description);
