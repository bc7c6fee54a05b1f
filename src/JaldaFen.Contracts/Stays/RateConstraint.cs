namespace JaldaFen.Contracts.Stays;

/// <summary>A condition attached to a rate offer.</summary>
public sealed record RateConstraint(string Code, string Name);
