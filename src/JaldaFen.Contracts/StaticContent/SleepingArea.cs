namespace JaldaFen.Contracts.StaticContent;

/// <summary>A named area of a room that holds beds.</summary>
public enum SleepingArea
{
    /// <summary>
    /// Written camelCase, for example "bedroom". Declaration order fixes integer values.
    /// </summary>
    LivingArea,
    Bedroom
}
