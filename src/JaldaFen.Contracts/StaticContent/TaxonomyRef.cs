namespace JaldaFen.Contracts.StaticContent;

/// <summary>Короткая ссылка на родительский таксон.</summary>
public sealed record TaxonomyRef(string Kind, string Code, string Name);
