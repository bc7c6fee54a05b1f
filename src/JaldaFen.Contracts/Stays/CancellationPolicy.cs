/*
 * Describes cancellation terms: a refundability value, an optional free-cancellation deadline and
 * a list of penalties, each with an optional time window.
 */
using JaldaFen.Contracts.StaticContent;

namespace JaldaFen.Contracts.Stays;

public sealed record CancellationPolicy(
    Refundability Refundability,
    DateTimeOffset? FreeCancellationUntil,
    IReadOnlyList<CancellationPenalty> Penalties);

public sealed record CancellationPenalty(
    DateTimeOffset? Start,
    DateTimeOffset? End,
    Charge Amount,
    decimal? Percent,
    int? Nights);

/// <summary>
/// Only dates are held, and no order between Start and End is enforced.
/// </summary>
public sealed record StayDateRange(DateOnly Start, DateOnly End);
