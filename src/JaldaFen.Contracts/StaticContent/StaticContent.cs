/*
 * Immutable value records describing a hotel's static content: nearby places, notices with
 * optional date ranges, and check-in and check-out policies with their texts and accepted
 * payments.
 */
using System;
using System.Collections.Generic;

namespace JaldaFen.Contracts.StaticContent;

public sealed record NearbyPlace(NearbyPlaceKind Kind, string Name, string Code, int? DistanceMeters);

public sealed record HotelNotice(
    string TypeCode,
    string Code,
    string? Description,
    DateOnly? From,
    DateOnly? To,
    bool AlternativeOffered
);

/// <summary>
/// Record equality compares these list members by reference, so two policies holding equal but
/// separate lists are unequal.
/// </summary>
public sealed record HotelPolicies(
    CheckInPolicy CheckIn,
    CheckOutPolicy CheckOut,
    IReadOnlyList<PolicyText> Texts,
    IReadOnlyList<string> AcceptedPayments
);

/// <summary>
/// Is24Hour is a nullable bool, so it can be true, false or unset.
/// </summary>
public sealed record CheckInPolicy(
    TimeOnly? From,
    TimeOnly? Until,
    bool? Is24Hour,
    int? MinAge,
    string? Instructions,
    string? SpecialInstructions
);

public sealed record CheckOutPolicy(TimeOnly? Until, string? Instructions);

public sealed record PolicyText(PolicyTextKind Kind, string Text, TextFormat Format);
