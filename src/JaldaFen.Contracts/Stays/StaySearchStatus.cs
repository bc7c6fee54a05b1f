namespace JaldaFen.Contracts.Stays;

/// <summary>State of an accepted stay search.</summary>
public enum StaySearchStatus
{
    /// <summary>
    /// Written camelCase, for example "pending". Declaration order fixes integer values.
    /// </summary>
    Pending,
    Completed,
    Failed
}
