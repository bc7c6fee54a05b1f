/*
 * Holds comment text and optional scopes, each pairing a date range with a list of keys.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record RateComment(
    string? Text,
    IReadOnlyList<RateCommentScope>? Scopes);

public sealed record RateCommentScope(
    DateOnly? From,
    DateOnly? To,
    IReadOnlyList<string>? Keys);
