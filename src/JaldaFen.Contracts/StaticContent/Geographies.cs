/*
 * Immutable records describe a destination with its optional zones and airports, and a page of
 * destinations that carries an optional total and a cursor string.
 */
using System.Collections.Generic;

namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// Zones and Airports default to null when omitted, so callers must handle an absent list as well
/// as an empty one.
/// </summary>
public sealed record Destination(
    string Code,
    string Name,
    string CountryCode,
    string CountryName,
    int? HotelCount,
    IReadOnlyList<DestinationZone>? Zones = null,
    IReadOnlyList<DestinationAirport>? Airports = null);
public sealed record DestinationZone(string Code, string Name);

public sealed record DestinationAirport(
    string Code,
    string Name,
    string City,
    string CityCode,
    AirportCodeKind CodeKind,
    int Rank,
    GeoCoordinates Coordinates,
    bool RequiresFerry,
    bool CrossesBorder);

public sealed record DestinationPage(
    IReadOnlyList<Destination> Destinations,
    int? TotalCount,
    string? NextCursor);
