/*
 * Record for one taxonomy term, with an optional parent reference and count.
 */
namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// Parent and HotelCount are nullable, so they may be absent.
/// </summary>
public sealed record TaxonomyTerm(
    string Kind,
    string Code,
    string Name,
    TaxonomyRef? Parent,
    int? HotelCount);
