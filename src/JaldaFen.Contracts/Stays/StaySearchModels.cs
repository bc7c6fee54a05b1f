/*
 * Immutable records carry a stay search request (dates, room occupancies and optional filters) and
 * its reply, which gives the search an id and a status.
 */
using System.Text.Json.Serialization;

namespace JaldaFen.Contracts.Stays;

public sealed record StaySearchRequest(
    string Supplier,
    DateOnly CheckIn,
    DateOnly CheckOut,
    IReadOnlyList<RoomOccupancy> Occupancies,
    IReadOnlyList<string>? HotelIds,
    IReadOnlyList<string>? Destinations,
    IReadOnlyList<string>? Airports,
    IReadOnlyList<decimal>? StarRatings,
    IReadOnlyList<string>? MealPlans,
    decimal? MinPrice,
    decimal? MaxPrice,
    int? MaxResults,
    string? SourceMarket
);

/// <summary>
/// A request may hold several occupancies, each pairing a room count with adults and child ages.
/// </summary>
public sealed record RoomOccupancy(
    int Rooms,
    int Adults,
    IReadOnlyList<int> ChildAges
);

public sealed record StaySearchAccepted(string SearchId, StaySearchStatus Status);
