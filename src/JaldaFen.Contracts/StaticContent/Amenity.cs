namespace JaldaFen.Contracts.StaticContent;

/// <summary>An amenity of a hotel or room, with its fee applicability.</summary>
public sealed record Amenity(string Code, string Name, FeeApplicability Fee);
