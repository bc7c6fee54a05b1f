using System.Text.Json.Serialization;

namespace JaldaFen.Contracts.Stays;

/// <summary>
/// Result of re-checking the price of a previously found rate.
/// </summary>
public sealed record PriceCheck(
    string Token,
    string SearchId,
    PriceCheckOutcome Outcome,
    DateTimeOffset CheckedAt,
    RateOffer Rate,
    Charge? PreviousTotal = null,
    BookingTerms? Terms = null,
    IReadOnlyList<RateUpgrade>? Upgrades = null);

/// <summary>
/// Cancellation and modification policy attached to a re-check result.
/// </summary>
public sealed record BookingTerms(
    bool? CancellationAllowed,
    bool? ModificationAllowed,
    Charge? TotalNet = null,
    Charge? TotalGross = null);

/// <summary>
/// An alternative rate offered as an upgrade option, with its price difference.
/// </summary>
public sealed record RateUpgrade(
    string Token,
    Charge PriceDifference,
    RateOffer? Rate = null);

/// <summary>
/// Pricing breakdown for a stay: totals, nightly components, commission,
/// and any taxes, fees, modifiers or selling constraints that apply.
/// </summary>
public sealed record StayPricing(
    RateTotals? Totals,
    Commission? Commission,
    SellingConstraint? SellingConstraint,
    IReadOnlyList<TaxOrFee>? TaxesAndFees,
    IReadOnlyList<IReadOnlyList<PriceComponent>>? Nightly,
    IReadOnlyList<PriceModifier>? Modifiers);

/// <summary>
/// Gross, net, and due-at-property totals for a rate.
/// </summary>
public sealed record RateTotals(
    Charge? Gross = null,
    Charge? Net = null,
    Charge? DueAtProperty = null);

/// <summary>
/// Commission owed on the rate, as an amount, a percentage, with its VAT portion.
/// </summary>
public sealed record Commission(
    Charge? Amount = null,
    decimal? Percent = null,
    Charge? VatAmount = null);
