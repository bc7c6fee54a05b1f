namespace JaldaFen.Contracts.StaticContent;

/// <summary>A meal plan, given by its code and name.</summary>
public sealed record MealPlan(string? Code, string? Name);
