/*
 * Holds two rate-plan flags plus optional details text tagged with its TextFormat.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record AllInclusiveInfo(
    bool AllRatePlans,
    bool SomeRatePlans,
    string? Details,
    TextFormat DetailsFormat);
