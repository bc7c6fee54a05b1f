namespace JaldaFen.Contracts.StaticContent;

/// <summary>A page of taxonomy terms; cursor and totalCount are set only for flat, paginated lists.</summary>
public sealed record TaxonomyPage(
    IReadOnlyList<TaxonomyTerm> Terms,
    int? TotalCount,
    string? NextCursor);
