/*
 * Points to a region by RegionKind with optional code and name, compared by value.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record RegionRef(RegionKind Kind, string? Code, string? Name);
