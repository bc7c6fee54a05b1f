/*
 * Immutable money records: a Charge pairs billable and display amounts, and PaymentInfo groups
 * charge timing, accepted cards and deposits.
 */
using JaldaFen.Contracts.StaticContent;

namespace JaldaFen.Contracts.Stays;

/// <summary>
/// Currency is a plain string, and neither it nor the amount is checked here.
/// </summary>
public sealed record Money(decimal Amount, string Currency);

public sealed record Charge(Money Billable, Money Display);

public sealed record PaymentInfo(
    ChargeTiming Timing,
    IReadOnlyList<CodeName> AcceptedCards,
    IReadOnlyList<Deposit> Deposits,
    bool? PaymentCardRequired);

public sealed record Deposit(Money Amount, DateTimeOffset? Due);
