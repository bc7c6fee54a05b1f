namespace JaldaFen.Contracts.Stays;

using JaldaFen.Contracts.StaticContent;

/// <summary>Occupancy rollup for a rate-plan offer.</summary>
public sealed record RateOccupancy(int Adults, IReadOnlyList<int> ChildAges, int Count);

/// <summary>A note attached to a rate offer.</summary>
public sealed record RateNote(string Text, TextFormat Format);

/// <summary>A benefit attached to a rate offer (a hotel service/amenity).</summary>
public sealed record RateBenefit(string Code, string Name, string? Description);

/// <summary>One hotel stay from a live offer search: public prices plus the supplier-scoped room offers.</summary>
/// <param name="HotelId">Canonical hotel id; join key for static content.</param>
/// <param name="SupplierCode">Supplier that owns this stay's rates and ids.</param>
/// <param name="CheckIn">Live offer-search window check-in date.</param>
/// <param name="CheckOut">Live offer-search window check-out date.</param>
/// <param name="MinPrice">Cheapest live rate across this stay's offers.</param>
/// <param name="MaxPrice">Highest live rate across this stay's offers.</param>
/// <param name="RoomOffers">Room-level offers for this stay; read-only catalog candidates, not a booking.</param>
/// <param name="Hotel">Static hotel content; <c>null</c> when none is attached.</param>
public sealed record Stay(
    string HotelId,
    string SupplierCode,
    DateOnly CheckIn,
    DateOnly CheckOut,
    Money MinPrice,
    Money MaxPrice,
    IReadOnlyList<RoomOffer> RoomOffers,
    HotelContent? Hotel = null);

/// <summary>
/// One room-level offer from a live search item — a read-only catalog candidate; not a booking.
/// </summary>
/// <param name="RoomId">Provider room-category id.</param>
/// <param name="Name">Room-type name from search results.</param>
/// <param name="Rates">Rate-plan offers for this room.</param>
/// <param name="Room">Static room content; <c>null</c> when none is attached.</param>
public sealed record RoomOffer(
    string RoomId,
    string Name,
    IReadOnlyList<RateOffer> Rates,
    RoomContent? Room = null);
