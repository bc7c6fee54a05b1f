namespace JaldaFen.Contracts.StaticContent;

/// <summary>Страница списка таксонов; cursor и totalCount — только для плоских list с пагинацией.</summary>
public sealed record TaxonomyPage(
    IReadOnlyList<TaxonomyTerm> Terms,
    int? TotalCount,
    string? NextCursor);
