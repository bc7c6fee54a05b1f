namespace JaldaFen.Contracts.StaticContent;

/// <summary>A short reference to a parent taxonomy term.</summary>
public sealed record TaxonomyRef(string Kind, string Code, string Name);
