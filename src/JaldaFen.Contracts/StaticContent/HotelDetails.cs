/*
 * Records pair each catalog hotel with its location and content, and group hotels into pages with
 * an optional total and cursor.
 */
using System.Collections.Generic;

namespace JaldaFen.Contracts.StaticContent;

public sealed record HotelCatalogItem(
    string HotelId,
    string Name,
    HotelLocation Location,
    HotelContent Hotel);

public sealed record HotelCatalogPage(
    IReadOnlyList<HotelCatalogItem> Hotels,
    int? TotalCount,
    string? NextCursor);
