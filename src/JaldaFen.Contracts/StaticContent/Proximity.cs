/*
 * Describes a nearby feature by code, name and distance in meters, each of which may be absent.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record Proximity(
    string? FeatureCode,
    string? FeatureName,
    int? DistanceMeters);
