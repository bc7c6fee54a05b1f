/*
 * Holds optional filters for narrowing stay results and reports whether any of them would actually
 * constrain anything.
 */
using JaldaFen.Contracts.StaticContent;

namespace JaldaFen.Contracts.Stays;

public sealed record StayRefinement(
    decimal? MinPrice,
    decimal? MaxPrice,
    IReadOnlyList<string>? MealPlans,
    bool? FreeCancellation,
    IReadOnlyList<string>? HotelIds,
    StaticHotelFilter? Static = null)
{
    public static readonly StayRefinement None = new(null, null, null, null, null);

    /// <summary>
    /// Empty lists count as unset, and a FreeCancellation of false counts as no filter, the same as
    /// null.
    /// </summary>
    public bool IsEmpty =>
        MinPrice is null
        && MaxPrice is null
        && MealPlans is not { Count: > 0 }
        && FreeCancellation is null or false
        && HotelIds is not { Count: > 0 }
        && !HasStaticFilters;

    public bool HasStaticFilters =>
        Static is { IsEmpty: false };

    /// <summary>
    /// Falls back to StaticHotelFilter.None when Static is null.
    /// </summary>
    public StaticHotelFilter StaticOrEmpty =>
        Static ?? StaticHotelFilter.None;
}
