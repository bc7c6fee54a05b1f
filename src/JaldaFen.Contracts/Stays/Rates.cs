/*
 * Declares immutable positional records for a rate offer and its price parts (taxes or fees,
 * selling constraints, components and modifiers), each compared by value.
 */
using JaldaFen.Contracts.StaticContent;

namespace JaldaFen.Contracts.Stays;

/// <summary>
/// Record equality compares the list-typed properties by reference rather than element by element,
/// so two offers holding equal but separate lists are not equal.
/// </summary>
public sealed record RateOffer(
    string Token,
    bool RequiresPriceCheck,
    DateTimeOffset? ExpiresAt,
    int? RemainingUnits,
    string? SupplierRateClass,
    MealPlan MealPlan,
    IReadOnlyList<RateConstraint> Constraints,
    IReadOnlyList<RateOccupancy> Occupancies,
    StayPricing Pricing,
    CancellationPolicy Cancellation,
    PaymentInfo Payment,
    IReadOnlyList<RateBenefit> Benefits,
    IReadOnlyList<RateNote> Disclosures,
    string? RateCommentKey);

public sealed record SellingConstraint(SellingConstraintKind Kind, Charge Amount);

public sealed record TaxOrFee(
    TaxOrFeeKind Kind,
    string Code,
    string Name,
    bool IncludedInTotal,
    ChargeTiming PaidAt,
    Charge Amount,
    decimal? Percent);

public sealed record PriceComponent(PriceComponentType Type, Money Amount);

public sealed record PriceModifier(PriceModifierKind Kind, string Code, string Name, Charge Amount);
